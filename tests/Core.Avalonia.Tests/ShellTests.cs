/*
 * Tests the Avalonia shell in two areas. The first is how the catalog adapter filters and orders
 * destinations into menu items. The second is how the shell window sizes and centres itself and
 * disposes its data context on close. The menu test uses small evaluator and resolver stubs keyed
 * by destination id. The window tests run on the headless platform and drain the UI dispatcher
 * after Show, so layout and positioning are done before any assert.
 */
using System;
using System.Collections.Generic;
using Avalonia;
using Avalonia.Headless.XUnit;
using Avalonia.Threading;
using Core.Avalonia.Shell;
using Core.Shell.Contracts;
using Xunit;

namespace Core.Avalonia.Tests;

public class ShellTests
{
    private sealed class Visible(params string[] hidden) : IShellVisibilityEvaluator
    {
        /// <summary>
        /// A destination is visible unless its id is listed as hidden. With no arguments, every
        /// destination is visible.
        /// </summary>
        public bool IsVisible(ShellDestination destination) => Array.IndexOf(hidden, destination.Id) < 0;
    }

    private sealed class Targets(Dictionary<string, AvaloniaShellTarget> map) : IShellTargetResolver<AvaloniaShellTarget>
    {
        /// <summary>
        /// An id missing from the map fails to resolve and leaves target null.
        /// </summary>
        public bool TryResolve(ShellDestination destination, out AvaloniaShellTarget? target) =>
            map.TryGetValue(destination.Id, out target);
    }

    [Fact]
    public void Menu_keeps_visible_resolved_destinations_in_catalog_order()
    {
        var catalog = new ShellCatalog(new[]
        {
            new ShellDestination("app:hidden", "Hidden", "Icon.Info"),
            new ShellDestination("app:main.home_page", "Home", "Icon.Nav.Dashboard"),
            new ShellDestination("app:unresolved", "Nowhere"),
            new ShellDestination("app:settings", "Settings"),
        });
        var targets = new Targets(new()
        {
            ["app:hidden"] = new("HiddenView"),
            ["app:main.home_page"] = new("HomeView", "OpenHome"),
            ["app:settings"] = new("SettingsView"),
        });

        // Of the four destinations, app:hidden is dropped for being hidden even though it has a
        // target, and app:unresolved is dropped for having none. That leaves Home, then Settings.
        // The expected automation ids are the id with separators turned into hyphens and a shell-
        // prefix; for example, app:main.home_page becomes shell-app-main-home-page.
        var menu = AvaloniaShellCatalogAdapter.Project(catalog, targets, new Visible("app:hidden"));

        Assert.Equal(new[]
        {
            new AvaloniaShellDestination("app:main.home_page", "Home", "Icon.Nav.Dashboard", "HomeView", "OpenHome", "shell-app-main-home-page"),
            new AvaloniaShellDestination("app:settings", "Settings", null, "SettingsView", null, "shell-app-settings"),
        }, menu);
    }

    private sealed class Disposable : IDisposable
    {
        /// <summary>
        /// Counting Dispose calls lets the test tell a single dispose apart from several.
        /// </summary>
        public int Disposed;
        public void Dispose() => Disposed++;
    }

    private sealed class TestShellWindow : ShellWindowBase;

    [AvaloniaFact]
    public void Shell_window_opens_at_two_thirds_of_the_screen_centred_and_disposes_its_context_once()
    {
        var context = new Disposable();
        var window = new TestShellWindow { DataContext = context };
        var cancelFirst = true;
        // Only the first close is cancelled. This shows that a cancelled close keeps the window
        // open and leaves the context undisposed.
        window.Closing += (_, e) => { e.Cancel = cancelFirst; cancelFirst = false; };
        window.Show();
        Dispatcher.UIThread.RunJobs();

        var area = window.Screens.Primary!.WorkingArea;
        Assert.Equal(area.Width * 2.0 / 3.0, window.Width, 3);
        Assert.Equal(area.Height * 2.0 / 3.0, window.Height, 3);
        // Centring uses integer pixels. With a working area 1920 wide and a window 1280 wide, X is
        // area.X + (1920 - 1280) / 2 = area.X + 320.
        Assert.Equal(new PixelPoint(area.X + (area.Width - (int)window.Width) / 2, area.Y + (area.Height - (int)window.Height) / 2), window.Position);

        window.Close();
        Assert.Equal(0, context.Disposed);
        Assert.True(window.IsVisible);
        window.Close();
        Assert.Equal(1, context.Disposed);
        Assert.False(window.IsVisible);
    }

    [AvaloniaFact]
    public void Shell_window_is_never_sized_under_its_minimum()
    {
        // These minimums exceed two thirds of the screen's working area, so the window takes the
        // minimum size instead.
        var window = new TestShellWindow { MinWidth = 5000, MinHeight = 4000 };
        window.Show();
        Dispatcher.UIThread.RunJobs();

        Assert.Equal((5000d, 4000d), (window.Width, window.Height));
        window.Close();
    }
}
