/*
 * Builds one solid-color brush per named state color, looking each color up as a static resource
 * by key. Each public builder passes a fixed key string to the shared BuildStateBrush helper: the
 * "state.info" keys numbered 1 to 15, the unnumbered "state.success" key, and the "state.success"
 * keys numbered 1 to 15. The helper resolves the key through the caller's service provider, so the
 * lookup only sees resources reachable from that provider's context. Every call creates a new
 * brush, so no brush instance is shared between callers.
 */
using System;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeBrushes
    {
        private partial class BrushBuilders
        {
            /// <summary>
            /// Resolves "state.info.1"; the declared return type is object, but the value is always
            /// the SolidColorBrush that BuildStateBrush creates.
            /// </summary>
            public static object BuildInfoBrush1(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.info.1");
            }

            /// <summary>
            /// The numbered builders are ordered by text rather than by number (1, 10 through 15,
            /// then 2 through 9), and order has no effect on behavior; adding a step only needs
            /// another method with the matching key string.
            /// </summary>
            public static object BuildInfoBrush10(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.info.10");
            }

            public static object BuildInfoBrush11(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.info.11");
            }

            public static object BuildInfoBrush12(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.info.12");
            }

            public static object BuildInfoBrush13(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.info.13");
            }

            public static object BuildInfoBrush14(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.info.14");
            }

            public static object BuildInfoBrush15(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.info.15");
            }

            public static object BuildInfoBrush2(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.info.2");
            }

            public static object BuildInfoBrush3(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.info.3");
            }

            public static object BuildInfoBrush4(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.info.4");
            }

            public static object BuildInfoBrush5(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.info.5");
            }

            public static object BuildInfoBrush6(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.info.6");
            }

            public static object BuildInfoBrush7(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.info.7");
            }

            public static object BuildInfoBrush8(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.info.8");
            }

            /// <summary>
            /// The info series ends here at 9 by text order, and it has no unnumbered key, unlike
            /// the success series that follows.
            /// </summary>
            public static object BuildInfoBrush9(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.info.9");
            }

            /// <summary>
            /// This is the only builder without a numeric suffix; its key "state.success" is a
            /// separate resource, not an alias for any numbered step.
            /// </summary>
            public static object BuildSuccessBrush(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.success");
            }

            public static object BuildSuccessBrush1(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.success.1");
            }

            public static object BuildSuccessBrush10(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.success.10");
            }

            public static object BuildSuccessBrush11(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.success.11");
            }

            public static object BuildSuccessBrush12(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.success.12");
            }

            public static object BuildSuccessBrush13(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.success.13");
            }

            public static object BuildSuccessBrush14(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.success.14");
            }

            public static object BuildSuccessBrush15(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.success.15");
            }

            public static object BuildSuccessBrush2(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.success.2");
            }

            public static object BuildSuccessBrush3(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.success.3");
            }

            public static object BuildSuccessBrush4(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.success.4");
            }

            public static object BuildSuccessBrush5(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.success.5");
            }

            public static object BuildSuccessBrush6(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.success.6");
            }

            public static object BuildSuccessBrush7(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.success.7");
            }

            public static object BuildSuccessBrush8(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.success.8");
            }

            /// <summary>
            /// A key that has no matching resource, or that resolves to something other than a
            /// Color, still yields a brush; see BuildStateBrush for what the brush then holds.
            /// </summary>
            public static object BuildSuccessBrush9(IServiceProvider serviceProvider)
            {
                return BuildStateBrush(serviceProvider, "state.success.9");
            }

            /// <summary>
            /// Shared by every builder above, so changing how a key is resolved or how the brush is
            /// filled affects all of them at once.
            /// </summary>
            private static SolidColorBrush BuildStateBrush(IServiceProvider serviceProvider, string colorKey)
            {
                // The brush is created before the lookup, so one is returned even when the lookup
                // gives no usable color.
                var brush = new SolidColorBrush();
                // StaticResourceExtension resolves colorKey against the resources reachable
                // through serviceProvider; the type pattern accepts only a Color, so a null result
                // or any other type skips the assignment.
                if (new StaticResourceExtension(colorKey).ProvideValue(serviceProvider) is Color color)
                {
                    // Applied only on a successful match, for example "state.success.3" resolving
                    // to a Color sets that color here.
                    brush.Color = color;
                }
                return brush;
            }
        }
    }
}
