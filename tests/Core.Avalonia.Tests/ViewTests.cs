/*
 * Drives the chat and sign-in views with simulated keyboard and mouse input on the headless
 * platform and checks the view models they bind to. It also tests the typed DelegateCommand on its
 * own. Show hosts a view in a window with its data context and drains the dispatcher. Click and
 * Type inject input and drain again, so each assert sees finished binding updates. ReversingClient
 * counts calls and lets a test hold an answer back with a pending task, or swap in a null or
 * throwing answer.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.Input;
using Avalonia.Media;
using Avalonia.Threading;
using Avalonia.VisualTree;
using Core.Agent;
using Core.Avalonia.ViewModels;
using Core.Avalonia.Views;
using Xunit;

namespace Core.Avalonia.Tests;

public class ViewTests
{
    /// <summary>Answers with the message reversed; a test can hold the answer back or fail it.</summary>
    private sealed class ReversingClient : IAgentChatClient
    {
        public int Calls;
        public string? LastMessage;
        public TaskCompletionSource<AgentChatResponse?>? Pending;
        /// <summary>
        /// By default the answer is the message reversed, so "hello" gives "olleh".
        /// </summary>
        public Func<string, AgentChatResponse?> Answer = text => new AgentChatResponse { Reply = new string(text.Reverse().ToArray()) };

        public Task<AgentChatResponse?> SendAsync(AgentChatRequest request, CancellationToken cancellationToken)
        {
            Calls++;
            LastMessage = request.Message;
            // A set Pending takes priority over Answer and keeps the send in flight until the test
            // completes it. Answer runs synchronously, so a throwing Answer throws from SendAsync
            // itself instead of returning a faulted task.
            return Pending?.Task ?? Task.FromResult(Answer(request.Message));
        }
    }

    private static Window Show(Control view, object dataContext)
    {
        var window = new Window { Width = 600, Height = 400, Content = view, DataContext = dataContext };
        window.Show();
        Dispatcher.UIThread.RunJobs();
        return window;
    }

    private static void Click(Window window, Control control)
    {
        // The click lands on the control's centre, converted into window coordinates.
        // TranslatePoint gives null when the control is not in the window's tree, and .Value then
        // throws.
        var centre = control.TranslatePoint(new Point(control.Bounds.Width / 2, control.Bounds.Height / 2), window)!.Value;
        window.MouseDown(centre, MouseButton.Left);
        window.MouseUp(centre, MouseButton.Left);
        Dispatcher.UIThread.RunJobs();
    }

    private static void Type(Window window, TextBox box, string text)
    {
        // The box is focused first so the typed text reaches it and not whichever control held
        // focus.
        box.Focus();
        window.KeyTextInput(text);
        Dispatcher.UIThread.RunJobs();
    }

    /// <summary>
    /// Each message is flattened to role:text, so a whole conversation compares in one assert.
    /// </summary>
    private static string[] Log(AgentChatViewModel vm) => vm.Messages.Select(m => m.Role + ":" + m.Text).ToArray();

    [AvaloniaFact]
    public void Chat_sends_on_enter_and_on_send_and_shows_the_reply_in_the_themed_view()
    {
        var client = new ReversingClient();
        var vm = new AgentChatViewModel(client);
        var view = new AgentChatView();
        var window = Show(view, vm);
        var input = view.FindControl<TextBox>("InputTextBox")!;

        Type(window, input, "hello");
        // Pressing Enter in the input sends the message, and the box is empty afterwards.
        window.KeyPress(Key.Enter, RawInputModifiers.None, PhysicalKey.Enter, "\r");
        Dispatcher.UIThread.RunJobs();

        Assert.Equal(new[] { "user:hello", "assistant:olleh" }, Log(vm));
        Assert.Equal(1, client.Calls);
        Assert.Equal("hello", client.LastMessage);
        Assert.Equal(string.Empty, input.Text);

        Type(window, input, "abc");
        // The Send button is found by its content, so changing its label breaks this lookup.
        Click(window, view.GetVisualDescendants().OfType<Button>().Single(b => Equals(b.Content, "Send")));
        Assert.Equal(new[] { "user:hello", "assistant:olleh", "user:abc", "assistant:cba" }, Log(vm));
        Assert.Equal(2, client.Calls);

        var bubble = view.GetVisualDescendants().OfType<TextBlock>().First(t => t.Text == "olleh");
        // The reply bubble's text colour, #FF292929, comes from the application theme.
        Assert.Equal(Color.Parse("#FF292929"), ((ISolidColorBrush)bubble.Foreground!).Color);
    }

    [AvaloniaFact]
    public void Chat_shows_busy_status_error_and_empty_answers_and_clears()
    {
        var client = new ReversingClient { Pending = new TaskCompletionSource<AgentChatResponse?>() };
        var vm = new AgentChatViewModel(client);
        var window = Show(new AgentChatView(), vm);

        // Both empty and whitespace-only input leave Send disabled, and Enter sends nothing.
        Assert.False(vm.SendCommand.CanExecute(null));
        vm.InputText = "   ";
        Assert.False(vm.SendCommand.CanExecute(null));
        window.KeyPress(Key.Enter, RawInputModifiers.None, PhysicalKey.Enter, "\r");
        Assert.Equal(0, client.Calls);

        vm.InputText = "first";
        vm.SendCommand.Execute(null);
        Assert.Equal("Sending...", vm.Status);
        vm.InputText = "second";
        // While the first send is pending, new input still cannot be sent and the button stays
        // disabled.
        Assert.False(vm.SendCommand.CanExecute(null));
        Assert.False(vm.SendButtonEnabled);
        // An Error with no Reply appears as the assistant's message, and the status clears.
        client.Pending.SetResult(new AgentChatResponse { Error = "quota" });
        Dispatcher.UIThread.RunJobs();
        Assert.Equal(string.Empty, vm.Status);
        Assert.True(vm.SendCommand.CanExecute(null));

        client.Pending = null;
        // A null response is logged as "No response.". The input "second" was never sent or
        // cleared, so this Execute sends it.
        client.Answer = _ => null;
        vm.SendCommand.Execute(null);
        Dispatcher.UIThread.RunJobs();
        // The thrown exception is caught and logged as "Error: " followed by its message.
        client.Answer = _ => throw new InvalidOperationException("offline");
        vm.InputText = "third";
        vm.SendCommand.Execute(null);
        Dispatcher.UIThread.RunJobs();

        Assert.Equal(new[] { "user:first", "assistant:quota", "user:second", "assistant:No response.", "user:third", "assistant:Error: offline" }, Log(vm));
        vm.ClearCommand.Execute(null);
        Assert.Empty(vm.Messages);
    }

    [AvaloniaFact]
    public void Sign_in_form_binds_both_ways_and_runs_sign_in()
    {
        var vm = new LoginViewModel();
        var view = new LoginView();
        var window = Show(view, vm);
        var boxes = view.GetVisualDescendants().OfType<TextBox>().ToArray();
        var remember = view.GetVisualDescendants().OfType<CheckBox>().Single();

        Type(window, boxes[0], "ada");
        Type(window, boxes[1], "s3cret");
        Click(window, remember);
        // Typed text and the click flow into the view model. The first TextBox is the user name
        // and the second is the password.
        Assert.Equal(("ada", "s3cret", true), (vm.UserName, vm.Password, vm.RememberMe));
        Assert.Equal('*', boxes[1].PasswordChar);

        vm.UserName = "grace";
        vm.RememberMe = false;
        Dispatcher.UIThread.RunJobs();
        Assert.Equal("grace", boxes[0].Text);
        Assert.False(remember.IsChecked);

        // ExecutionTask is null until the command first runs, so the non-null value after the
        // click shows it reached SignInCommand.
        Assert.Null(vm.SignInCommand.ExecutionTask);
        Click(window, view.GetVisualDescendants().OfType<Button>().Single(b => Equals(b.Content, "Sign in")));
        Assert.NotNull(vm.SignInCommand.ExecutionTask);
    }

    [Fact]
    public void Typed_command_runs_with_a_T_and_ignores_other_parameters()
    {
        var seen = 0;
        // The command adds the value to seen, and only a positive value can execute.
        var command = new DelegateCommand<int>(value => seen += value, value => value > 0);

        Assert.True(command.CanExecute(5));
        command.Execute(5);
        Assert.False(command.CanExecute(-1));
        // Neither the string "5" nor null is an int, so both are refused and Execute with them
        // does nothing. Only the first Execute(5) counts, so seen stays 5.
        Assert.False(command.CanExecute("5"));
        Assert.False(command.CanExecute(null));
        command.Execute("5");
        command.Execute(null);
        Assert.Equal(5, seen);
    }
}
