/*
 * Holds login form state; the toolkit generates the UserName, Password and RememberMe properties
 * and a SignInCommand from SignInAsync, which completes immediately.
 */
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Core.Avalonia.ViewModels;

/// <summary>Login page view model.</summary>
public partial class LoginViewModel : ObservableObject
{
    [ObservableProperty]
    private string userName = "";

    [ObservableProperty]
    private string password = "";

    [ObservableProperty]
    private bool rememberMe;

    [RelayCommand]
    private async Task SignInAsync()
    {
        await Task.CompletedTask;
    }
}
