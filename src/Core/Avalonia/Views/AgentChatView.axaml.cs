/*
 * Code-behind for a chat view that sends a message when Enter is pressed in the input, by running
 * the view model's send command if it can execute.
 */
using Avalonia.Controls;
using Avalonia.Input;
using Core.Avalonia.ViewModels;

namespace Core.Avalonia.Views;

public partial class AgentChatView : UserControl
{
    public AgentChatView()
    {
        InitializeComponent();
    }

    private void OnInputKeyDown(object? sender, KeyEventArgs e)
    {
        if (e.Key is Key.Enter or Key.Return)
        {
            // Enter is marked handled even when sending is not allowed, so the key press never
            // routes on to later handlers.
            e.Handled = true;
            if (DataContext is AgentChatViewModel vm && vm.SendCommand.CanExecute(null))
            {
                vm.SendCommand.Execute(null);
            }
        }
    }
}
