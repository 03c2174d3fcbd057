/*
 * Builds solid colour brushes for a theme by looking up colour tokens such as "semantic.border" or
 * "brand.primary" as static resources through the supplied service provider. Every public builder
 * is a one-line forwarder to the private CreateColorBrush helper with a fixed key, so many
 * builders share a key and differ only in name. The service provider carries the lookup context,
 * so which colour a builder gets depends on the resources reachable from where it is invoked.
 */
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using System;


namespace CompiledAvaloniaXaml;

public partial class ThemeBrushes
{
    private partial class BrushBuilders3
    {
        /// <summary>
        /// Each call returns a new brush, so the numbered variants that share a key still produce
        /// separate objects; changing the colour on one brush leaves any other brush built from the
        /// same token unchanged.
        /// </summary>
        public static object BuildSemanticBorderBrushFirst(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.border");

        /// <summary>
        /// Five numbered builders and BuildDarkAccentBrush all resolve "brand.primary". Changing
        /// that one colour resource affects every brush built after the change, while brushes
        /// already built keep the colour they copied.
        /// </summary>
        public static object BuildBrandPrimaryBrushFirst(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "brand.primary");

        public static object BuildBrandPrimaryBrushSecond(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "brand.primary");

        /// <summary>
        /// "semantic.surface-alt" is the most shared key here: seven numbered builders plus the
        /// sidebar, add-button and code-block background builders resolve it.
        /// </summary>
        public static object BuildSemanticSurfaceAltBrushFirst(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.surface-alt");

        public static object BuildSemanticSurfaceBrushFirst(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.surface");

        public static object BuildSemanticBorderBrushSecond(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.border");

        public static object BuildSemanticSurfaceBrushSecond(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.surface");

        public static object BuildSemanticSurfaceAltBrushSecond(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.surface-alt");

        public static object BuildSemanticTextBrushFirst(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.text");

        /// <summary>
        /// "semantic.text-secondary" is read by this builder and BuildDarkTextSecondaryBrush only,
        /// so those two always agree in colour.
        /// </summary>
        public static object BuildSemanticTextSecondaryBrush(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.text-secondary");

        public static object BuildSemanticMutedBrush(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.muted");

        public static object BuildBrandPrimaryBrushThird(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "brand.primary");

        public static object BuildSemanticTextInverseBrushFirst(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.text-inverse");

        public static object BuildSemanticTextBrushSecond(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.text");

        public static object BuildStateErrorBrushFirst(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "state.error");

        public static object BuildSemanticTextInverseBrushSecond(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.text-inverse");

        public static object BuildStateSuccessBrush(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "state.success");

        public static object BuildStateErrorBrushSecond(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "state.error");

        public static object BuildSemanticBorderStrongBrush(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.border-strong");

        public static object BuildSemanticSurfaceAltBrushThird(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.surface-alt");

        public static object BuildSemanticTextBrushThird(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.text");

        public static object BuildSemanticSurfaceAltBrushFourth(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.surface-alt");

        public static object BuildSemanticSurfaceAltBrushFifth(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.surface-alt");

        public static object BuildSemanticBorderBrushThird(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.border");

        public static object BuildBrandPrimaryBrushFourth(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "brand.primary");

        public static object BuildBrandPrimaryBrushFifth(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "brand.primary");

        public static object BuildSemanticSurfaceAltBrushSixth(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.surface-alt");

        public static object BuildSemanticSurfaceBrushThird(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.surface");

        public static object BuildSemanticBorderBrushFourth(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.border");

        public static object BuildSemanticSurfaceBrushFourth(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.surface");

        public static object BuildSemanticSurfaceAltBrushSeventh(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.surface-alt");

        /// <summary>
        /// The light sidebar background takes the surface-alt colour, as its dark counterpart does.
        /// </summary>
        public static object BuildSidebarBackgroundBrush(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.surface-alt");

        /// <summary>
        /// No darker palette exists, so each dark builder resolves the token of its light
        /// counterpart.
        /// </summary>
        public static object BuildDarkTextPrimaryBrush(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.text");

        public static object BuildDarkTextSecondaryBrush(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.text-secondary");

        /// <summary>
        /// Tertiary text uses the "semantic.muted" token, the same token BuildSemanticMutedBrush
        /// reads, so tertiary and muted text always share a colour.
        /// </summary>
        public static object BuildDarkTextTertiaryBrush(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.muted");

        public static object BuildDarkAccentBrush(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "brand.primary");

        public static object BuildDarkIconOnAccentBrush(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.text-inverse");

        /// <summary>
        /// The sidebar icon resolves "semantic.text", so it always matches the primary text colour
        /// from BuildDarkTextPrimaryBrush.
        /// </summary>
        public static object BuildDarkIconOnSidebarBrush(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.text");

        public static object BuildDarkErrorBannerBackgroundBrush(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "state.error");

        /// <summary>
        /// Reads the same "semantic.text-inverse" token as BuildDarkIconOnAccentBrush, so text on
        /// the error banner and icons on the accent colour share one colour.
        /// </summary>
        public static object BuildDarkErrorBannerForegroundBrush(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.text-inverse");

        public static object BuildDarkStatusDotRunningBrush(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "state.success");

        /// <summary>
        /// Shares "state.error" with BuildDarkErrorBannerBackgroundBrush, so the stopped dot and
        /// the banner background cannot be given different colours without adding a new key.
        /// </summary>
        public static object BuildDarkStatusDotStoppedBrush(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "state.error");

        /// <summary>
        /// "semantic.border-strong" is read only here and by BuildSemanticBorderStrongBrush.
        /// </summary>
        public static object BuildDarkStatusDotBorderBrush(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.border-strong");

        public static object BuildDarkAddButtonBackgroundBrush(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.surface-alt");

        public static object BuildDarkAddButtonIconBrush(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.text");

        public static object BuildDarkCodeBlockBackgroundBrush(IServiceProvider serviceProvider) =>
            CreateColorBrush(serviceProvider, "semantic.surface-alt");

        /// <summary>
        /// Resolves resourceKey as a static resource and wraps the result in a new brush. For
        /// example, BuildStateErrorBrushFirst passes "state.error"; if that resource is a Color,
        /// the returned brush carries that Color.
        /// </summary>
        private static SolidColorBrush CreateColorBrush(IServiceProvider serviceProvider, string resourceKey)
        {
            // The brush is created before the lookup so a brush is still returned when the lookup
            // yields no Color.
            var brush = new SolidColorBrush();
            // A static resource is read once, when the builder runs, and is not tracked
            // afterwards.
            var resource = new StaticResourceExtension(resourceKey).ProvideValue(serviceProvider);
            // Only a Color value is accepted; if the key holds anything else, such as a brush, the
            // colour is not set and the brush keeps whatever colour the parameterless constructor
            // gave it.
            if (resource is Color color)
            {
                // Color is a struct, so the value is copied and the brush keeps no link to the
                // resource it came from.
                brush.Color = color;
            }
            // The return type is SolidColorBrush, while each public builder returns it as object.
            return brush;
        }
    }
}
