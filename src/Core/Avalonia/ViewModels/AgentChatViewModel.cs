/*
 * Drives an agent chat log. Send trims the input, clears the box and appends the user message. It
 * then marks the model busy, awaits the client and appends an assistant message with the reply,
 * the error text, a placeholder or an exception message. The InputText and IsBusy setters both
 * re-raise SendCommand's CanExecuteChanged, so the send state follows them.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Avalonia.Threading;
using Core.Agent;

namespace Core.Avalonia.ViewModels;

/// <summary>
/// ViewModel for agent chat. Calls <see cref="IAgentChatClient"/> directly.
/// </summary>
public class AgentChatViewModel : ViewModelBase
{
    private readonly IAgentChatClient _client;
    private bool _isBusy;
    private string _inputText = string.Empty;
    private string _status = string.Empty;

    public AgentChatViewModel(IAgentChatClient client)
    {
        _client = client ?? throw new ArgumentNullException(nameof(client));
        Messages = new ObservableCollection<AgentMessageViewModel>();
        // Send is allowed only while not busy and with non-whitespace input; the lambda is
        // re-evaluated on each CanExecute query.
        SendCommand = new DelegateCommand(Send, () => !IsBusy && !string.IsNullOrWhiteSpace(InputText));
        ClearCommand = new DelegateCommand(Clear);
    }

    public ObservableCollection<AgentMessageViewModel> Messages { get; }

    public string InputText
    {
        get => _inputText;
        set
        {
            if (_inputText == value) return;
            // A null value is stored as an empty string; the command refresh below is needed
            // because the can-execute predicate reads this text.
            _inputText = value ?? string.Empty;
            RaisePropertyChanged();
            (SendCommand as DelegateCommand)?.RaiseCanExecuteChanged();
        }
    }

    public bool IsBusy
    {
        get => _isBusy;
        private set
        {
            if (_isBusy == value) return;
            _isBusy = value;
            RaisePropertyChanged();
            // SendButtonEnabled is computed from IsBusy, so it has no setter of its own to raise
            // its change.
            RaisePropertyChanged(nameof(SendButtonEnabled));
            (SendCommand as DelegateCommand)?.RaiseCanExecuteChanged();
        }
    }

    public bool SendButtonEnabled => !IsBusy;

    public string Status
    {
        get => _status;
        private set
        {
            if (_status == value) return;
            _status = value ?? string.Empty;
            RaisePropertyChanged();
        }
    }

    public ICommand SendCommand { get; }
    public ICommand ClearCommand { get; }

    private async void Send()
    {
        var text = (InputText ?? string.Empty).Trim();
        // IsBusy is re-checked here because Execute can be invoked without a prior CanExecute
        // query.
        if (string.IsNullOrEmpty(text) || IsBusy) return;
        InputText = string.Empty;
        Messages.Add(new AgentMessageViewModel("user", text));
        IsBusy = true;
        Status = "Sending...";
        try
        {
            var request = new AgentChatRequest { Message = text };
            // ConfigureAwait(true) resumes on the captured context, and the InvokeAsync below
            // still marshals the log update onto the UI thread.
            var response = await _client.SendAsync(request, default).ConfigureAwait(true);
            await Dispatcher.UIThread.InvokeAsync(() =>
            {
                // Reply takes precedence over Error; a null response, or one with both null, shows
                // "No response.".
                var reply = response?.Reply ?? response?.Error ?? "No response.";
                Messages.Add(new AgentMessageViewModel("assistant", reply));
                Status = string.Empty;
            });
        }
        catch (Exception ex)
        {
            await Dispatcher.UIThread.InvokeAsync(() =>
            {
                Messages.Add(new AgentMessageViewModel("assistant", "Error: " + ex.Message));
                Status = string.Empty;
            });
        }
        finally
        {
            // Runs after success or failure, which re-enables Send and refreshes its can-execute
            // state.
            IsBusy = false;
        }
    }

    /// <summary>
    /// Input text and busy state are left untouched, so a reply still in flight is appended after
    /// the clear.
    /// </summary>
    private void Clear()
    {
        Messages.Clear();
        Status = string.Empty;
    }
}

/// <summary>ViewModel for a single message in the agent chat log.</summary>
public class AgentMessageViewModel : ViewModelBase
{
    public AgentMessageViewModel(string role, string text)
    {
        Role = role;
        Text = text;
    }

    public string Role { get; }
    public string Text { get; }
}

/// <summary>Simple ICommand implementation for command binding (e.g. send, clear).</summary>
public sealed class DelegateCommand : ICommand
{
    private readonly Action _execute;
    private readonly Func<bool>? _canExecute;

    public DelegateCommand(Action execute, Func<bool>? canExecute = null)
    {
        _execute = execute ?? throw new ArgumentNullException(nameof(execute));
        _canExecute = canExecute;
    }

    /// <summary>
    /// Without a predicate the command is always executable; the parameter is ignored in both
    /// members.
    /// </summary>
    public bool CanExecute(object? parameter) => _canExecute?.Invoke() ?? true;

    public void Execute(object? parameter) => _execute();

    public event EventHandler? CanExecuteChanged;

    /// <summary>
    /// Nothing calls this automatically; the owner must raise it whenever the predicate's inputs
    /// change.
    /// </summary>
    public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
}
