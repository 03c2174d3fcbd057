/*
 * A minimal change-notification base that derived view models call from their setters.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Core.Avalonia.ViewModels;

/// <summary>Base implementation of <see cref="INotifyPropertyChanged"/> for Avalonia view models.</summary>
public class ViewModelBase : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// CallerMemberName supplies the calling property's name, so a call from InputText's setter
    /// raises "InputText".
    /// </summary>
    protected void RaisePropertyChanged([CallerMemberName] string? propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
