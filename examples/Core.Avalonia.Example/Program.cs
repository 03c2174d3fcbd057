/*
 * Starts a desktop Avalonia app whose window lists shell catalog destinations as sidebar buttons
 * and shows the chosen view beside them. Main configures App. App merges the library's theme and
 * control styles in Initialize, then creates MainWindow once the framework is ready. MainWindow
 * projects the static catalog through its own Targets resolver and AllVisible evaluator. Each
 * button's click passes the projected view key to Open, which replaces the child of the content
 * border. The chat view is backed by EchoClient, which answers in process through a completed
 * task.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Layout;
using Avalonia.Automation;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using CompiledAvaloniaXaml;
using Core.Agent;
using Core.Avalonia.Shell;
using Core.Avalonia.ViewModels;
using Core.Avalonia.Views;
using Core.Shell.Contracts;

namespace Core.Avalonia.Example;

internal static class Program
{
    /// <summary>
    /// The classic desktop lifetime keeps Main running until the application shuts down.
    /// </summary>
    [STAThread]
    public static void Main(string[] args) =>
        AppBuilder.Configure<App>().UsePlatformDetect().WithInterFont().StartWithClassicDesktopLifetime(args);
}

/// <summary>Holds the library's desktop theme and control styles, nothing restyled.</summary>
internal sealed class App : Application
{
    public override void Initialize()
    {
        // Each call builds a new root service provider with no parent, so the theme and the styles
        // load without an outer XAML context.
        Resources.MergedDictionaries.Add(ThemeBrushes.CreateDesktopTheme(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(null)));
        Styles.Add(ThemeBrushes.LoadControlStyles(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(null)));
    }

    public override void OnFrameworkInitializationCompleted()
    {
        // Only the classic desktop lifetime has a MainWindow, so under any other lifetime no
        // window is created here.
        if (ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
            desktop.MainWindow = new MainWindow();
        base.OnFrameworkInitializationCompleted();
    }
}

/// <summary>A menu built from the shell catalog on the left, the chosen view on the right.</summary>
internal sealed class MainWindow : ShellWindowBase
{
    /// <summary>
    /// These ids must match the cases in Targets.TryResolve. An id with no case there gets no
    /// target and is left out of the menu.
    /// </summary>
    private static readonly ShellCatalog Catalog = new(new[]
    {
        new ShellDestination("example:agent.chat", "Chat", "Icon.Nav.Docs"),
        new ShellDestination("example:account.sign_in", "Sign in", "Icon.Settings"),
    });

    /// <summary>
    /// Open replaces the child of this single slot. The card class gives it the card look from the
    /// control styles.
    /// </summary>
    private readonly Border _content = new() { Classes = { "card" }, Margin = new Thickness(12) };

    public MainWindow()
    {
        Title = "Core.Avalonia example";
        MinWidth = 480;
        MinHeight = 320;
        var menu = new StackPanel { Spacing = 8, Margin = new Thickness(12), Width = 160 };
        var sidebar = new Border { Child = menu };
        // The background is bound as a dynamic resource, so the sidebar picks up the brush of
        // whichever theme variant is active.
        sidebar[!Border.BackgroundProperty] = new DynamicResourceExtension("LauncherSidebarBackgroundBrush");
        // Project yields only visible, resolved destinations, in catalog order. Here both resolve,
        // so the menu is Chat, then Sign in.
        foreach (var destination in AvaloniaShellCatalogAdapter.Project(Catalog, new Targets(), new AllVisible()))
        {
            var button = new Button { Content = destination.Label, HorizontalAlignment = HorizontalAlignment.Stretch };
            AutomationProperties.SetAutomationId(button, destination.AutomationId);
            // The lambda captures this iteration's destination, so each button opens its own view
            // key.
            button.Click += (_, _) => Open(destination.ViewKey);
            menu.Children.Add(button);
        }
        DockPanel.SetDock(sidebar, Dock.Left);
        Content = new DockPanel { Children = { sidebar, _content } };
        // Chat opens before any click, so the content area starts with a view in it.
        Open("chat");
    }

    /// <summary>
    /// Any key other than "chat" falls through to the sign-in view, so "login" and unknown keys
    /// both open LoginView. Each call builds a new view and view model, so nothing from an earlier
    /// visit is kept.
    /// </summary>
    private void Open(string viewKey) => _content.Child = viewKey switch
    {
        "chat" => new AgentChatView { DataContext = new AgentChatViewModel(new EchoClient()) },
        _ => new LoginView { DataContext = new LoginViewModel() },
    };

    private sealed class Targets : IShellTargetResolver<AvaloniaShellTarget>
    {
        public bool TryResolve(ShellDestination destination, out AvaloniaShellTarget? target)
        {
            // An unknown id gives null, which makes TryResolve report false.
            target = destination.Id switch
            {
                "example:agent.chat" => new AvaloniaShellTarget("chat"),
                "example:account.sign_in" => new AvaloniaShellTarget("login"),
                _ => null,
            };
            return target is not null;
        }
    }

    private sealed class AllVisible : IShellVisibilityEvaluator
    {
        public bool IsVisible(ShellDestination destination) => true;
    }
}

/// <summary>The example's own chat client: it answers by echoing the message back.</summary>
internal sealed class EchoClient : IAgentChatClient
{
    /// <summary>
    /// The task is already completed when returned. For example, "hi  there" splits into 2 words
    /// once empty entries are dropped, giving: You said "hi  there" (2 words).
    /// </summary>
    public Task<AgentChatResponse?> SendAsync(AgentChatRequest request, CancellationToken cancellationToken) =>
        Task.FromResult<AgentChatResponse?>(new AgentChatResponse { Reply = $"You said \"{request.Message}\" ({request.Message.Split(' ', StringSplitOptions.RemoveEmptyEntries).Length} words)." });
}
