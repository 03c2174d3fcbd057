/*
 * A typed command that acts only when the parameter is a T. A null or mismatched parameter makes
 * CanExecute false, and Execute then does nothing. CanExecuteChanged fires only through
 * RaiseCanExecuteChanged.
 */
using System;
using System.Windows.Input;

namespace Core.Avalonia.ViewModels;

/// <summary>Generic typed ICommand for command binding with parameters.</summary>
public sealed class DelegateCommand<T> : ICommand
{
    private readonly Action<T> _execute;
    private readonly Func<T, bool>? _canExecute;

    public DelegateCommand(Action<T> execute, Func<T, bool>? canExecute = null)
    {
        _execute = execute ?? throw new ArgumentNullException(nameof(execute));
        _canExecute = canExecute;
    }

    public bool CanExecute(object? parameter)
    {
        // A null parameter fails the type test, and so does a string "5" on a
        // DelegateCommand<int>.
        return parameter is T typed && (_canExecute?.Invoke(typed) ?? true);
    }

    public void Execute(object? parameter)
    {
        if (parameter is T typed)
            _execute(typed);
    }

    public event EventHandler? CanExecuteChanged;

    public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
}
