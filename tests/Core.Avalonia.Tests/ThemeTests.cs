/*
 * Checks the compiled ThemeBrushes builders: the colour palette, semantic and token sets, the
 * merged core theme, the Fluent-based theme styles, control styles, icons and the light and dark
 * desktop launcher brushes. Each builder gets a new root service provider from Caller. Values are
 * read through TryGetResource, with a theme variant where the resource lives in theme
 * dictionaries. Tests that need styles or app-level resources show a window and drain the
 * dispatcher before reading styled values.
 */
using System;
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using Avalonia.LogicalTree;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Styling;
using Avalonia.Themes.Fluent;
using Avalonia.Threading;
using Core.Avalonia.Views;
using CompiledAvaloniaXaml;
using Xunit;

namespace Core.Avalonia.Tests;

public class ThemeTests
{
    /// <summary>
    /// This is a parentless root provider, the same kind a program passes to the builders.
    /// </summary>
    private static IServiceProvider Caller() => XamlIlRuntimeHelpers.CreateRootServiceProviderV3(null);

    /// <summary>
    /// A missing key gives null, so the assert fails on the value instead of this helper throwing.
    /// </summary>
    private static object? Get(IResourceProvider resources, string key, ThemeVariant? variant = null) =>
        resources.TryGetResource(key, variant, out var value) ? value : null;

    /// <summary>
    /// This fails if the resource is missing or is not a solid colour brush, before any colour
    /// comparison.
    /// </summary>
    private static void AssertBrush(IResourceProvider resources, string key, string colour, ThemeVariant? variant = null) =>
        Assert.Equal(Color.Parse(colour), Assert.IsAssignableFrom<ISolidColorBrush>(Get(resources, key, variant)).Color);

    [AvaloniaFact]
    public void Palette_holds_each_colour_and_its_brush()
    {
        var palette = ThemeBrushes.Build(Caller());

        // 158 is the exact key count, so adding or removing any palette entry fails this assert.
        Assert.Equal(158, palette.Count);
        // The raw colour and its brush share a key: the brush key is the colour key with brush. in
        // front.
        Assert.Equal(Color.Parse("#FF90CDF8"), Get(palette, "state.info.5"));
        AssertBrush(palette, "brush.state.info.5", "#FF90CDF8");
        AssertBrush(palette, "brush.core.gray.1", "#FFFAFAFA");
        AssertBrush(palette, "brush.state.warning.6", "#FFFDC36A");
        AssertBrush(palette, "brush.state.warning", "#FFE79315");
    }

    [AvaloniaFact]
    public void Semantic_tokens_give_colours_brushes_and_values()
    {
        // Both the standalone core resources and the core theme must give the same semantic
        // values.
        foreach (var semantic in new[] { ThemeBrushes.CreateCoreResources(Caller()), ThemeBrushes.CreateCoreTheme(Caller()) })
        {
            AssertBrush(semantic, "brush.semantic.surface", "#FFFAFAFA");
            AssertBrush(semantic, "brush.brand.accent", "#FF57AAEF");
            AssertBrush(semantic, "brush.state.warning.4", "#FFFFDCA0");
            Assert.Equal(280d, Get(semantic, "semantic.layout.navigation.sidebar-width"));
            Assert.Equal("none", Get(semantic, "semantic.elevation.surface"));
        }
    }

    [AvaloniaFact]
    public void Token_sets_hold_their_values()
    {
        Assert.Equal(700d, Get(ThemeBrushes.CreateTypography(Caller()), "font.weights.bold"));
        Assert.Equal(32d, Get(ThemeBrushes.CreateSpacing(Caller()), "spacing.kendo.7"));
        Assert.Equal(9999d, Get(ThemeBrushes.CreateRadius(Caller()), "radius.pill"));
        Assert.Equal("none", Get(ThemeBrushes.CreateElevation(Caller()), "elevation.levels.0"));
        Assert.Equal("280ms", Get(ThemeBrushes.CreateMotion(Caller()), "motion.duration.slow"));
        Assert.Equal(0d, Get(ThemeBrushes.CreateRadiusTokens(Caller()), "radius.none"));
        Assert.Equal("rgba(20, 20, 20, 0.18)", Get(ThemeBrushes.CreateElevationTokens(Caller()), "elevation.shadowStrong"));
        Assert.Equal("linear", Get(ThemeBrushes.CreateMotionTokens(Caller()), "motion.reduced.easing"));
    }

    [AvaloniaFact]
    public void Core_theme_merges_the_sets_and_builds_its_brushes_from_its_own_colours()
    {
        var app = Application.Current!;
        // A conflicting semantic.surface is placed in the application resources. If the core theme
        // looked colours up at app level instead of using its own, Core.Surface would come out red
        // instead of #FFFAFAFA.
        var other = new ResourceDictionary { ["semantic.surface"] = Colors.Red };
        app.Resources.MergedDictionaries.Add(other);
        try
        {
            foreach (var theme in new[] { ThemeBrushes.LoadCoreTheme(Caller()), ThemeBrushes.CreateCoreTheme(Caller()) })
            {
                AssertBrush(theme, "Core.Surface", "#FFFAFAFA");
                AssertBrush(theme, "Core.Panel", "#FFF5F5F5");
                AssertBrush(theme, "Core.Text.Primary", "#FF292929");
                AssertBrush(theme, "Core.Text.Secondary", "#FF666666");
                AssertBrush(theme, "Core.Brand.Primary", "#FF2280E0");
                AssertBrush(theme, "Core.Border", "#FFE0E0E0");
                Assert.Equal(700d, Get(theme, "font.weights.bold"));
                Assert.Equal("180ms", Get(theme, "motion.duration.normal"));
                AssertBrush(theme, "brush.core.gray.13", "#FF292929");
            }
        }
        finally
        {
            // The override is removed in finally, so the red colour cannot leak into later tests
            // that share the application.
            app.Resources.MergedDictionaries.Remove(other);
        }
    }

    [AvaloniaFact]
    public void Theme_styles_hold_fluent_and_the_core_brushes()
    {
        var theme = ThemeBrushes.CreateTheme(Caller());

        // The theme holds exactly one style, a FluentTheme, and the core brushes sit in its
        // resources.
        Assert.IsType<FluentTheme>(Assert.Single(theme));
        AssertBrush(theme, "Core.Surface", "#FFFAFAFA");
        AssertBrush(theme, "Core.Border", "#FFE0E0E0");
        AssertBrush(theme, "Core.Brand.Primary", "#FF2280E0");
    }

    [AvaloniaFact]
    public void Control_styles_give_a_card_border_its_look()
    {
        var card = new Border { Classes = { "card" } };
        // A border without the class checks that the card style applies only through the card
        // class.
        var plain = new Border();
        var window = new Window { Content = new StackPanel { Children = { card, plain } } };
        window.Styles.Add(ThemeBrushes.LoadControlStyles(Caller()));
        window.Show();
        Dispatcher.UIThread.RunJobs();

        Assert.Equal(Color.Parse("#FFFAFAFA"), ((ISolidColorBrush)card.Background!).Color);
        Assert.Equal(Color.Parse("#FFE0E0E0"), ((ISolidColorBrush)card.BorderBrush!).Color);
        Assert.Equal(new CornerRadius(8), card.CornerRadius);
        Assert.Equal(new Thickness(16), card.Padding);
        Assert.Null(plain.Background);
        window.Close();
    }

    [AvaloniaFact]
    public void Icons_give_a_geometry_for_each_key()
    {
        var icons = ThemeBrushes.LoadIconResources(Caller());

        Assert.Equal(27, icons.Count);
        // Every one of the 27 keys must resolve to a Geometry, not just a sample of them.
        Assert.All(icons.Keys, key => Assert.IsAssignableFrom<Geometry>(Get(icons, (string)key)));
        Assert.Contains("Icon.Nav.Dashboard", icons.Keys);
    }

    [AvaloniaFact]
    public void Desktop_theme_in_the_application_gives_light_and_dark_launcher_brushes()
    {
        var app = Application.Current!;
        // The keys come from the Light dictionary; the loop then requires each one to exist as a
        // brush under Dark as well.
        var launcherKeys = ((ResourceDictionary)ThemeBrushes.CreateDesktopTheme(Caller()).ThemeDictionaries[ThemeVariant.Light]).Keys;
        Assert.Equal(23, launcherKeys.Count);

        foreach (var variant in new[] { ThemeVariant.Light, ThemeVariant.Dark })
        {
            Assert.All(launcherKeys, key => Assert.IsAssignableFrom<ISolidColorBrush>(app.FindResource(variant, key)));
            // The expected colours are the same under both variants, so these launcher brushes
            // must not differ between light and dark.
            AssertBrush(app.Resources, "LauncherTextPrimaryBrush", "#FF292929", variant);
            AssertBrush(app.Resources, "LauncherCodeBlockBackgroundBrush", "#FFF5F5F5", variant);
            AssertBrush(app.Resources, "LauncherStatusDotRunningBrush", "#FF45AF6E", variant);
            AssertBrush(app.Resources, "LauncherStatusDotStoppedBrush", "#FFCF3D3D", variant);
        }

        var view = new AgentChatView();
        var window = new Window { Content = view };
        window.Show();
        Dispatcher.UIThread.RunJobs();
        // The first Border in the chat view's logical tree is expected to take the surface colour
        // from the application theme.
        var header = view.GetLogicalDescendants().OfType<Border>().First();
        Assert.Equal(Color.Parse("#FFFAFAFA"), ((ISolidColorBrush)header.Background!).Color);
        window.Close();
    }

    [AvaloniaFact]
    public void Colours_file_loads_by_its_avares_uri()
    {
        // Loads the generated colours file by its resource URI, without going through the
        // ThemeBrushes builders.
        var colours = (ResourceDictionary)AvaloniaXamlLoader.Load(new Uri("avares://Core.Avalonia/Themes/Generated/Colors.axaml"));
        var window = new Window();
        window.Resources.MergedDictionaries.Add(colours);

        Assert.Equal(Color.Parse("#FFE0E0E0"), Get(colours, "core.gray.4"));
        // Merged into a window's resources, the file lets FindResource reach brush.core.gray.4 as
        // well as the raw colour.
        Assert.Equal(Color.Parse("#FFE0E0E0"), ((ISolidColorBrush)window.FindResource("brush.core.gray.4")!).Color);
    }
}
