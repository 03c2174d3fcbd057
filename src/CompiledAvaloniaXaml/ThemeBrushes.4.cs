/*
 * Builds Avalonia resource dictionaries for a desktop launcher theme and for elevation, motion and
 * radius design tokens. Each Populate method fills a dictionary the caller supplies. Each matching
 * Create method makes a new dictionary, passes it to the Populate method and returns it, so the
 * same entries can be merged into an existing dictionary or handed out fresh. The desktop theme
 * first merges two dictionaries from other members of this partial class. It then registers a
 * light and a dark dictionary that bind the same launcher brush keys to different builder methods,
 * created lazily. The token methods store fixed literal values directly.
 */
using System;
using Avalonia.Controls;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeBrushes
    {
        /// <summary>
        /// Fills the dictionary in place: first the merged base dictionaries, then one theme
        /// dictionary per variant. ThemeDictionaries.Add rejects a variant that is already present,
        /// so a second call on the same dictionary throws when it reaches the light entry.
        /// CreateDesktopTheme avoids that by starting from an empty dictionary.
        /// </summary>
        public static void PopulateDesktopTheme(IServiceProvider serviceProvider, ResourceDictionary dictionary)
        {
            // The results of Build and CreateCoreTheme are cast to IResourceProvider so they can
            // be placed in MergedDictionaries. The cast throws InvalidCastException if either
            // result does not implement that interface.
            dictionary.MergedDictionaries.Add((IResourceProvider)Build(serviceProvider));
            dictionary.MergedDictionaries.Add((IResourceProvider)CreateCoreTheme(serviceProvider));

            // Light variant. Setting Key through IThemeVariantProvider tags this dictionary with
            // the variant it serves, which matches the ThemeVariant it is stored under at the end
            // of this block.
            var light = new ResourceDictionary();
            ((IThemeVariantProvider)light).Key = ThemeVariant.Light;
            // AddDeferred stores a factory instead of a brush, so the BrushBuilders3 method runs
            // only when the key is first looked up. The lambda ignores its argument and captures
            // serviceProvider from this call, so every deferred builder later receives this
            // provider.
            light.AddDeferred("LauncherSidebarBackgroundBrush", _ => BrushBuilders3.BuildSidebarBackgroundBrush(serviceProvider));
            light.AddDeferred("LauncherSidebarBorderBrush", _ => BrushBuilders3.BuildSemanticBorderBrushFirst(serviceProvider));
            // Within this method each builder method is bound to exactly one key. Repointing one
            // key therefore means editing only its own line, and the other brand-primary keys stay
            // as they are.
            light.AddDeferred("LauncherSidebarButtonActiveBackgroundBrush", _ => BrushBuilders3.BuildBrandPrimaryBrushFirst(serviceProvider));
            light.AddDeferred("LauncherSidebarButtonActiveBorderBrush", _ => BrushBuilders3.BuildBrandPrimaryBrushSecond(serviceProvider));
            light.AddDeferred("LauncherSidebarButtonInactiveBackgroundBrush", _ => BrushBuilders3.BuildSemanticSurfaceAltBrushFirst(serviceProvider));
            light.AddDeferred("LauncherCardBackgroundBrush", _ => BrushBuilders3.BuildSemanticSurfaceBrushFirst(serviceProvider));
            light.AddDeferred("LauncherCardBorderBrush", _ => BrushBuilders3.BuildSemanticBorderBrushSecond(serviceProvider));
            light.AddDeferred("LauncherToolbarBackgroundBrush", _ => BrushBuilders3.BuildSemanticSurfaceBrushSecond(serviceProvider));
            light.AddDeferred("LauncherStatusBarBackgroundBrush", _ => BrushBuilders3.BuildSemanticSurfaceAltBrushSecond(serviceProvider));
            light.AddDeferred("LauncherTextPrimaryBrush", _ => BrushBuilders3.BuildSemanticTextBrushFirst(serviceProvider));
            light.AddDeferred("LauncherTextSecondaryBrush", _ => BrushBuilders3.BuildSemanticTextSecondaryBrush(serviceProvider));
            light.AddDeferred("LauncherTextTertiaryBrush", _ => BrushBuilders3.BuildSemanticMutedBrush(serviceProvider));
            light.AddDeferred("LauncherAccentBrush", _ => BrushBuilders3.BuildBrandPrimaryBrushThird(serviceProvider));
            light.AddDeferred("LauncherIconOnAccentBrush", _ => BrushBuilders3.BuildSemanticTextInverseBrushFirst(serviceProvider));
            light.AddDeferred("LauncherIconOnSidebarBrush", _ => BrushBuilders3.BuildSemanticTextBrushSecond(serviceProvider));
            light.AddDeferred("LauncherErrorBannerBackgroundBrush", _ => BrushBuilders3.BuildStateErrorBrushFirst(serviceProvider));
            light.AddDeferred("LauncherErrorBannerForegroundBrush", _ => BrushBuilders3.BuildSemanticTextInverseBrushSecond(serviceProvider));
            light.AddDeferred("LauncherStatusDotRunningBrush", _ => BrushBuilders3.BuildStateSuccessBrush(serviceProvider));
            light.AddDeferred("LauncherStatusDotStoppedBrush", _ => BrushBuilders3.BuildStateErrorBrushSecond(serviceProvider));
            light.AddDeferred("LauncherStatusDotBorderBrush", _ => BrushBuilders3.BuildSemanticBorderStrongBrush(serviceProvider));
            light.AddDeferred("LauncherAddButtonBackgroundBrush", _ => BrushBuilders3.BuildSemanticSurfaceAltBrushThird(serviceProvider));
            light.AddDeferred("LauncherAddButtonIconBrush", _ => BrushBuilders3.BuildSemanticTextBrushThird(serviceProvider));
            light.AddDeferred("LauncherCodeBlockBackgroundBrush", _ => BrushBuilders3.BuildSemanticSurfaceAltBrushFourth(serviceProvider));
            // Stored under ThemeVariant.Light. This is the dictionary consulted for these 23 keys
            // while the Light variant is active.
            dictionary.ThemeDictionaries.Add(ThemeVariant.Light, light);

            // Dark variant with the same 23 keys in the same order as the light block, each bound
            // to a different builder. A key added to one block but not the other would be absent
            // from the other variant's dictionary.
            var dark = new ResourceDictionary();
            ((IThemeVariantProvider)dark).Key = ThemeVariant.Dark;
            dark.AddDeferred("LauncherSidebarBackgroundBrush", _ => BrushBuilders3.BuildSemanticSurfaceAltBrushFifth(serviceProvider));
            dark.AddDeferred("LauncherSidebarBorderBrush", _ => BrushBuilders3.BuildSemanticBorderBrushThird(serviceProvider));
            dark.AddDeferred("LauncherSidebarButtonActiveBackgroundBrush", _ => BrushBuilders3.BuildBrandPrimaryBrushFourth(serviceProvider));
            dark.AddDeferred("LauncherSidebarButtonActiveBorderBrush", _ => BrushBuilders3.BuildBrandPrimaryBrushFifth(serviceProvider));
            dark.AddDeferred("LauncherSidebarButtonInactiveBackgroundBrush", _ => BrushBuilders3.BuildSemanticSurfaceAltBrushSixth(serviceProvider));
            dark.AddDeferred("LauncherCardBackgroundBrush", _ => BrushBuilders3.BuildSemanticSurfaceBrushThird(serviceProvider));
            dark.AddDeferred("LauncherCardBorderBrush", _ => BrushBuilders3.BuildSemanticBorderBrushFourth(serviceProvider));
            dark.AddDeferred("LauncherToolbarBackgroundBrush", _ => BrushBuilders3.BuildSemanticSurfaceBrushFourth(serviceProvider));
            dark.AddDeferred("LauncherStatusBarBackgroundBrush", _ => BrushBuilders3.BuildSemanticSurfaceAltBrushSeventh(serviceProvider));
            dark.AddDeferred("LauncherTextPrimaryBrush", _ => BrushBuilders3.BuildDarkTextPrimaryBrush(serviceProvider));
            dark.AddDeferred("LauncherTextSecondaryBrush", _ => BrushBuilders3.BuildDarkTextSecondaryBrush(serviceProvider));
            dark.AddDeferred("LauncherTextTertiaryBrush", _ => BrushBuilders3.BuildDarkTextTertiaryBrush(serviceProvider));
            dark.AddDeferred("LauncherAccentBrush", _ => BrushBuilders3.BuildDarkAccentBrush(serviceProvider));
            dark.AddDeferred("LauncherIconOnAccentBrush", _ => BrushBuilders3.BuildDarkIconOnAccentBrush(serviceProvider));
            dark.AddDeferred("LauncherIconOnSidebarBrush", _ => BrushBuilders3.BuildDarkIconOnSidebarBrush(serviceProvider));
            dark.AddDeferred("LauncherErrorBannerBackgroundBrush", _ => BrushBuilders3.BuildDarkErrorBannerBackgroundBrush(serviceProvider));
            dark.AddDeferred("LauncherErrorBannerForegroundBrush", _ => BrushBuilders3.BuildDarkErrorBannerForegroundBrush(serviceProvider));
            dark.AddDeferred("LauncherStatusDotRunningBrush", _ => BrushBuilders3.BuildDarkStatusDotRunningBrush(serviceProvider));
            dark.AddDeferred("LauncherStatusDotStoppedBrush", _ => BrushBuilders3.BuildDarkStatusDotStoppedBrush(serviceProvider));
            dark.AddDeferred("LauncherStatusDotBorderBrush", _ => BrushBuilders3.BuildDarkStatusDotBorderBrush(serviceProvider));
            dark.AddDeferred("LauncherAddButtonBackgroundBrush", _ => BrushBuilders3.BuildDarkAddButtonBackgroundBrush(serviceProvider));
            dark.AddDeferred("LauncherAddButtonIconBrush", _ => BrushBuilders3.BuildDarkAddButtonIconBrush(serviceProvider));
            dark.AddDeferred("LauncherCodeBlockBackgroundBrush", _ => BrushBuilders3.BuildDarkCodeBlockBackgroundBrush(serviceProvider));
            // Stored under ThemeVariant.Dark. Like the light Add, it throws if the target
            // dictionary already holds an entry for this variant.
            dictionary.ThemeDictionaries.Add(ThemeVariant.Dark, dark);
        }

        /// <summary>
        /// Because the dictionary is new and empty, the Adds in PopulateDesktopTheme cannot
        /// collide. Each call creates its own light and dark dictionaries and its own deferred
        /// factories.
        /// </summary>
        public static ResourceDictionary CreateDesktopTheme(IServiceProvider serviceProvider)
        {
            var dictionary = new ResourceDictionary();
            PopulateDesktopTheme(serviceProvider, dictionary);
            return dictionary;
        }

        /// <summary>
        /// Adds 13 fixed entries. Every value is a string of CSS-style text: a var(...) reference,
        /// none, or an rgba color. None is an Avalonia shadow or Color object, so a consumer must
        /// convert the value itself.
        /// </summary>
        public static void PopulateElevationTokens(IServiceProvider serviceProvider, ResourceDictionary dictionary)
        {
            dictionary.Add("elevation.default", "var(--kendo-elevation-2)");
            dictionary.Add("elevation.levels.0", "none");
            dictionary.Add("elevation.levels.1", "var(--kendo-elevation-1)");
            dictionary.Add("elevation.levels.2", "var(--kendo-elevation-2)");
            dictionary.Add("elevation.levels.3", "var(--kendo-elevation-3)");
            dictionary.Add("elevation.levels.4", "var(--kendo-elevation-4)");
            // The semantic entries repeat numeric levels as separate literals: card matches
            // default and level 2, dialog matches level 3, overlay matches level 4, and surface
            // matches level 0's none. Changing a level does not update them.
            dictionary.Add("elevation.semantic.elevation.card", "var(--kendo-elevation-2)");
            dictionary.Add("elevation.semantic.elevation.dialog", "var(--kendo-elevation-3)");
            dictionary.Add("elevation.semantic.elevation.overlay", "var(--kendo-elevation-4)");
            dictionary.Add("elevation.semantic.elevation.surface", "none");
            // The three shadow colors share the channels 20, 20, 20 and differ only in alpha:
            // 0.08, 0.12 and 0.18.
            dictionary.Add("elevation.shadowLight", "rgba(20, 20, 20, 0.08)");
            dictionary.Add("elevation.shadowMedium", "rgba(20, 20, 20, 0.12)");
            dictionary.Add("elevation.shadowStrong", "rgba(20, 20, 20, 0.18)");
        }

        /// <summary>
        /// Starts from a new dictionary, so repeated calls never hit duplicate keys.
        /// </summary>
        public static ResourceDictionary CreateElevationTokens(IServiceProvider serviceProvider)
        {
            var dictionary = new ResourceDictionary();
            PopulateElevationTokens(serviceProvider, dictionary);
            return dictionary;
        }

        /// <summary>
        /// Durations are strings with an ms suffix, not TimeSpan values. A consumer that needs a
        /// TimeSpan must parse them, for example turning "180ms" into 180 milliseconds. The easing
        /// values are likewise plain strings.
        /// </summary>
        public static void PopulateMotionTokens(IServiceProvider serviceProvider, ResourceDictionary dictionary)
        {
            dictionary.Add("motion.component.dismiss.duration", "120ms");
            dictionary.Add("motion.component.dismiss.easing", "var(--kendo-easing-out)");
            dictionary.Add("motion.component.expand.duration", "180ms");
            dictionary.Add("motion.component.expand.easing", "var(--kendo-easing-in)");
            dictionary.Add("motion.component.hover.duration", "120ms");
            dictionary.Add("motion.component.hover.easing", "var(--kendo-easing)");
            // The duration scale runs instant 0, fast 120, normal 180, slow 280 and slower 420 ms.
            // The component entries above reuse these numbers as their own literals: hover and
            // dismiss use 120, expand uses 180. Editing the scale therefore leaves them unchanged.
            dictionary.Add("motion.duration.fast", "120ms");
            dictionary.Add("motion.duration.instant", "0ms");
            dictionary.Add("motion.duration.normal", "180ms");
            dictionary.Add("motion.duration.slow", "280ms");
            dictionary.Add("motion.duration.slower", "420ms");
            dictionary.Add("motion.easing.emphasized", "var(--kendo-easing-in-out)");
            dictionary.Add("motion.easing.enter", "var(--kendo-easing-in)");
            dictionary.Add("motion.easing.exit", "var(--kendo-easing-out)");
            dictionary.Add("motion.easing.standard", "var(--kendo-easing)");
            // The reduced-motion pair combines 0ms with linear easing, so an animation driven by
            // these two entries finishes immediately.
            dictionary.Add("motion.reduced.duration", "0ms");
            dictionary.Add("motion.reduced.easing", "linear");
        }

        public static ResourceDictionary CreateMotionTokens(IServiceProvider serviceProvider)
        {
            var dictionary = new ResourceDictionary();
            PopulateMotionTokens(serviceProvider, dictionary);
            return dictionary;
        }

        /// <summary>
        /// Values have mixed types. Most are var(...) strings, but none, pill and the chip entry
        /// are boxed doubles (0 and 9999). A consumer reading the card entry gets a string while
        /// the chip entry gives a double, so a cast written for one type fails for the other.
        /// </summary>
        public static void PopulateRadiusTokens(IServiceProvider serviceProvider, ResourceDictionary dictionary)
        {
            dictionary.Add("radius.lg", "var(--kendo-border-radius-lg)");
            dictionary.Add("radius.md", "var(--kendo-border-radius-md)");
            dictionary.Add("radius.none", 0d);
            // Pill and chip carry the same 9999 as separate literals, so changing one leaves the
            // other as it is.
            dictionary.Add("radius.pill", 9999d);
            dictionary.Add("radius.semantic.radius.card", "var(--kendo-border-radius-lg)");
            dictionary.Add("radius.semantic.radius.chip", 9999d);
            dictionary.Add("radius.semantic.radius.control", "var(--kendo-border-radius-md)");
            dictionary.Add("radius.semantic.radius.dialog", "var(--kendo-border-radius-xl)");
            dictionary.Add("radius.semantic.radius.panel", "var(--kendo-border-radius-lg)");
            dictionary.Add("radius.sm", "var(--kendo-border-radius-sm)");
            dictionary.Add("radius.xl", "var(--kendo-border-radius-xl)");
        }

        /// <summary>
        /// Same pattern as the other Create methods: a fresh dictionary filled by
        /// PopulateRadiusTokens and returned.
        /// </summary>
        public static ResourceDictionary CreateRadiusTokens(IServiceProvider serviceProvider)
        {
            var dictionary = new ResourceDictionary();
            PopulateRadiusTokens(serviceProvider, dictionary);
            return dictionary;
        }
    }
}
