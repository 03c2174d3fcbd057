/*
 * Maps each named theme brush to a lookup key. Every static method takes the caller's
 * IServiceProvider and passes it to CreateBrush along with a fixed dotted key string. It then
 * returns whatever that call produces, typed only as object. The methods share no state and can be
 * called in any order, since the key string is the only thing that differs between them. Keys
 * follow a group.name pattern (brand, semantic, state), and numbered variants append a further .N
 * segment.
 */
using System;

namespace CompiledAvaloniaXaml;

public partial class ThemeBrushes
{
    private partial class BrushFactories
    {
        /// <summary>
        /// Each method name is its key in PascalCase with Brush appended, and with dots and hyphens
        /// dropped. For example, brand.accent gives BrandAccentBrush and semantic.border-strong
        /// gives SemanticBorderStrongBrush.
        /// </summary>
        public static object BrandAccentBrush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "brand.accent");

        public static object BrandInfoBrush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "brand.info");

        public static object BrandPrimaryBrush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "brand.primary");

        /// <summary>
        /// The primary-active and primary-hover keys share the brand.primary prefix but are
        /// separate full strings, so each is its own lookup rather than a change applied to the
        /// primary brush.
        /// </summary>
        public static object BrandPrimaryActiveBrush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "brand.primary-active");

        public static object BrandPrimaryHoverBrush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "brand.primary-hover");

        public static object SemanticBorderBrush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "semantic.border");

        public static object SemanticBorderStrongBrush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "semantic.border-strong");

        public static object SemanticFocusRingColorBrush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "semantic.focus-ring-color");

        public static object SemanticMutedBrush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "semantic.muted");

        public static object SemanticSurfaceBrush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "semantic.surface");

        public static object SemanticSurfaceAltBrush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "semantic.surface-alt");

        public static object SemanticTextBrush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "semantic.text");

        public static object SemanticTextInverseBrush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "semantic.text-inverse");

        public static object SemanticTextSecondaryBrush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "semantic.text-secondary");

        /// <summary>
        /// The unnumbered state.error and the numbered state.error.1 are distinct keys, so they are
        /// two separate lookups.
        /// </summary>
        public static object StateErrorBrush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "state.error");

        /// <summary>
        /// The methods are listed in ordinal name order. As a result, StateError10Brush through
        /// StateError15Brush sit between StateError1Brush and StateError2Brush rather than in
        /// numeric order.
        /// </summary>
        public static object StateError1Brush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "state.error.1");

        public static object StateError10Brush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "state.error.10");

        public static object StateError11Brush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "state.error.11");

        public static object StateError12Brush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "state.error.12");

        public static object StateError13Brush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "state.error.13");

        public static object StateError14Brush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "state.error.14");

        public static object StateError15Brush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "state.error.15");

        public static object StateError2Brush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "state.error.2");

        public static object StateError3Brush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "state.error.3");

        public static object StateError4Brush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "state.error.4");

        public static object StateError5Brush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "state.error.5");

        public static object StateError6Brush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "state.error.6");

        public static object StateError7Brush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "state.error.7");

        public static object StateError8Brush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "state.error.8");

        public static object StateError9Brush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "state.error.9");

        /// <summary>
        /// The info group follows the same pattern as the error group: an unnumbered key here, then
        /// a numbered state.info.1 variant below.
        /// </summary>
        public static object StateInfoBrush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "state.info");

        public static object StateInfo1Brush(IServiceProvider serviceProvider) => CreateBrush(serviceProvider, "state.info.1");
    }
}
