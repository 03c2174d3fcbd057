/*
 * Registers TestApp as the application that headless Avalonia tests run under, built on the
 * headless platform with default options. Initialize merges the same desktop theme and control
 * styles a real program does, so views and app-level resource lookups in tests resolve the
 * library's brushes.
 */
using Avalonia;
using Avalonia.Headless;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using CompiledAvaloniaXaml;
using Core.Avalonia.Tests;

[assembly: AvaloniaTestApplication(typeof(TestApp))]

namespace Core.Avalonia.Tests;

/// <summary>Holds the library's desktop theme and control styles, as a program does.</summary>
public class TestApp : Application
{
    public static AppBuilder BuildAvaloniaApp() =>
        AppBuilder.Configure<TestApp>().UseHeadless(new AvaloniaHeadlessPlatformOptions());

    public override void Initialize()
    {
        Resources.MergedDictionaries.Add(ThemeBrushes.CreateDesktopTheme(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(null)));
        Styles.Add(ThemeBrushes.LoadControlStyles(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(null)));
    }
}
