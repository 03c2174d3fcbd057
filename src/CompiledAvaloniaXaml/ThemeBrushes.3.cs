/*
 * Builds the theme's resources as Avalonia resource dictionaries and a Styles object. Each
 * Populate method adds a fixed set of token keys with literal values into a dictionary the caller
 * supplies. The matching Create method makes an empty dictionary, fills it and returns it.
 * PopulateTheme ties them together: it merges a dictionary from Build, the core dictionary and the
 * typography, spacing, radius, elevation and motion dictionaries into one, registers six brush
 * keys whose values are made on demand, and then attaches that dictionary and a FluentTheme to the
 * target Styles. The token Populate methods never read the service provider they are given.
 */
using System;
using Avalonia.Controls;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Styling;
using Avalonia.Themes.Fluent;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeBrushes
    {
        /// <summary>
        /// Returns a new dictionary filled by PopulateSemanticResources; the service provider is
        /// passed straight through.
        /// </summary>
        public static ResourceDictionary CreateCoreResources(IServiceProvider serviceProvider)
        {
            var resources = new ResourceDictionary();
            PopulateSemanticResources(serviceProvider, resources);
            return resources;
        }

        public static void PopulateTypography(IServiceProvider serviceProvider, ResourceDictionary target)
        {
            // The reserved count matches the 34 Add calls below; it only sizes storage, so a
            // mismatch costs a reallocation rather than correctness. Keys go in with Add, so the
            // target must not already hold any of them.
            target.EnsureCapacity(target.Count + 34);
            // Sizes, families and letter spacings stay strings exactly as written, with units such
            // as rem or em, so anything reading these keys must expect text here and numbers
            // elsewhere.
            target.Add("font.family", "Barlow, Inter, \"Segoe UI\", system-ui, -apple-system, sans-serif");
            target.Add("font.family.mono", "\"Barlow Mono\", \"Fira Code\", Consolas, Menlo, monospace");
            target.Add("font.sizes.body", "1rem");
            target.Add("font.sizes.display", "2.75rem");
            target.Add("font.sizes.h1", "2.125rem");
            target.Add("font.sizes.h2", "1.75rem");
            target.Add("font.sizes.h3", "1.5rem");
            target.Add("font.sizes.h4", "1.25rem");
            target.Add("font.sizes.lg", "1.125rem");
            target.Add("font.sizes.sm", "0.875rem");
            target.Add("font.sizes.xl", "1.25rem");
            target.Add("font.sizes.xs", "0.75rem");
            // Weights are doubles, unlike sizes: font.weights.bold is the number 700 while
            // font.sizes.h1 is the text "2.125rem".
            target.Add("font.weights.bold", 700d);
            target.Add("font.weights.medium", 500d);
            target.Add("font.weights.regular", 400d);
            target.Add("font.weights.semibold", 600d);
            target.Add("letterSpacing.normal", 0d);
            target.Add("letterSpacing.tight", "-0.01em");
            target.Add("letterSpacing.wide", "0.01em");
            target.Add("line.heights.body", 1.5);
            // headings and tight are separate entries that share the value 1.2.
            target.Add("line.heights.headings", 1.2);
            target.Add("line.heights.relaxed", 1.6);
            target.Add("line.heights.small", 1.35);
            target.Add("line.heights.tight", 1.2);
            // Role sizes repeat the font.sizes values as separate literals (roles.heading.h1.size
            // and font.sizes.h1 are both "2.125rem"), so changing one leaves the other as it was.
            target.Add("roles.body.compact.size", "0.875rem");
            target.Add("roles.body.default.size", "1rem");
            target.Add("roles.data.caption.size", "0.75rem");
            target.Add("roles.data.value.size", "1.125rem");
            target.Add("roles.heading.display.size", "2.75rem");
            target.Add("roles.heading.h1.size", "2.125rem");
            target.Add("roles.heading.h2.size", "1.75rem");
            target.Add("roles.heading.h3.size", "1.5rem");
            target.Add("roles.heading.h4.size", "1.25rem");
            target.Add("roles.label.size", "0.875rem");
        }

        /// <summary>
        /// Same wrap-and-return pattern as CreateCoreResources, here over PopulateTypography.
        /// </summary>
        public static ResourceDictionary CreateTypography(IServiceProvider serviceProvider)
        {
            var resources = new ResourceDictionary();
            PopulateTypography(serviceProvider, resources);
            return resources;
        }

        /// <summary>
        /// Spacing values are plain doubles. For steps 1 to 8 the kendo and scale series hold the
        /// same numbers: steps of 4 up to 24 at step 6, then 32 and 40.
        /// </summary>
        public static void PopulateSpacing(IServiceProvider serviceProvider, ResourceDictionary target)
        {
            // Sized for the 25 keys below.
            target.EnsureCapacity(target.Count + 25);
            target.Add("spacing.kendo.1", 4d);
            target.Add("spacing.kendo.2", 8d);
            target.Add("spacing.kendo.3", 12d);
            target.Add("spacing.kendo.4", 16d);
            target.Add("spacing.kendo.5", 20d);
            target.Add("spacing.kendo.6", 24d);
            target.Add("spacing.kendo.7", 32d);
            target.Add("spacing.kendo.8", 40d);
            target.Add("spacing.scale.0", 0d);
            target.Add("spacing.scale.1", 4d);
            target.Add("spacing.scale.2", 8d);
            target.Add("spacing.scale.3", 12d);
            target.Add("spacing.scale.4", 16d);
            target.Add("spacing.scale.5", 20d);
            target.Add("spacing.scale.6", 24d);
            target.Add("spacing.scale.7", 32d);
            target.Add("spacing.scale.8", 40d);
            // Semantic spacing copies scale values by literal, not by reference: inline.md and
            // stack.default are both 12, the same as spacing.scale.3.
            target.Add("spacing.semantic.spacing.container.padding", 20d);
            target.Add("spacing.semantic.spacing.inline.lg", 16d);
            target.Add("spacing.semantic.spacing.inline.md", 12d);
            target.Add("spacing.semantic.spacing.inline.sm", 8d);
            target.Add("spacing.semantic.spacing.inline.xs", 4d);
            target.Add("spacing.semantic.spacing.stack.default", 12d);
            target.Add("spacing.semantic.spacing.stack.relaxed", 16d);
            target.Add("spacing.semantic.spacing.stack.tight", 8d);
        }

        public static ResourceDictionary CreateSpacing(IServiceProvider serviceProvider)
        {
            var resources = new ResourceDictionary();
            PopulateSpacing(serviceProvider, resources);
            return resources;
        }

        /// <summary>
        /// Radius values mix types. none, pill and chip are doubles, and the rest are strings
        /// holding var(...) references that this code stores but never resolves.
        /// </summary>
        public static void PopulateRadius(IServiceProvider serviceProvider, ResourceDictionary target)
        {
            target.EnsureCapacity(target.Count + 11);
            target.Add("radius.lg", "var(--kendo-border-radius-lg)");
            target.Add("radius.md", "var(--kendo-border-radius-md)");
            target.Add("radius.none", 0d);
            // pill and the chip alias both hold 9999 as a number, not a string.
            target.Add("radius.pill", 9999d);
            target.Add("radius.semantic.radius.card", "var(--kendo-border-radius-lg)");
            target.Add("radius.semantic.radius.chip", 9999d);
            target.Add("radius.semantic.radius.control", "var(--kendo-border-radius-md)");
            target.Add("radius.semantic.radius.dialog", "var(--kendo-border-radius-xl)");
            target.Add("radius.semantic.radius.panel", "var(--kendo-border-radius-lg)");
            target.Add("radius.sm", "var(--kendo-border-radius-sm)");
            target.Add("radius.xl", "var(--kendo-border-radius-xl)");
        }

        public static ResourceDictionary CreateRadius(IServiceProvider serviceProvider)
        {
            var resources = new ResourceDictionary();
            PopulateRadius(serviceProvider, resources);
            return resources;
        }

        /// <summary>
        /// Level 0 and the surface alias are the string "none". Levels 1–4 and the other semantic
        /// aliases are var(...) reference strings, and the three shadow entries are rgba colour
        /// strings, all stored as text.
        /// </summary>
        public static void PopulateElevation(IServiceProvider serviceProvider, ResourceDictionary target)
        {
            target.EnsureCapacity(target.Count + 13);
            target.Add("elevation.default", "var(--kendo-elevation-2)");
            target.Add("elevation.levels.0", "none");
            target.Add("elevation.levels.1", "var(--kendo-elevation-1)");
            target.Add("elevation.levels.2", "var(--kendo-elevation-2)");
            target.Add("elevation.levels.3", "var(--kendo-elevation-3)");
            target.Add("elevation.levels.4", "var(--kendo-elevation-4)");
            target.Add("elevation.semantic.elevation.card", "var(--kendo-elevation-2)");
            target.Add("elevation.semantic.elevation.dialog", "var(--kendo-elevation-3)");
            target.Add("elevation.semantic.elevation.overlay", "var(--kendo-elevation-4)");
            target.Add("elevation.semantic.elevation.surface", "none");
            target.Add("elevation.shadowLight", "rgba(20, 20, 20, 0.08)");
            target.Add("elevation.shadowMedium", "rgba(20, 20, 20, 0.12)");
            target.Add("elevation.shadowStrong", "rgba(20, 20, 20, 0.18)");
        }

        public static ResourceDictionary CreateElevation(IServiceProvider serviceProvider)
        {
            var resources = new ResourceDictionary();
            PopulateElevation(serviceProvider, resources);
            return resources;
        }

        /// <summary>
        /// Every motion value is a string: durations keep their "ms" suffix (fast is "120ms",
        /// slower is "420ms"), and easings are either var(...) references or "linear".
        /// </summary>
        public static void PopulateMotion(IServiceProvider serviceProvider, ResourceDictionary target)
        {
            target.EnsureCapacity(target.Count + 17);
            target.Add("motion.component.dismiss.duration", "120ms");
            target.Add("motion.component.dismiss.easing", "var(--kendo-easing-out)");
            target.Add("motion.component.expand.duration", "180ms");
            target.Add("motion.component.expand.easing", "var(--kendo-easing-in)");
            target.Add("motion.component.hover.duration", "120ms");
            target.Add("motion.component.hover.easing", "var(--kendo-easing)");
            target.Add("motion.duration.fast", "120ms");
            target.Add("motion.duration.instant", "0ms");
            target.Add("motion.duration.normal", "180ms");
            target.Add("motion.duration.slow", "280ms");
            target.Add("motion.duration.slower", "420ms");
            target.Add("motion.easing.emphasized", "var(--kendo-easing-in-out)");
            target.Add("motion.easing.enter", "var(--kendo-easing-in)");
            target.Add("motion.easing.exit", "var(--kendo-easing-out)");
            target.Add("motion.easing.standard", "var(--kendo-easing)");
            // The reduced pair sets duration to "0ms" and easing to "linear".
            target.Add("motion.reduced.duration", "0ms");
            target.Add("motion.reduced.easing", "linear");
        }

        public static ResourceDictionary CreateMotion(IServiceProvider serviceProvider)
        {
            var resources = new ResourceDictionary();
            PopulateMotion(serviceProvider, resources);
            return resources;
        }

        /// <summary>
        /// Marked unsafe because the deferred entries below take the address of static factory
        /// methods as function pointers. The context is seeded with ThemeStyles.Singleton and a
        /// base resource URI, and then the target and the new dictionary are pushed onto its parent
        /// stack in build order.
        /// </summary>
        public static unsafe void PopulateTheme(IServiceProvider serviceProvider, Styles target)
        {
            var ctx = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { ThemeStyles.Singleton }, "avares://Core.Avalonia/Styles/Theme.axaml");
            ctx.RootObject = target;
            ctx.IntermediateRoot = target;
            ctx.PushParent(target);

            var resources = new ResourceDictionary();
            ctx.PushParent(resources);
            // The reserved count covers only the six AddDeferred keys, since merged dictionaries
            // sit in MergedDictionaries and not among the dictionary's own entries.
            resources.EnsureCapacity(resources.Count + 6);
            // The result of Build is cast to IResourceProvider, so a different return type throws
            // InvalidCastException. Each merged dictionary gets its own fresh root service
            // provider from the same context.
            resources.MergedDictionaries.Add((IResourceProvider)Build(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(ctx)));
            // Merge order is kept in MergedDictionaries. Avalonia checks the dictionary's own keys
            // first and then searches merged dictionaries from the last added back, so a key
            // repeated across them resolves to the later one.
            resources.MergedDictionaries.Add(CreateCoreResources(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(ctx)));
            resources.MergedDictionaries.Add(CreateTypography(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(ctx)));
            resources.MergedDictionaries.Add(CreateSpacing(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(ctx)));
            resources.MergedDictionaries.Add(CreateRadius(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(ctx)));
            resources.MergedDictionaries.Add(CreateElevation(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(ctx)));
            resources.MergedDictionaries.Add(CreateMotion(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(ctx)));
            // AddDeferred stores a factory instead of a value. The pointer to
            // BrushFactories.SemanticSurfaceBrush is passed as nint together with ctx, so the
            // brush is made only when Core.Surface is first looked up.
            resources.AddDeferred("Core.Surface", XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<IServiceProvider, object>)(&BrushFactories.SemanticSurfaceBrush), ctx));
            // Key names and factory names differ: Core.Panel is backed by SemanticSurfaceAltBrush.
            resources.AddDeferred("Core.Panel", XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<IServiceProvider, object>)(&BrushFactories.SemanticSurfaceAltBrush), ctx));
            resources.AddDeferred("Core.Text.Primary", XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<IServiceProvider, object>)(&BrushFactories.SemanticTextBrush), ctx));
            resources.AddDeferred("Core.Text.Secondary", XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<IServiceProvider, object>)(&BrushFactories.SemanticTextSecondaryBrush), ctx));
            resources.AddDeferred("Core.Brand.Primary", XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<IServiceProvider, object>)(&BrushFactories.BrandPrimaryBrush), ctx));
            resources.AddDeferred("Core.Border", XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<IServiceProvider, object>)(&BrushFactories.SemanticBorderBrush), ctx));
            // Pops the dictionary pushed earlier. Pushes and pops pair up, so this pop must come
            // before the target's own pop below.
            ctx.PopParent();

            // The merged dictionary becomes the Styles' resources before the FluentTheme, built
            // from the same context, is added as a child.
            target.Resources = resources;
            target.Add(new FluentTheme(ctx));
            // Pops the target and leaves the parent stack as it started; Complete then closes the
            // name scope once every object has been added.
            ctx.PopParent();
            ctx.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Returns a fresh Styles filled by PopulateTheme, with the service provider passed
        /// straight through.
        /// </summary>
        public static Styles CreateTheme(IServiceProvider serviceProvider)
        {
            var styles = new Styles();
            PopulateTheme(serviceProvider, styles);
            return styles;
        }
    }
}
