using Avalonia.Controls;
using Core.Avalonia.ViewModels;


namespace Core.Avalonia.Views;

/// <summary>Login screen with user name, password and remember-me fields.</summary>
public partial class LoginView : UserControl
{
    public LoginView()
    {
        // The XAML uses reflection bindings, so they resolve against whatever DataContext is set
        // at runtime.
        InitializeComponent();
    }
}
