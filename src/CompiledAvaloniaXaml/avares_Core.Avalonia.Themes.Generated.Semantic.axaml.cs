/*
 * Fills a caller-supplied Avalonia ResourceDictionary with a fixed theme vocabulary: 78 colour
 * keys, each paired with a "brush."-prefixed key whose value a static method produces lazily, plus
 * 25 plain number and text keys for borders, elevation, focus ring, layout, radius and spacing.
 * Populate is the single entry point. It builds one XAML runtime context and brackets every
 * insertion between PushParent and PopParent on it. The same context is handed to every
 * deferred-entry helper as its service provider. After the last entry, the context's name scope is
 * attached when the root is a styled element, and then completed. Colour values are written as
 * literals, so equal shades under different keys are separate copies, not references to one
 * another.
 */
using System;
namespace CompiledAvaloniaXaml
{
    public partial class ThemeBrushes
    {
        public static unsafe void Populate(global::System.IServiceProvider sp, global::Avalonia.Controls.ResourceDictionary @as)
        {
            // The context is built from the caller's provider, a one-element object array holding
            // ThemeBrushes.SharedValues.Singleton, and the avares URI of the theme document. This
            // single instance is later passed to every DeferredTransformationFactoryV3 call, so
            // whatever those factories resolve through their provider goes through it.
            var context = new global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>((global::System.IServiceProvider)sp, new object[]{(object)ThemeBrushes.SharedValues.Singleton}, "avares://Core.Avalonia/Themes/Generated/Semantic.axaml");
            // The root and the intermediate root are both the target dictionary, because the
            // dictionary itself is the top of the document. Code that reads either property from
            // this context gets @as.
            context.RootObject = @as;
            context.IntermediateRoot = @as;
            // __parent0 keeps the original root untouched for the name-scope step at the end,
            // while __parent1 is reassigned below.
            var __parent0 = @as;
            var __parent1 = __parent0;
            // The dictionary is the current parent for the whole span of insertions. This push is
            // balanced by the PopParent after the final AddDeferred.
            context.PushParent(__parent1);
            // obj2 holds the typed reference that every Add and AddDeferred call uses. __parent1
            // is re-cast so that the null check below guards only the capacity step.
            var obj2 = __parent1;
            __parent1 = (object)obj2 as global::Avalonia.Controls.ResourceDictionary;
            // The cast from a ResourceDictionary to a ResourceDictionary yields null only when @as
            // itself is null.
            if (__parent1 != null)
            {
                // Reserves room for exactly the entries added below: 78 colour keys, 78 brush keys
                // and 25 plain values, 181 in all, on top of the current Count. For example, an
                // empty dictionary reserves 181, and one already holding 10 entries reserves 191.
                // Adding or removing an entry without adjusting 181 still works, but the
                // reservation no longer matches the real count.
                __parent1.EnsureCapacity(__parent1.Count + 181);
            }
            // Colours go in as Avalonia Color values built from 0xAARRGGBB literals. Every colour
            // in this method has alpha byte FF, so all are fully opaque. Each colour key is
            // immediately followed by its brush key, which is the same name with a "brush."
            // prefix. Keep that pairing when adding a shade, because nothing else links the two
            // keys.
            obj2.Add((object)"brand.accent", (object)global::Avalonia.Media.Color.FromUInt32(0xFF57AAEFu));
            // AddDeferred stores a factory instead of a value. The static method's address is
            // taken as a managed function pointer from IServiceProvider to object, cast to nint,
            // and wrapped together with the context by DeferredTransformationFactoryV3. Avalonia
            // runs a deferred entry when its key is first resolved, not during Populate. The
            // target must be a static method with exactly that signature, or the address-of
            // expression will not compile.
            obj2.AddDeferred((object)"brush.brand.accent", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.BrandAccentBrush), (global::System.IServiceProvider)context));
            // brand.info and brand.primary hold the same literal, as do semantic.focus-ring-color,
            // state.info and state.info.9. Changing one of these keys does not change the others.
            obj2.Add((object)"brand.info", (object)global::Avalonia.Media.Color.FromUInt32(0xFF2280E0u));
            obj2.AddDeferred((object)"brush.brand.info", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.BrandInfoBrush), (global::System.IServiceProvider)context));
            obj2.Add((object)"brand.primary", (object)global::Avalonia.Media.Color.FromUInt32(0xFF2280E0u));
            obj2.AddDeferred((object)"brush.brand.primary", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.BrandPrimaryBrush), (global::System.IServiceProvider)context));
            // The active and hover variants carry the same values as state.info.11 and
            // state.info.10 respectively, again as separate literals.
            obj2.Add((object)"brand.primary-active", (object)global::Avalonia.Media.Color.FromUInt32(0xFF165FB1u));
            obj2.AddDeferred((object)"brush.brand.primary-active", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.BrandPrimaryActiveBrush), (global::System.IServiceProvider)context));
            obj2.Add((object)"brand.primary-hover", (object)global::Avalonia.Media.Color.FromUInt32(0xFF1A6FCBu));
            obj2.AddDeferred((object)"brush.brand.primary-hover", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.BrandPrimaryHoverBrush), (global::System.IServiceProvider)context));
            // semantic.border and semantic.border-strong are different shades. border-strong has
            // the same value as semantic.muted further down.
            obj2.Add((object)"semantic.border", (object)global::Avalonia.Media.Color.FromUInt32(0xFFE0E0E0u));
            obj2.AddDeferred((object)"brush.semantic.border", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.SemanticBorderBrush), (global::System.IServiceProvider)context));
            obj2.Add((object)"semantic.border-strong", (object)global::Avalonia.Media.Color.FromUInt32(0xFFADADADu));
            obj2.AddDeferred((object)"brush.semantic.border-strong", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.SemanticBorderStrongBrush), (global::System.IServiceProvider)context));
            // Non-colour entries have no brush partner. Numbers are boxed doubles because of the d
            // suffix, so a lookup of semantic.border-width returns the double 1.0, not an int or a
            // Thickness. Any conversion is left to the consumer.
            obj2.Add((object)"semantic.border-width", (object)1d);
            // The elevation keys hold raw strings in CSS var() form, and
            // semantic.elevation.surface holds the word none. Nothing here parses them, so a
            // lookup returns the text unchanged and any consumer has to interpret it. A consumer
            // expecting a number or a shadow type will not get one from these keys.
            obj2.Add((object)"semantic.elevation.card", (object)"var(--kendo-elevation-2)");
            obj2.Add((object)"semantic.elevation.dialog", (object)"var(--kendo-elevation-3)");
            obj2.Add((object)"semantic.elevation.overlay", (object)"var(--kendo-elevation-4)");
            obj2.Add((object)"semantic.elevation.surface", (object)"none");
            // The focus ring colour gets its own brush entry even though its value matches
            // brand.primary. The two brushes come from separate deferred entries.
            obj2.Add((object)"semantic.focus-ring-color", (object)global::Avalonia.Media.Color.FromUInt32(0xFF2280E0u));
            obj2.AddDeferred((object)"brush.semantic.focus-ring-color", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.SemanticFocusRingColorBrush), (global::System.IServiceProvider)context));
            // The ring width is a bare double, 2.0. Like border-width, it carries no unit or
            // Thickness structure.
            obj2.Add((object)"semantic.focus-ring-width", (object)2d);
            // The layout group is six plain doubles. grid.gap and section.gap are both 16, and
            // page.padding-inline matches semantic.spacing.container.padding at 20, each written
            // as its own literal.
            obj2.Add((object)"semantic.layout.grid.gap", (object)16d);
            obj2.Add((object)"semantic.layout.navigation.appbar-height", (object)64d);
            // The sidebar width, app-bar height and page maximum width are stored as doubles like
            // the gaps (280, 64 and 1280). Reading them as int requires an explicit conversion by
            // the consumer.
            obj2.Add((object)"semantic.layout.navigation.sidebar-width", (object)280d);
            obj2.Add((object)"semantic.layout.page.max-width", (object)1280d);
            obj2.Add((object)"semantic.layout.page.padding-inline", (object)20d);
            obj2.Add((object)"semantic.layout.section.gap", (object)16d);
            // semantic.muted repeats the value of semantic.border-strong but has its own brush
            // factory. Each key's brush therefore comes from its own deferred entry.
            obj2.Add((object)"semantic.muted", (object)global::Avalonia.Media.Color.FromUInt32(0xFFADADADu));
            obj2.AddDeferred((object)"brush.semantic.muted", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.SemanticMutedBrush), (global::System.IServiceProvider)context));
            // The radius group mixes value types: card, control, dialog and panel are CSS var()
            // strings, while chip is the double 9999. Code that reads any semantic.radius key must
            // accept both a string and a double. card and panel hold identical text.
            obj2.Add((object)"semantic.radius.card", (object)"var(--kendo-border-radius-lg)");
            obj2.Add((object)"semantic.radius.chip", (object)9999d);
            obj2.Add((object)"semantic.radius.control", (object)"var(--kendo-border-radius-md)");
            obj2.Add((object)"semantic.radius.dialog", (object)"var(--kendo-border-radius-xl)");
            obj2.Add((object)"semantic.radius.panel", (object)"var(--kendo-border-radius-lg)");
            // All spacing values are doubles. container.padding is 20, the same number as
            // page.padding-inline above.
            obj2.Add((object)"semantic.spacing.container.padding", (object)20d);
            // The inline scale is lg 16, md 12, sm 8 and xs 4, inserted in that order because the
            // keys follow text order. Position in the dictionary has no effect on lookup, which
            // goes by key alone.
            obj2.Add((object)"semantic.spacing.inline.lg", (object)16d);
            obj2.Add((object)"semantic.spacing.inline.md", (object)12d);
            obj2.Add((object)"semantic.spacing.inline.sm", (object)8d);
            obj2.Add((object)"semantic.spacing.inline.xs", (object)4d);
            // The stack spacing reuses numbers from the inline scale: default 12 equals inline.md,
            // relaxed 16 equals inline.lg, and tight 8 equals inline.sm. They are still
            // independent literals.
            obj2.Add((object)"semantic.spacing.stack.default", (object)12d);
            obj2.Add((object)"semantic.spacing.stack.relaxed", (object)16d);
            obj2.Add((object)"semantic.spacing.stack.tight", (object)8d);
            // semantic.surface and semantic.text-inverse share one value. surface-alt is a
            // separate shade with its own brush.
            obj2.Add((object)"semantic.surface", (object)global::Avalonia.Media.Color.FromUInt32(0xFFFAFAFAu));
            obj2.AddDeferred((object)"brush.semantic.surface", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.SemanticSurfaceBrush), (global::System.IServiceProvider)context));
            obj2.Add((object)"semantic.surface-alt", (object)global::Avalonia.Media.Color.FromUInt32(0xFFF5F5F5u));
            obj2.AddDeferred((object)"brush.semantic.surface-alt", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.SemanticSurfaceAltBrush), (global::System.IServiceProvider)context));
            // Keys are inserted in ordinal text order throughout the method, which is why
            // text-inverse sits between text and text-secondary. Insertion order does not affect
            // lookup.
            obj2.Add((object)"semantic.text", (object)global::Avalonia.Media.Color.FromUInt32(0xFF292929u));
            obj2.AddDeferred((object)"brush.semantic.text", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.SemanticTextBrush), (global::System.IServiceProvider)context));
            obj2.Add((object)"semantic.text-inverse", (object)global::Avalonia.Media.Color.FromUInt32(0xFFFAFAFAu));
            obj2.AddDeferred((object)"brush.semantic.text-inverse", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.SemanticTextInverseBrush), (global::System.IServiceProvider)context));
            obj2.Add((object)"semantic.text-secondary", (object)global::Avalonia.Media.Color.FromUInt32(0xFF666666u));
            obj2.AddDeferred((object)"brush.semantic.text-secondary", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.SemanticTextSecondaryBrush), (global::System.IServiceProvider)context));
            // Each state group (error, info, success, warning) has a base key plus fifteen
            // numbered steps, each step with its own brush entry. In every group the base key has
            // the same value as step 9; here both state.error and state.error.9 are given the same
            // literal.
            obj2.Add((object)"state.error", (object)global::Avalonia.Media.Color.FromUInt32(0xFFCF3D3Du));
            obj2.AddDeferred((object)"brush.state.error", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.StateErrorBrush), (global::System.IServiceProvider)context));
            // Across the error steps the red byte never rises, going from FE at .1 to 40 at .15.
            // The green and blue bytes fall at every step, from F0 at .1 to 0F at .15.
            obj2.Add((object)"state.error.1", (object)global::Avalonia.Media.Color.FromUInt32(0xFFFEF0F0u));
            obj2.AddDeferred((object)"brush.state.error.1", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.StateError1Brush), (global::System.IServiceProvider)context));
            // Because insertion follows text order, steps .10 to .15 are added before .2. Locate a
            // step by its key text, not by its position in this sequence.
            obj2.Add((object)"state.error.10", (object)global::Avalonia.Media.Color.FromUInt32(0xFFBD2F2Fu));
            obj2.AddDeferred((object)"brush.state.error.10", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.StateError10Brush), (global::System.IServiceProvider)context));
            // Each numbered error step uses the StateErrorNBrush factory whose number matches the
            // key. Only the pairing on each AddDeferred line ties a key to its factory.
            obj2.Add((object)"state.error.11", (object)global::Avalonia.Media.Color.FromUInt32(0xFFA92727u));
            obj2.AddDeferred((object)"brush.state.error.11", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.StateError11Brush), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.error.12", (object)global::Avalonia.Media.Color.FromUInt32(0xFF8D2121u));
            obj2.AddDeferred((object)"brush.state.error.12", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.StateError12Brush), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.error.13", (object)global::Avalonia.Media.Color.FromUInt32(0xFF731B1Bu));
            obj2.AddDeferred((object)"brush.state.error.13", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.StateError13Brush), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.error.14", (object)global::Avalonia.Media.Color.FromUInt32(0xFF591515u));
            obj2.AddDeferred((object)"brush.state.error.14", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.StateError14Brush), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.error.15", (object)global::Avalonia.Media.Color.FromUInt32(0xFF400F0Fu));
            obj2.AddDeferred((object)"brush.state.error.15", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.StateError15Brush), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.error.2", (object)global::Avalonia.Media.Color.FromUInt32(0xFFFEE2E2u));
            obj2.AddDeferred((object)"brush.state.error.2", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.StateError2Brush), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.error.3", (object)global::Avalonia.Media.Color.FromUInt32(0xFFFECFCFu));
            obj2.AddDeferred((object)"brush.state.error.3", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.StateError3Brush), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.error.4", (object)global::Avalonia.Media.Color.FromUInt32(0xFFFCBBBBu));
            obj2.AddDeferred((object)"brush.state.error.4", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.StateError4Brush), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.error.5", (object)global::Avalonia.Media.Color.FromUInt32(0xFFF8A4A4u));
            obj2.AddDeferred((object)"brush.state.error.5", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.StateError5Brush), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.error.6", (object)global::Avalonia.Media.Color.FromUInt32(0xFFF28B8Bu));
            obj2.AddDeferred((object)"brush.state.error.6", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.StateError6Brush), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.error.7", (object)global::Avalonia.Media.Color.FromUInt32(0xFFEA6F6Fu));
            obj2.AddDeferred((object)"brush.state.error.7", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.StateError7Brush), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.error.8", (object)global::Avalonia.Media.Color.FromUInt32(0xFFDD5252u));
            obj2.AddDeferred((object)"brush.state.error.8", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.StateError8Brush), (global::System.IServiceProvider)context));
            // Step .9 closes the error block and repeats the base state.error value.
            obj2.Add((object)"state.error.9", (object)global::Avalonia.Media.Color.FromUInt32(0xFFCF3D3Du));
            obj2.AddDeferred((object)"brush.state.error.9", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.StateError9Brush), (global::System.IServiceProvider)context));
            // state.info shares its value with brand.info, brand.primary,
            // semantic.focus-ring-color and state.info.9.
            obj2.Add((object)"state.info", (object)global::Avalonia.Media.Color.FromUInt32(0xFF2280E0u));
            obj2.AddDeferred((object)"brush.state.info", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.StateInfoBrush), (global::System.IServiceProvider)context));
            // Step .1 is the only numbered info step whose factory follows the StateInfoNBrush
            // naming. Every later info step uses a CreateInfoBrushN factory.
            obj2.Add((object)"state.info.1", (object)global::Avalonia.Media.Color.FromUInt32(0xFFEBF8FEu));
            obj2.AddDeferred((object)"brush.state.info.1", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.StateInfo1Brush), (global::System.IServiceProvider)context));
            // state.info.10 matches brand.primary-hover, and state.info.11 on the next pair
            // matches brand.primary-active.
            obj2.Add((object)"state.info.10", (object)global::Avalonia.Media.Color.FromUInt32(0xFF1A6FCBu));
            // The factory is chosen by name on this line only. Renaming a key or a factory means
            // checking that the number in the key still matches the number in the method, because
            // a mismatch still compiles and silently serves the wrong brush.
            obj2.AddDeferred((object)"brush.state.info.10", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateInfoBrush10), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.info.11", (object)global::Avalonia.Media.Color.FromUInt32(0xFF165FB1u));
            obj2.AddDeferred((object)"brush.state.info.11", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateInfoBrush11), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.info.12", (object)global::Avalonia.Media.Color.FromUInt32(0xFF134F95u));
            obj2.AddDeferred((object)"brush.state.info.12", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateInfoBrush12), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.info.13", (object)global::Avalonia.Media.Color.FromUInt32(0xFF113F78u));
            obj2.AddDeferred((object)"brush.state.info.13", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateInfoBrush13), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.info.14", (object)global::Avalonia.Media.Color.FromUInt32(0xFF0C2E58u));
            obj2.AddDeferred((object)"brush.state.info.14", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateInfoBrush14), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.info.15", (object)global::Avalonia.Media.Color.FromUInt32(0xFF08203Cu));
            obj2.AddDeferred((object)"brush.state.info.15", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateInfoBrush15), (global::System.IServiceProvider)context));
            // Across the info steps the blue byte falls at every step, from FE at .1 to 3C at .15.
            obj2.Add((object)"state.info.2", (object)global::Avalonia.Media.Color.FromUInt32(0xFFD8F1FDu));
            obj2.AddDeferred((object)"brush.state.info.2", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateInfoBrush2), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.info.3", (object)global::Avalonia.Media.Color.FromUInt32(0xFFC2E8FCu));
            obj2.AddDeferred((object)"brush.state.info.3", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateInfoBrush3), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.info.4", (object)global::Avalonia.Media.Color.FromUInt32(0xFFAADBFAu));
            obj2.AddDeferred((object)"brush.state.info.4", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateInfoBrush4), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.info.5", (object)global::Avalonia.Media.Color.FromUInt32(0xFF90CDF8u));
            obj2.AddDeferred((object)"brush.state.info.5", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateInfoBrush5), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.info.6", (object)global::Avalonia.Media.Color.FromUInt32(0xFF74BCF4u));
            obj2.AddDeferred((object)"brush.state.info.6", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateInfoBrush6), (global::System.IServiceProvider)context));
            // state.info.7 carries the same value as brand.accent.
            obj2.Add((object)"state.info.7", (object)global::Avalonia.Media.Color.FromUInt32(0xFF57AAEFu));
            obj2.AddDeferred((object)"brush.state.info.7", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateInfoBrush7), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.info.8", (object)global::Avalonia.Media.Color.FromUInt32(0xFF3B95E8u));
            obj2.AddDeferred((object)"brush.state.info.8", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateInfoBrush8), (global::System.IServiceProvider)context));
            // Step .9 repeats the base state.info value.
            obj2.Add((object)"state.info.9", (object)global::Avalonia.Media.Color.FromUInt32(0xFF2280E0u));
            obj2.AddDeferred((object)"brush.state.info.9", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateInfoBrush9), (global::System.IServiceProvider)context));
            // The success group uses CreateSuccessBrush for the base key and CreateSuccessBrushN
            // for every numbered step, including .1.
            obj2.Add((object)"state.success", (object)global::Avalonia.Media.Color.FromUInt32(0xFF45AF6Eu));
            obj2.AddDeferred((object)"brush.state.success", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateSuccessBrush), (global::System.IServiceProvider)context));
            // Across the success steps the green byte falls at every step, from F9 at .1 to 36 at
            // .15.
            obj2.Add((object)"state.success.1", (object)global::Avalonia.Media.Color.FromUInt32(0xFFEEF9F2u));
            obj2.AddDeferred((object)"brush.state.success.1", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateSuccessBrush1), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.success.10", (object)global::Avalonia.Media.Color.FromUInt32(0xFF309F5Du));
            obj2.AddDeferred((object)"brush.state.success.10", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateSuccessBrush10), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.success.11", (object)global::Avalonia.Media.Color.FromUInt32(0xFF228E4Cu));
            obj2.AddDeferred((object)"brush.state.success.11", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateSuccessBrush11), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.success.12", (object)global::Avalonia.Media.Color.FromUInt32(0xFF1A793Fu));
            obj2.AddDeferred((object)"brush.state.success.12", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateSuccessBrush12), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.success.13", (object)global::Avalonia.Media.Color.FromUInt32(0xFF146434u));
            obj2.AddDeferred((object)"brush.state.success.13", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateSuccessBrush13), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.success.14", (object)global::Avalonia.Media.Color.FromUInt32(0xFF104D28u));
            obj2.AddDeferred((object)"brush.state.success.14", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateSuccessBrush14), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.success.15", (object)global::Avalonia.Media.Color.FromUInt32(0xFF0B361Du));
            obj2.AddDeferred((object)"brush.state.success.15", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateSuccessBrush15), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.success.2", (object)global::Avalonia.Media.Color.FromUInt32(0xFFDDF3E6u));
            obj2.AddDeferred((object)"brush.state.success.2", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateSuccessBrush2), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.success.3", (object)global::Avalonia.Media.Color.FromUInt32(0xFFCDEDD9u));
            obj2.AddDeferred((object)"brush.state.success.3", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateSuccessBrush3), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.success.4", (object)global::Avalonia.Media.Color.FromUInt32(0xFFBCE7CDu));
            obj2.AddDeferred((object)"brush.state.success.4", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateSuccessBrush4), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.success.5", (object)global::Avalonia.Media.Color.FromUInt32(0xFFA9DFBEu));
            obj2.AddDeferred((object)"brush.state.success.5", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateSuccessBrush5), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.success.6", (object)global::Avalonia.Media.Color.FromUInt32(0xFF94D6AEu));
            obj2.AddDeferred((object)"brush.state.success.6", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateSuccessBrush6), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.success.7", (object)global::Avalonia.Media.Color.FromUInt32(0xFF7DCB9Bu));
            obj2.AddDeferred((object)"brush.state.success.7", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateSuccessBrush7), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.success.8", (object)global::Avalonia.Media.Color.FromUInt32(0xFF63BE86u));
            obj2.AddDeferred((object)"brush.state.success.8", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateSuccessBrush8), (global::System.IServiceProvider)context));
            // Step .9 again repeats the base value, here state.success.
            obj2.Add((object)"state.success.9", (object)global::Avalonia.Media.Color.FromUInt32(0xFF45AF6Eu));
            obj2.AddDeferred((object)"brush.state.success.9", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateSuccessBrush9), (global::System.IServiceProvider)context));
            // The base warning brush comes from BrushFactories like the other base keys. Every
            // numbered warning step instead uses a builder from BrushBuilders4.
            obj2.Add((object)"state.warning", (object)global::Avalonia.Media.Color.FromUInt32(0xFFE79315u));
            obj2.AddDeferred((object)"brush.state.warning", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushFactories.CreateWarningBrush), (global::System.IServiceProvider)context));
            // Across the warning steps the green byte falls at every step, from F7 at .1 to 2C at
            // .15. The red byte stays FF through step .5 before it starts to drop.
            obj2.Add((object)"state.warning.1", (object)global::Avalonia.Media.Color.FromUInt32(0xFFFFF7E8u));
            // Warning brushes are built by the BrushBuilders4 warning builders, one per step.
            obj2.AddDeferred((object)"brush.state.warning.1", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushBuilders4.BuildStateWarning1Brush), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.warning.10", (object)global::Avalonia.Media.Color.FromUInt32(0xFFD2810Cu));
            // The warning builders are registered in the same text order as their keys, so
            // BuildStateWarning10Brush through 15 are wired before BuildStateWarning2Brush.
            obj2.AddDeferred((object)"brush.state.warning.10", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushBuilders4.BuildStateWarning10Brush), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.warning.11", (object)global::Avalonia.Media.Color.FromUInt32(0xFFBB7008u));
            obj2.AddDeferred((object)"brush.state.warning.11", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushBuilders4.BuildStateWarning11Brush), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.warning.12", (object)global::Avalonia.Media.Color.FromUInt32(0xFF9F5F06u));
            obj2.AddDeferred((object)"brush.state.warning.12", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushBuilders4.BuildStateWarning12Brush), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.warning.13", (object)global::Avalonia.Media.Color.FromUInt32(0xFF834F05u));
            obj2.AddDeferred((object)"brush.state.warning.13", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushBuilders4.BuildStateWarning13Brush), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.warning.14", (object)global::Avalonia.Media.Color.FromUInt32(0xFF663E04u));
            obj2.AddDeferred((object)"brush.state.warning.14", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushBuilders4.BuildStateWarning14Brush), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.warning.15", (object)global::Avalonia.Media.Color.FromUInt32(0xFF4A2C03u));
            obj2.AddDeferred((object)"brush.state.warning.15", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushBuilders4.BuildStateWarning15Brush), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.warning.2", (object)global::Avalonia.Media.Color.FromUInt32(0xFFFFEFD1u));
            obj2.AddDeferred((object)"brush.state.warning.2", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushBuilders4.BuildStateWarning2Brush), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.warning.3", (object)global::Avalonia.Media.Color.FromUInt32(0xFFFFE6B8u));
            obj2.AddDeferred((object)"brush.state.warning.3", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushBuilders4.BuildStateWarning3Brush), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.warning.4", (object)global::Avalonia.Media.Color.FromUInt32(0xFFFFDCA0u));
            obj2.AddDeferred((object)"brush.state.warning.4", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushBuilders4.BuildStateWarning4Brush), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.warning.5", (object)global::Avalonia.Media.Color.FromUInt32(0xFFFFD185u));
            obj2.AddDeferred((object)"brush.state.warning.5", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushBuilders4.BuildStateWarning5Brush), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.warning.6", (object)global::Avalonia.Media.Color.FromUInt32(0xFFFDC36Au));
            obj2.AddDeferred((object)"brush.state.warning.6", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushBuilders4.BuildStateWarning6Brush), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.warning.7", (object)global::Avalonia.Media.Color.FromUInt32(0xFFF8B44Du));
            obj2.AddDeferred((object)"brush.state.warning.7", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushBuilders4.BuildStateWarning7Brush), (global::System.IServiceProvider)context));
            obj2.Add((object)"state.warning.8", (object)global::Avalonia.Media.Color.FromUInt32(0xFFF1A430u));
            obj2.AddDeferred((object)"brush.state.warning.8", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushBuilders4.BuildStateWarning8Brush), (global::System.IServiceProvider)context));
            // Step .9 repeats the base state.warning value, and its pair is the final entry
            // counted in the 181 reserved above.
            obj2.Add((object)"state.warning.9", (object)global::Avalonia.Media.Color.FromUInt32(0xFFE79315u));
            obj2.AddDeferred((object)"brush.state.warning.9", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)(&BrushBuilders4.BuildStateWarning9Brush), (global::System.IServiceProvider)context));
            // Closes the span opened by PushParent, after the last insertion, so that every entry
            // was added while the dictionary was the current parent.
            context.PopParent();
            global::Avalonia.StyledElement __parent2;
            // __parent0 is still the original root, unaffected by the reassignment of __parent1.
            // The name scope is attached only when the root is a StyledElement. For any other root
            // the scope is still completed below but attached to nothing.
            if ((object)(__parent2 = (object)__parent0 as global::Avalonia.StyledElement) != null)
            {
                // Stores the context's scope on the element through NameScope's attached property,
                // so name lookups that start from that element use this document's scope.
                global::Avalonia.Controls.NameScope.SetNameScope((global::Avalonia.StyledElement)__parent2, (global::Avalonia.Controls.INameScope)context.AvaloniaNameScope);
            }
            // Completing the scope is the final step, after every entry and the optional
            // attachment. Once an Avalonia NameScope is complete, it refuses new name
            // registrations.
            context.AvaloniaNameScope.Complete();
        }
    }
}
