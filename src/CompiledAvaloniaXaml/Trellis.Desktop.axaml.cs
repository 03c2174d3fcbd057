/*
 * Builds SolidColorBrush objects whose Color comes from a static resource named by a string key.
 * Each public factory passes a fixed key and the caller's service provider to one shared helper.
 * The helper makes a context from the provider and pushes the new brush as its parent. It then
 * resolves a StaticResourceExtension with ColorProperty as the target property, clears that
 * target, applies the result to the brush and pops the parent. The push and pop must stay paired
 * so the context's parent stack ends where it started.
 */
using global::System;
using global::Avalonia;
using global::Avalonia.Data;
using global::Avalonia.Media;
using global::Avalonia.Markup.Xaml.MarkupExtensions;
namespace CompiledAvaloniaXaml
{
    public partial class ThemeBrushes
    {
        private partial class BrushFactories
        {
            /// <summary>
            /// The key's numeric suffix follows the method's suffix, so CreateInfoBrush10 resolves
            /// "state.info.10" and CreateInfoBrush2 resolves "state.info.2".
            /// </summary>
            public static object CreateInfoBrush10(global::System.IServiceProvider prov) => CreateBrush(prov, "state.info.10");
            public static object CreateInfoBrush11(global::System.IServiceProvider prov) => CreateBrush(prov, "state.info.11");
            public static object CreateInfoBrush12(global::System.IServiceProvider prov) => CreateBrush(prov, "state.info.12");
            public static object CreateInfoBrush13(global::System.IServiceProvider prov) => CreateBrush(prov, "state.info.13");
            public static object CreateInfoBrush14(global::System.IServiceProvider prov) => CreateBrush(prov, "state.info.14");
            public static object CreateInfoBrush15(global::System.IServiceProvider prov) => CreateBrush(prov, "state.info.15");
            public static object CreateInfoBrush2(global::System.IServiceProvider prov) => CreateBrush(prov, "state.info.2");
            public static object CreateInfoBrush3(global::System.IServiceProvider prov) => CreateBrush(prov, "state.info.3");
            public static object CreateInfoBrush4(global::System.IServiceProvider prov) => CreateBrush(prov, "state.info.4");
            public static object CreateInfoBrush5(global::System.IServiceProvider prov) => CreateBrush(prov, "state.info.5");
            public static object CreateInfoBrush6(global::System.IServiceProvider prov) => CreateBrush(prov, "state.info.6");
            public static object CreateInfoBrush7(global::System.IServiceProvider prov) => CreateBrush(prov, "state.info.7");
            public static object CreateInfoBrush8(global::System.IServiceProvider prov) => CreateBrush(prov, "state.info.8");
            public static object CreateInfoBrush9(global::System.IServiceProvider prov) => CreateBrush(prov, "state.info.9");
            /// <summary>
            /// This one uses the bare key "state.success", while CreateSuccessBrush1 through
            /// CreateSuccessBrush15 append their number to that key.
            /// </summary>
            public static object CreateSuccessBrush(global::System.IServiceProvider prov) => CreateBrush(prov, "state.success");
            public static object CreateSuccessBrush1(global::System.IServiceProvider prov) => CreateBrush(prov, "state.success.1");
            public static object CreateSuccessBrush10(global::System.IServiceProvider prov) => CreateBrush(prov, "state.success.10");
            public static object CreateSuccessBrush11(global::System.IServiceProvider prov) => CreateBrush(prov, "state.success.11");
            public static object CreateSuccessBrush12(global::System.IServiceProvider prov) => CreateBrush(prov, "state.success.12");
            public static object CreateSuccessBrush13(global::System.IServiceProvider prov) => CreateBrush(prov, "state.success.13");
            public static object CreateSuccessBrush14(global::System.IServiceProvider prov) => CreateBrush(prov, "state.success.14");
            public static object CreateSuccessBrush15(global::System.IServiceProvider prov) => CreateBrush(prov, "state.success.15");
            public static object CreateSuccessBrush2(global::System.IServiceProvider prov) => CreateBrush(prov, "state.success.2");
            public static object CreateSuccessBrush3(global::System.IServiceProvider prov) => CreateBrush(prov, "state.success.3");
            public static object CreateSuccessBrush4(global::System.IServiceProvider prov) => CreateBrush(prov, "state.success.4");
            public static object CreateSuccessBrush5(global::System.IServiceProvider prov) => CreateBrush(prov, "state.success.5");
            public static object CreateSuccessBrush6(global::System.IServiceProvider prov) => CreateBrush(prov, "state.success.6");
            public static object CreateSuccessBrush7(global::System.IServiceProvider prov) => CreateBrush(prov, "state.success.7");
            public static object CreateSuccessBrush8(global::System.IServiceProvider prov) => CreateBrush(prov, "state.success.8");
            public static object CreateSuccessBrush9(global::System.IServiceProvider prov) => CreateBrush(prov, "state.success.9");
            /// <summary>
            /// Uses the bare key "state.warning". Like every factory here, each call returns a new
            /// brush instance, so callers never share one brush object.
            /// </summary>
            public static object CreateWarningBrush(global::System.IServiceProvider prov) => CreateBrush(prov, "state.warning");

            /// <summary>
            /// Creates a fresh brush on every call and fills its Color from the resource named by
            /// colorKey through the context built from prov.
            /// </summary>
            private static SolidColorBrush CreateBrush(global::System.IServiceProvider prov, string colorKey)
            {
                var services = CreateContext(prov);
                var brush = new SolidColorBrush();
                // The brush is pushed as the current parent before resolution so the lookup runs
                // with the brush as the object being set. PopParent below undoes this.
                services.PushParent(brush);

                var colorResource = new StaticResourceExtension(colorKey);
                // The extension is told that the value is meant for ColorProperty. The target is
                // set only for this ProvideValue call.
                services.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                var colorValue = colorResource.ProvideValue(services);
                // Clearing the target afterwards stops a later lookup on the same context from
                // seeing ColorProperty as a stale target.
                services.ProvideTargetProperty = null;
                // colorValue may be a binding or a plain value, and SetColor chooses how to apply
                // it.
                SetColor(brush, colorValue);

                // Restores the parent stack to its state before this call.
                services.PopParent();
                return brush;
            }

            private static void SetColor(SolidColorBrush brush, object colorValue)
            {
                // When the resolved value is an IBinding, it is attached with Bind rather than
                // stored as the property's value. Any other object, for example a Color, is
                // written directly with SetValue.
                if (colorValue is IBinding binding)
                    brush.Bind(SolidColorBrush.ColorProperty, binding);
                else
                    brush.SetValue(SolidColorBrush.ColorProperty, colorValue);
            }
        }
    }
}
