/*
 * Supplies the runtime pieces that the compiled ThemeBrushes builders rely on. The first is a
 * loading context built from whatever service provider a deferred resource passes in. The second
 * is a brush colour setter that accepts either a Color or another value. The third is a cached
 * property descriptor for Setter.Value. The nested singleton classes act as provider markers;
 * CreateContext gives the context SharedServices.Singleton as its one static provider.
 */
using System;
using Avalonia.Controls;
using Avalonia.Data.Core;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeBrushes
    {
        /// <summary>
        /// Starts a deferred builder: its context sits on the provider that the deferred resource
        /// hands in, so lookups walk the parents captured when the resource was added.
        /// </summary>
        private static XamlIlContext.Context<ResourceDictionary> CreateContext(IServiceProvider serviceProvider)
        {
            // With a null provider, or one that has no IRootObjectProvider, root is null. The
            // context then gets no root object or intermediate root, and with a null provider no
            // parent either.
            var root = serviceProvider?.GetService(typeof(IRootObjectProvider)) as IRootObjectProvider;
            // No base URI is passed, so the context's BaseUri stays null.
            return new XamlIlContext.Context<ResourceDictionary>(serviceProvider, new object[] { SharedServices.Singleton }, null)
            {
                RootObject = root?.RootObject as ResourceDictionary,
                IntermediateRoot = root?.IntermediateRootObject
            };
        }

        private static class XamlDynamicSetters
        {
            /// <summary>
            /// A plain Color is assigned directly. Any other value goes through the runtime's
            /// non-matching markup extension path against ColorProperty.
            /// </summary>
            public static void bu(SolidColorBrush target, object? value)
            {
                if (value is Color color)
                    target.Color = color;
                else
                    XamlIlRuntimeHelpers.ApplyNonMatchingMarkupExtensionV1(target, SolidColorBrush.ColorProperty, null!, value!);
            }
        }

        private static class XamlIlHelpers
        {
            private static IPropertyInfo? s_setterValue;

            /// <summary>
            /// The descriptor is created on the first call and reused afterwards. Its getter and
            /// setter cast the target to Setter, so it only works with Setter objects.
            /// </summary>
            public static IPropertyInfo bt() => s_setterValue ??= new ClrPropertyInfo(
                nameof(Setter.Value), target => ((Setter)target).Value, (target, value) => ((Setter)target).Value = value, typeof(object));
        }

        /// <summary>
        /// These instances serve only as markers: the context's GetService returns one when the
        /// requested type matches it.
        /// </summary>
        private sealed class SharedServices { public static readonly SharedServices Singleton = new(); }

        private sealed class CoreThemeProvider { public static readonly CoreThemeProvider Singleton = new(); }

        private sealed class IconResourceProvider { public static readonly IconResourceProvider Singleton = new(); }

        private sealed class ControlStylesProvider { public static readonly ControlStylesProvider Singleton = new(); }

        private sealed class ThemeStyles { public static readonly ThemeStyles Singleton = new(); }

        private sealed class SharedValues { public static readonly SharedValues Singleton = new(); }
    }
}
