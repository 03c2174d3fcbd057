/*
 * Fills a ResourceDictionary with the semantic theme tokens: colours, numeric sizes, CSS-style
 * text values, and for each colour a deferred brush under the same key prefixed with "brush.". The
 * method first builds a XAML loading context rooted at the dictionary. It then adds every entry in
 * a fixed sequence, and finally pops the parent and completes the name scope. The brushes are not
 * built here: each is given a static factory method, passed as a function pointer, which runs
 * later against the shared context. The caller supplies the dictionary to fill and the service
 * provider the context is built from.
 */
using System;
using Avalonia.Controls;
using Avalonia.Media;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeBrushes
    {
        /// <summary>
        /// Marked unsafe because each brush factory is passed as a function pointer, taken with the
        /// address-of operator on a static method. Entries are added with Add rather than the
        /// indexer, so resources is expected to hold none of these keys yet. A second call on the
        /// same dictionary would meet keys it had already added.
        /// </summary>
        public static unsafe void PopulateSemanticResources(IServiceProvider serviceProvider, ResourceDictionary resources)
        {
            // 181 is the number of Add and AddDeferredResource calls below: 10 brand entries, 43
            // semantic entries, and 32 for each of the four state ramps (16 colours plus 16
            // brushes). Reserving the space up front avoids repeated growth while filling. If the
            // count goes stale, only the reserved size changes, not what is stored.
            resources.EnsureCapacity(resources.Count + 181);
            // The deferred brushes keep this context, which holds the dictionary, so they find
            // their colour keys here when first looked up.
            var context = new XamlIlContext.Context<ResourceDictionary>(serviceProvider, new object[] { SharedValues.Singleton }, "avares://Core.Avalonia/Themes/Generated/Semantic.axaml");
            // The dictionary is set as both the root and the intermediate root, so anything that
            // resolves through this context reaches this same object.
            context.RootObject = resources;
            context.IntermediateRoot = resources;
            // The dictionary stays the current parent for the whole fill. The matching PopParent
            // must remain after the last AddDeferredResource so the parent stack is balanced when
            // the method returns.
            context.PushParent(resources);

            // Colours are stored as Color values built from packed 32-bit numbers with
            // Color.FromUInt32. Each colour key is added just before its brush partner, but a
            // brush reads its colour only on first lookup. What matters is that both keys end up
            // in this same dictionary.
            resources.Add("brand.accent", Color.FromUInt32(4283935471U));
            // A brush key is its colour key with "brush." in front, e.g. "brand.accent" pairs with
            // "brush.brand.accent". Builder wraps the factory pointer, and the same context object
            // goes to every deferred entry, so all brushes share one root.
            AddDeferredResource(resources, "brush.brand.accent", Builder(&BrushFactories.BrandAccentBrush), context);
            // brand.info and brand.primary hold the same packed value, 4280451296, as do
            // semantic.focus-ring-color, state.info and state.info.9. They are separate entries,
            // so changing one key leaves the others as they are.
            resources.Add("brand.info", Color.FromUInt32(4280451296U));
            AddDeferredResource(resources, "brush.brand.info", Builder(&BrushFactories.BrandInfoBrush), context);
            resources.Add("brand.primary", Color.FromUInt32(4280451296U));
            AddDeferredResource(resources, "brush.brand.primary", Builder(&BrushFactories.BrandPrimaryBrush), context);
            // brand.primary-active repeats state.info.11 (4279656369), brand.primary-hover repeats
            // state.info.10 (4279922635), and brand.accent repeats state.info.7 (4283935471).
            // These copies are kept in step only by hand.
            resources.Add("brand.primary-active", Color.FromUInt32(4279656369U));
            AddDeferredResource(resources, "brush.brand.primary-active", Builder(&BrushFactories.BrandPrimaryActiveBrush), context);
            resources.Add("brand.primary-hover", Color.FromUInt32(4279922635U));
            AddDeferredResource(resources, "brush.brand.primary-hover", Builder(&BrushFactories.BrandPrimaryHoverBrush), context);

            // In this block only the colour entries get brush partners. Widths, elevations, layout
            // sizes, radii and spacings are stored alone, with no "brush." key.
            resources.Add("semantic.border", Color.FromUInt32(4292927712U));
            AddDeferredResource(resources, "brush.semantic.border", Builder(&BrushFactories.SemanticBorderBrush), context);
            resources.Add("semantic.border-strong", Color.FromUInt32(4289572269U));
            AddDeferredResource(resources, "brush.semantic.border-strong", Builder(&BrushFactories.SemanticBorderStrongBrush), context);
            // The D suffix stores these values as double rather than int. Code that unboxes a
            // resource to double fails on a boxed int, so new numeric entries need the suffix too.
            resources.Add("semantic.border-width", 1D);
            // Elevations are plain strings in CSS var() form, with "none" for surface. Nothing in
            // this method resolves them, so a lookup returns the literal text.
            resources.Add("semantic.elevation.card", "var(--kendo-elevation-2)");
            resources.Add("semantic.elevation.dialog", "var(--kendo-elevation-3)");
            resources.Add("semantic.elevation.overlay", "var(--kendo-elevation-4)");
            resources.Add("semantic.elevation.surface", "none");
            // The focus ring has a colour with a brush plus a separate numeric width of 2. The
            // colour shares its packed value with brand.primary.
            resources.Add("semantic.focus-ring-color", Color.FromUInt32(4280451296U));
            AddDeferredResource(resources, "brush.semantic.focus-ring-color", Builder(&BrushFactories.SemanticFocusRingColorBrush), context);
            resources.Add("semantic.focus-ring-width", 2D);
            // Layout and spacing sizes are doubles with no unit attached. For example, grid.gap
            // and section.gap are both 16 and padding-inline and container.padding are both 20,
            // yet each is its own entry.
            resources.Add("semantic.layout.grid.gap", 16D);
            resources.Add("semantic.layout.navigation.appbar-height", 64D);
            resources.Add("semantic.layout.navigation.sidebar-width", 280D);
            resources.Add("semantic.layout.page.max-width", 1280D);
            resources.Add("semantic.layout.page.padding-inline", 20D);
            resources.Add("semantic.layout.section.gap", 16D);
            // semantic.muted stores the same packed value as semantic.border-strong, 4289572269,
            // as an independent entry with its own brush.
            resources.Add("semantic.muted", Color.FromUInt32(4289572269U));
            AddDeferredResource(resources, "brush.semantic.muted", Builder(&BrushFactories.SemanticMutedBrush), context);
            // Radii mix types under one prefix: card, control, dialog and panel are var() strings,
            // while chip is the double 9999. Code reading semantic.radius.* must therefore handle
            // both string and double.
            resources.Add("semantic.radius.card", "var(--kendo-border-radius-lg)");
            resources.Add("semantic.radius.chip", 9999D);
            resources.Add("semantic.radius.control", "var(--kendo-border-radius-md)");
            resources.Add("semantic.radius.dialog", "var(--kendo-border-radius-xl)");
            resources.Add("semantic.radius.panel", "var(--kendo-border-radius-lg)");
            // The spacing keys form two scales: inline from xs 4 to lg 16 in steps of 4, and stack
            // tight 8, default 12, relaxed 16. container.padding sits outside both.
            resources.Add("semantic.spacing.container.padding", 20D);
            resources.Add("semantic.spacing.inline.lg", 16D);
            resources.Add("semantic.spacing.inline.md", 12D);
            resources.Add("semantic.spacing.inline.sm", 8D);
            resources.Add("semantic.spacing.inline.xs", 4D);
            resources.Add("semantic.spacing.stack.default", 12D);
            resources.Add("semantic.spacing.stack.relaxed", 16D);
            resources.Add("semantic.spacing.stack.tight", 8D);
            // semantic.surface and semantic.text-inverse share the packed value 4294638330, and
            // each gets its own brush.
            resources.Add("semantic.surface", Color.FromUInt32(4294638330U));
            AddDeferredResource(resources, "brush.semantic.surface", Builder(&BrushFactories.SemanticSurfaceBrush), context);
            resources.Add("semantic.surface-alt", Color.FromUInt32(4294309365U));
            AddDeferredResource(resources, "brush.semantic.surface-alt", Builder(&BrushFactories.SemanticSurfaceAltBrush), context);
            resources.Add("semantic.text", Color.FromUInt32(4280887593U));
            AddDeferredResource(resources, "brush.semantic.text", Builder(&BrushFactories.SemanticTextBrush), context);
            resources.Add("semantic.text-inverse", Color.FromUInt32(4294638330U));
            AddDeferredResource(resources, "brush.semantic.text-inverse", Builder(&BrushFactories.SemanticTextInverseBrush), context);
            resources.Add("semantic.text-secondary", Color.FromUInt32(4284900966U));
            AddDeferredResource(resources, "brush.semantic.text-secondary", Builder(&BrushFactories.SemanticTextSecondaryBrush), context);

            // All four state ramps have the same shape: a base key plus steps 1 to 15, each with a
            // brush, giving 32 entries per ramp. Steps are added in ordinal string order (1, 10 to
            // 15, then 2 to 9). This affects only the order of the Add calls, not lookup.
            resources.Add("state.error", Color.FromUInt32(4291771709U));
            AddDeferredResource(resources, "brush.state.error", Builder(&BrushFactories.StateErrorBrush), context);
            resources.Add("state.error.1", Color.FromUInt32(4294897904U));
            AddDeferredResource(resources, "brush.state.error.1", Builder(&BrushFactories.StateError1Brush), context);
            resources.Add("state.error.10", Color.FromUInt32(4290588463U));
            AddDeferredResource(resources, "brush.state.error.10", Builder(&BrushFactories.StateError10Brush), context);
            resources.Add("state.error.11", Color.FromUInt32(4289275687U));
            AddDeferredResource(resources, "brush.state.error.11", Builder(&BrushFactories.StateError11Brush), context);
            resources.Add("state.error.12", Color.FromUInt32(4287439137U));
            AddDeferredResource(resources, "brush.state.error.12", Builder(&BrushFactories.StateError12Brush), context);
            resources.Add("state.error.13", Color.FromUInt32(4285733659U));
            AddDeferredResource(resources, "brush.state.error.13", Builder(&BrushFactories.StateError13Brush), context);
            resources.Add("state.error.14", Color.FromUInt32(4284028181U));
            // From step 14 the factories come from BrushBuilders2 instead of BrushFactories. The
            // call is the same whichever class holds the factory, and each key still has its own
            // method.
            AddDeferredResource(resources, "brush.state.error.14", Builder(&BrushBuilders2.BuildStateErrorBrush14), context);
            resources.Add("state.error.15", Color.FromUInt32(4282388239U));
            AddDeferredResource(resources, "brush.state.error.15", Builder(&BrushBuilders2.BuildStateErrorBrush15), context);
            resources.Add("state.error.2", Color.FromUInt32(4294894306U));
            AddDeferredResource(resources, "brush.state.error.2", Builder(&BrushBuilders2.BuildStateErrorBrush2), context);
            resources.Add("state.error.3", Color.FromUInt32(4294889423U));
            AddDeferredResource(resources, "brush.state.error.3", Builder(&BrushBuilders2.BuildStateErrorBrush3), context);
            resources.Add("state.error.4", Color.FromUInt32(4294753211U));
            AddDeferredResource(resources, "brush.state.error.4", Builder(&BrushBuilders2.BuildStateErrorBrush4), context);
            resources.Add("state.error.5", Color.FromUInt32(4294485156U));
            AddDeferredResource(resources, "brush.state.error.5", Builder(&BrushBuilders2.BuildStateErrorBrush5), context);
            resources.Add("state.error.6", Color.FromUInt32(4294085515U));
            AddDeferredResource(resources, "brush.state.error.6", Builder(&BrushBuilders2.BuildStateErrorBrush6), context);
            resources.Add("state.error.7", Color.FromUInt32(4293554031U));
            AddDeferredResource(resources, "brush.state.error.7", Builder(&BrushBuilders2.BuildStateErrorBrush7), context);
            resources.Add("state.error.8", Color.FromUInt32(4292694610U));
            AddDeferredResource(resources, "brush.state.error.8", Builder(&BrushBuilders2.BuildStateErrorBrush8), context);
            // state.error.9 repeats the base state.error value, 4291771709. The info, success and
            // warning ramps likewise repeat their base value at step 9.
            resources.Add("state.error.9", Color.FromUInt32(4291771709U));
            AddDeferredResource(resources, "brush.state.error.9", Builder(&BrushBuilders2.BuildStateErrorBrush9), context);

            // The info ramp's base and step 9 share 4280451296 with the brand primary colour, so
            // the brand keys and this ramp overlap.
            resources.Add("state.info", Color.FromUInt32(4280451296U));
            AddDeferredResource(resources, "brush.state.info", Builder(&BrushBuilders2.BuildStateInfoBrush), context);
            resources.Add("state.info.1", Color.FromUInt32(4293654782U));
            AddDeferredResource(resources, "brush.state.info.1", Builder(&BrushBuilders2.BuildStateInfoBrush1), context);
            resources.Add("state.info.10", Color.FromUInt32(4279922635U));
            AddDeferredResource(resources, "brush.state.info.10", Builder(&BrushBuilders2.BuildStateInfoBrush10), context);
            resources.Add("state.info.11", Color.FromUInt32(4279656369U));
            AddDeferredResource(resources, "brush.state.info.11", Builder(&BrushBuilders2.BuildStateInfoBrush11), context);
            resources.Add("state.info.12", Color.FromUInt32(4279455637U));
            AddDeferredResource(resources, "brush.state.info.12", Builder(&BrushBuilders2.BuildStateInfoBrush12), context);
            resources.Add("state.info.13", Color.FromUInt32(4279320440U));
            AddDeferredResource(resources, "brush.state.info.13", Builder(&BrushBuilders2.BuildStateInfoBrush13), context);
            resources.Add("state.info.14", Color.FromUInt32(4278988376U));
            AddDeferredResource(resources, "brush.state.info.14", Builder(&BrushBuilders2.BuildStateInfoBrush14), context);
            resources.Add("state.info.15", Color.FromUInt32(4278722620U));
            AddDeferredResource(resources, "brush.state.info.15", Builder(&BrushBuilders2.BuildStateInfoBrush15), context);
            resources.Add("state.info.2", Color.FromUInt32(4292407805U));
            AddDeferredResource(resources, "brush.state.info.2", Builder(&BrushBuilders2.BuildStateInfoBrush2), context);
            resources.Add("state.info.3", Color.FromUInt32(4290963708U));
            AddDeferredResource(resources, "brush.state.info.3", Builder(&BrushBuilders2.BuildStateInfoBrush3), context);
            resources.Add("state.info.4", Color.FromUInt32(4289387514U));
            AddDeferredResource(resources, "brush.state.info.4", Builder(&BrushBuilders2.BuildStateInfoBrush4), context);
            resources.Add("state.info.5", Color.FromUInt32(4287679992U));
            AddDeferredResource(resources, "brush.state.info.5", Builder(&BrushBuilders2.BuildStateInfoBrush5), context);
            resources.Add("state.info.6", Color.FromUInt32(4285840628U));
            AddDeferredResource(resources, "brush.state.info.6", Builder(&BrushBuilders2.BuildStateInfoBrush6), context);
            resources.Add("state.info.7", Color.FromUInt32(4283935471U));
            AddDeferredResource(resources, "brush.state.info.7", Builder(&BrushBuilders2.BuildStateInfoBrush7), context);
            resources.Add("state.info.8", Color.FromUInt32(4282095080U));
            AddDeferredResource(resources, "brush.state.info.8", Builder(&BrushBuilders2.BuildStateInfoBrush8), context);
            resources.Add("state.info.9", Color.FromUInt32(4280451296U));
            AddDeferredResource(resources, "brush.state.info.9", Builder(&BrushBuilders2.BuildStateInfoBrush9), context);

            // state.success and state.success.9 both hold 4282756974. The first five success
            // factories come from BrushBuilders2.
            resources.Add("state.success", Color.FromUInt32(4282756974U));
            AddDeferredResource(resources, "brush.state.success", Builder(&BrushBuilders2.BuildStateSuccessBrush), context);
            resources.Add("state.success.1", Color.FromUInt32(4293851634U));
            AddDeferredResource(resources, "brush.state.success.1", Builder(&BrushBuilders2.BuildStateSuccessBrush1), context);
            resources.Add("state.success.10", Color.FromUInt32(4281376605U));
            AddDeferredResource(resources, "brush.state.success.10", Builder(&BrushBuilders2.BuildStateSuccessBrush10), context);
            resources.Add("state.success.11", Color.FromUInt32(4280454732U));
            AddDeferredResource(resources, "brush.state.success.11", Builder(&BrushBuilders2.BuildStateSuccessBrush11), context);
            resources.Add("state.success.12", Color.FromUInt32(4279925055U));
            AddDeferredResource(resources, "brush.state.success.12", Builder(&BrushBuilders2.BuildStateSuccessBrush12), context);
            resources.Add("state.success.13", Color.FromUInt32(4279526452U));
            // From success step 13 the factories switch back to BrushFactories, under names that
            // begin with Create rather than Build.
            AddDeferredResource(resources, "brush.state.success.13", Builder(&BrushFactories.CreateSuccessBrush13), context);
            resources.Add("state.success.14", Color.FromUInt32(4279258408U));
            AddDeferredResource(resources, "brush.state.success.14", Builder(&BrushFactories.CreateSuccessBrush14), context);
            resources.Add("state.success.15", Color.FromUInt32(4278924829U));
            AddDeferredResource(resources, "brush.state.success.15", Builder(&BrushFactories.CreateSuccessBrush15), context);
            resources.Add("state.success.2", Color.FromUInt32(4292735974U));
            AddDeferredResource(resources, "brush.state.success.2", Builder(&BrushFactories.CreateSuccessBrush2), context);
            resources.Add("state.success.3", Color.FromUInt32(4291685849U));
            AddDeferredResource(resources, "brush.state.success.3", Builder(&BrushFactories.CreateSuccessBrush3), context);
            resources.Add("state.success.4", Color.FromUInt32(4290570189U));
            AddDeferredResource(resources, "brush.state.success.4", Builder(&BrushFactories.CreateSuccessBrush4), context);
            resources.Add("state.success.5", Color.FromUInt32(4289322942U));
            AddDeferredResource(resources, "brush.state.success.5", Builder(&BrushFactories.CreateSuccessBrush5), context);
            resources.Add("state.success.6", Color.FromUInt32(4287944366U));
            AddDeferredResource(resources, "brush.state.success.6", Builder(&BrushFactories.CreateSuccessBrush6), context);
            resources.Add("state.success.7", Color.FromUInt32(4286434203U));
            AddDeferredResource(resources, "brush.state.success.7", Builder(&BrushFactories.CreateSuccessBrush7), context);
            resources.Add("state.success.8", Color.FromUInt32(4284726918U));
            AddDeferredResource(resources, "brush.state.success.8", Builder(&BrushFactories.CreateSuccessBrush8), context);
            resources.Add("state.success.9", Color.FromUInt32(4282756974U));
            AddDeferredResource(resources, "brush.state.success.9", Builder(&BrushFactories.CreateSuccessBrush9), context);

            // Every warning factory comes from BrushBuilders4. The base key and warning.9 both
            // hold 4293366549.
            resources.Add("state.warning", Color.FromUInt32(4293366549U));
            AddDeferredResource(resources, "brush.state.warning", Builder(&BrushBuilders4.BuildStateWarningBrush), context);
            resources.Add("state.warning.1", Color.FromUInt32(4294965224U));
            AddDeferredResource(resources, "brush.state.warning.1", Builder(&BrushBuilders4.BuildStateWarning1Brush), context);
            resources.Add("state.warning.10", Color.FromUInt32(4291985676U));
            AddDeferredResource(resources, "brush.state.warning.10", Builder(&BrushBuilders4.BuildStateWarning10Brush), context);
            resources.Add("state.warning.11", Color.FromUInt32(4290473992U));
            AddDeferredResource(resources, "brush.state.warning.11", Builder(&BrushBuilders4.BuildStateWarning11Brush), context);
            resources.Add("state.warning.12", Color.FromUInt32(4288634630U));
            AddDeferredResource(resources, "brush.state.warning.12", Builder(&BrushBuilders4.BuildStateWarning12Brush), context);
            resources.Add("state.warning.13", Color.FromUInt32(4286795525U));
            AddDeferredResource(resources, "brush.state.warning.13", Builder(&BrushBuilders4.BuildStateWarning13Brush), context);
            resources.Add("state.warning.14", Color.FromUInt32(4284890628U));
            AddDeferredResource(resources, "brush.state.warning.14", Builder(&BrushBuilders4.BuildStateWarning14Brush), context);
            resources.Add("state.warning.15", Color.FromUInt32(4283051011U));
            AddDeferredResource(resources, "brush.state.warning.15", Builder(&BrushBuilders4.BuildStateWarning15Brush), context);
            resources.Add("state.warning.2", Color.FromUInt32(4294963153U));
            AddDeferredResource(resources, "brush.state.warning.2", Builder(&BrushBuilders4.BuildStateWarning2Brush), context);
            resources.Add("state.warning.3", Color.FromUInt32(4294960824U));
            AddDeferredResource(resources, "brush.state.warning.3", Builder(&BrushBuilders4.BuildStateWarning3Brush), context);
            resources.Add("state.warning.4", Color.FromUInt32(4294958240U));
            AddDeferredResource(resources, "brush.state.warning.4", Builder(&BrushBuilders4.BuildStateWarning4Brush), context);
            resources.Add("state.warning.5", Color.FromUInt32(4294955397U));
            AddDeferredResource(resources, "brush.state.warning.5", Builder(&BrushBuilders4.BuildStateWarning5Brush), context);
            resources.Add("state.warning.6", Color.FromUInt32(4294820714U));
            AddDeferredResource(resources, "brush.state.warning.6", Builder(&BrushBuilders4.BuildStateWarning6Brush), context);
            resources.Add("state.warning.7", Color.FromUInt32(4294489165U));
            AddDeferredResource(resources, "brush.state.warning.7", Builder(&BrushBuilders4.BuildStateWarning7Brush), context);
            resources.Add("state.warning.8", Color.FromUInt32(4294026288U));
            AddDeferredResource(resources, "brush.state.warning.8", Builder(&BrushBuilders4.BuildStateWarning8Brush), context);
            resources.Add("state.warning.9", Color.FromUInt32(4293366549U));
            AddDeferredResource(resources, "brush.state.warning.9", Builder(&BrushBuilders4.BuildStateWarning9Brush), context);
            // Pops the parent pushed before the first entry, after all 181 entries have been
            // added.
            context.PopParent();
            // Completes the context's name scope once every entry is registered, so it must stay
            // the last step of the method.
            context.AvaloniaNameScope.Complete();
        }
    }
}
