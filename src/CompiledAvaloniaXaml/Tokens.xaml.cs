/*
 * Turns named color resources into new solid-color brushes. Each public builder passes the service
 * provider and one fixed color key to CreateBrush. CreateBrush gets a context from that provider,
 * resolves the key as a static resource while the new brush is on the context's parent stack, and
 * hands the brush and the resolved value to a setter before returning the brush. Every call
 * returns a fresh brush instance, so callers never share one brush object between uses.
 */
#pragma warning disable 1591
#pragma warning disable 649
#pragma warning disable 169
#pragma warning disable 414

namespace CompiledAvaloniaXaml
{
    public partial class ThemeBrushes
    {
    private partial class BrushBuilders {
    /// <summary>
    /// The provider is not touched directly here; it only feeds CreateContext, and the same context
    /// object carries both the parent stack and the target property used during resolution.
    /// </summary>
    private static object CreateBrush(global::System.IServiceProvider e, string colorKey)
    {
        var context = CreateContext(e);
        var brush = new global::Avalonia.Media.SolidColorBrush();
        // The brush is pushed as parent before resolving so the static resource lookup runs with
        // the brush as its current parent; PopParent below restores the stack to its earlier
        // depth.
        context.PushParent(brush);
        var colorResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension(colorKey);
        // The target property is set just for the ProvideValue call, so the extension resolves the
        // color key against the brush's Color property.
        context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
        var color = colorResource.ProvideValue(context);
        // Cleared straight after resolving so a later lookup through the same context does not
        // inherit this target property.
        context.ProvideTargetProperty = null;
        // The resolved value is passed as a plain object, unconverted and unchecked here.
        XamlDynamicSetters.bu(brush, color);
        context.PopParent();
        return brush;
    }

    /// <summary>
    /// Keys are exact string literals; builders appear in text order of their keys, so gray 10 to
    /// 15 come before gray 2.
    /// </summary>
    public static object BuildCoreGray1Brush(global::System.IServiceProvider e) => CreateBrush(e, "core.gray.1");

    public static object BuildCoreGray10Brush(global::System.IServiceProvider e) => CreateBrush(e, "core.gray.10");

    public static object BuildCoreGray11Brush(global::System.IServiceProvider e) => CreateBrush(e, "core.gray.11");

    public static object BuildCoreGray12Brush(global::System.IServiceProvider e) => CreateBrush(e, "core.gray.12");

    public static object BuildCoreGray13Brush(global::System.IServiceProvider e) => CreateBrush(e, "core.gray.13");

    public static object BuildCoreGray14Brush(global::System.IServiceProvider e) => CreateBrush(e, "core.gray.14");

    public static object BuildCoreGray15Brush(global::System.IServiceProvider e) => CreateBrush(e, "core.gray.15");

    public static object BuildCoreGray2Brush(global::System.IServiceProvider e) => CreateBrush(e, "core.gray.2");

    public static object BuildCoreGray3Brush(global::System.IServiceProvider e) => CreateBrush(e, "core.gray.3");

    public static object BuildCoreGray4Brush(global::System.IServiceProvider e) => CreateBrush(e, "core.gray.4");

    public static object BuildCoreGray5Brush(global::System.IServiceProvider e) => CreateBrush(e, "core.gray.5");

    public static object BuildCoreGray6Brush(global::System.IServiceProvider e) => CreateBrush(e, "core.gray.6");

    public static object BuildCoreGray7Brush(global::System.IServiceProvider e) => CreateBrush(e, "core.gray.7");

    public static object BuildCoreGray8Brush(global::System.IServiceProvider e) => CreateBrush(e, "core.gray.8");

    public static object BuildCoreGray9Brush(global::System.IServiceProvider e) => CreateBrush(e, "core.gray.9");

    /// <summary>
    /// The plain "state.error" key is a separate resource from the numbered "state.error.N" keys
    /// below.
    /// </summary>
    public static object BuildStateErrorBrush(global::System.IServiceProvider e) => CreateBrush(e, "state.error");

    public static object BuildStateError1Brush(global::System.IServiceProvider e) => CreateBrush(e, "state.error.1");

    public static object BuildStateError10Brush(global::System.IServiceProvider e) => CreateBrush(e, "state.error.10");

    public static object BuildStateError11Brush(global::System.IServiceProvider e) => CreateBrush(e, "state.error.11");

    public static object BuildStateError12Brush(global::System.IServiceProvider e) => CreateBrush(e, "state.error.12");

    public static object BuildStateError13Brush(global::System.IServiceProvider e) => CreateBrush(e, "state.error.13");

    public static object BuildStateError14Brush(global::System.IServiceProvider e) => CreateBrush(e, "state.error.14");

    public static object BuildStateError15Brush(global::System.IServiceProvider e) => CreateBrush(e, "state.error.15");

    public static object BuildStateError2Brush(global::System.IServiceProvider e) => CreateBrush(e, "state.error.2");

    public static object BuildStateError3Brush(global::System.IServiceProvider e) => CreateBrush(e, "state.error.3");

    public static object BuildStateError4Brush(global::System.IServiceProvider e) => CreateBrush(e, "state.error.4");

    public static object BuildStateError5Brush(global::System.IServiceProvider e) => CreateBrush(e, "state.error.5");

    public static object BuildStateError6Brush(global::System.IServiceProvider e) => CreateBrush(e, "state.error.6");

    public static object BuildStateError7Brush(global::System.IServiceProvider e) => CreateBrush(e, "state.error.7");

    public static object BuildStateError8Brush(global::System.IServiceProvider e) => CreateBrush(e, "state.error.8");

    public static object BuildStateError9Brush(global::System.IServiceProvider e) => CreateBrush(e, "state.error.9");

    /// <summary>
    /// Only the unnumbered info key has a builder; gray and error also have numbered steps 1 to 15.
    /// </summary>
    public static object BuildStateInfoBrush(global::System.IServiceProvider e) => CreateBrush(e, "state.info");
    }
    }
}
#pragma warning restore 1591
#pragma warning restore 169
#pragma warning restore 414
#pragma warning restore 649
