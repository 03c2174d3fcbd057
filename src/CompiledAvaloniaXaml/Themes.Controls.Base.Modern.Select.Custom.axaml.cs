/*
 * Builds solid-color brushes for the numbered error, info and success state palette entries, and
 * each call returns a new brush. Every public factory passes one fixed resource key to a shared
 * helper. That helper gets a context from the service provider, makes the new brush the current
 * parent, and resolves the key as a static resource aimed at the brush's Color property. It then
 * applies the result and removes the brush from the context again, so the resolve step always sits
 * between the push and the pop.
 */
using System;
using Avalonia;
using Avalonia.Data;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeBrushes
    {
        private partial class BrushBuilders2
        {
            /// <summary>
            /// Keys are plain strings that must match palette resource names exactly; a key that
            /// resolves to nothing reachable fails inside the resource lookup rather than here.
            /// </summary>
            public static object BuildStateErrorBrush14(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.error.14");

            public static object BuildStateErrorBrush15(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.error.15");

            public static object BuildStateErrorBrush2(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.error.2");

            public static object BuildStateErrorBrush3(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.error.3");

            public static object BuildStateErrorBrush4(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.error.4");

            public static object BuildStateErrorBrush5(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.error.5");

            public static object BuildStateErrorBrush6(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.error.6");

            public static object BuildStateErrorBrush7(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.error.7");

            public static object BuildStateErrorBrush8(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.error.8");

            public static object BuildStateErrorBrush9(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.error.9");

            /// <summary>
            /// The unnumbered key "state.info" is looked up as a separate resource from
            /// "state.info.1" and the other numbered keys.
            /// </summary>
            public static object BuildStateInfoBrush(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.info");

            public static object BuildStateInfoBrush1(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.info.1");

            public static object BuildStateInfoBrush10(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.info.10");

            public static object BuildStateInfoBrush11(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.info.11");

            public static object BuildStateInfoBrush12(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.info.12");

            public static object BuildStateInfoBrush13(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.info.13");

            public static object BuildStateInfoBrush14(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.info.14");

            public static object BuildStateInfoBrush15(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.info.15");

            public static object BuildStateInfoBrush2(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.info.2");

            public static object BuildStateInfoBrush3(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.info.3");

            public static object BuildStateInfoBrush4(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.info.4");

            public static object BuildStateInfoBrush5(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.info.5");

            public static object BuildStateInfoBrush6(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.info.6");

            public static object BuildStateInfoBrush7(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.info.7");

            public static object BuildStateInfoBrush8(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.info.8");

            public static object BuildStateInfoBrush9(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.info.9");

            public static object BuildStateSuccessBrush(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.success");

            public static object BuildStateSuccessBrush1(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.success.1");

            public static object BuildStateSuccessBrush10(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.success.10");

            public static object BuildStateSuccessBrush11(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.success.11");

            public static object BuildStateSuccessBrush12(IServiceProvider serviceProvider) => CreatePaletteBrush(serviceProvider, "state.success.12");

            /// <summary>
            /// Creates a solid brush whose color is the palette resource with the given key.
            /// </summary>
            private static SolidColorBrush CreatePaletteBrush(IServiceProvider serviceProvider, string resourceKey)
            {
                // CreateContext is shown only by its use here: its result accepts parents and a
                // target property for the markup extension to read.
                var context = CreateContext(serviceProvider);
                var brush = new SolidColorBrush();
                // The brush is pushed before resolving so the resource lookup can start from the
                // brush's place in the parent chain.
                context.PushParent(brush);
                var resource = new StaticResourceExtension(resourceKey);
                // Naming the Color property as the target lets the extension know which property
                // the value is meant for, including its expected type.
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                // The result is either a binding or the resolved value itself; ApplyColor sorts
                // out which.
                var value = resource.ProvideValue(context);
                // The target is cleared right after resolving so a later use of the same context
                // does not inherit Color as its target.
                context.ProvideTargetProperty = null;
                ApplyColor(brush, value);
                // Popping balances the earlier push, leaving the context's parent stack as it was
                // before this call.
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// Handles each kind of value that ProvideValue can return, so the brush either tracks
            /// a binding, keeps its default color, or takes a fixed color.
            /// </summary>
            private static void ApplyColor(SolidColorBrush brush, object value)
            {
                switch (value)
                {
                    // A binding is attached to the brush instead of being copied once, so the
                    // brush's color follows the bound source.
                    case IBinding binding:
                        brush.Bind(SolidColorBrush.ColorProperty, binding);
                        break;
                    // An unset result leaves the brush's default Color untouched rather than
                    // writing a placeholder.
                    case UnsetValueType:
                        break;
                    default:
                        // Any other result is unboxed as a Color, so a resource of a different
                        // type, or null, throws here.
                        brush.Color = (Color)value;
                        break;
                }
            }
        }
    }
}
