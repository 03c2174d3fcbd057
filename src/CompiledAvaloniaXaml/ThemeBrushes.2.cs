using System;
using Avalonia.Controls;
using Avalonia.Media;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeBrushes
    {
        /// <summary>
        /// Fills the shared dictionary with the semantic theme tokens. Colours are stored under
        /// their token name, and each brush sits beside its colour under the same name with a
        /// "brush." prefix. Call this once per dictionary, because adding a key a second time
        /// fails.
        /// </summary>
        public static void PopulateSemanticResources(IServiceProvider serviceProvider, ResourceDictionary resources)
        {
            // 181 is the exact count of entries added below: 10 brand, 43 semantic and 128 state
            // entries (4 scales of 16 colours, each with its brush). Change this number whenever
            // tokens are added or removed, or the dictionary will be resized again part-way
            // through.
            resources.EnsureCapacity(resources.Count + 181);

            // The uint is packed ARGB. For example, 4280451296 is 0xFF2280E0: alpha 0xFF (opaque),
            // red 0x22, green 0x80, blue 0xE0. Editing a colour here does not change its brush
            // unless the matching builder reads the same value.
            resources.Add("brand.accent", Color.FromUInt32(4283935471U));
            // The brush is registered as deferred, so its builder runs only when the key is first
            // looked up. Keys that are never used never create a brush.
            resources.AddDeferred("brush.brand.accent", BrushBuilders2.BuildBrandAccentBrush);
            resources.Add("brand.info", Color.FromUInt32(4280451296U));
            resources.AddDeferred("brush.brand.info", BrushBuilders2.BuildBrandInfoBrush);
            // brand.primary has the same value as state.info, state.info.9 and
            // semantic.focus-ring-color. The brand.* entries do not reference those keys, so
            // changing the primary colour means editing each of them.
            resources.Add("brand.primary", Color.FromUInt32(4280451296U));
            resources.AddDeferred("brush.brand.primary", BrushBuilders2.BuildBrandPrimaryBrush);
            // primary-active and primary-hover match state.info.11 and state.info.10. brand.accent
            // matches state.info.7.
            resources.Add("brand.primary-active", Color.FromUInt32(4279656369U));
            resources.AddDeferred("brush.brand.primary-active", BrushBuilders2.BuildBrandPrimaryActiveBrush);
            resources.Add("brand.primary-hover", Color.FromUInt32(4279922635U));
            resources.AddDeferred("brush.brand.primary-hover", BrushBuilders2.BuildBrandPrimaryHoverBrush);

            resources.Add("semantic.border", Color.FromUInt32(4292927712U));
            resources.AddDeferred("brush.semantic.border", BrushBuilders2.BuildSemanticBorderBrush);
            resources.Add("semantic.border-strong", Color.FromUInt32(4289572269U));
            resources.AddDeferred("brush.semantic.border-strong", BrushBuilders2.BuildSemanticBorderStrongBrush);
            // This width and the focus-ring width are doubles in device-independent units. A
            // setter that needs a Thickness will not accept them as they are.
            resources.Add("semantic.border-width", 1D);
            // Elevation and most radius values are stored as raw CSS-style strings. Nothing here
            // resolves them, so a consumer that expects a number or a CornerRadius gets a string
            // instead.
            resources.Add("semantic.elevation.card", "var(--kendo-elevation-2)");
            resources.Add("semantic.elevation.dialog", "var(--kendo-elevation-3)");
            resources.Add("semantic.elevation.overlay", "var(--kendo-elevation-4)");
            // "none" is a literal string, not null and not an empty value.
            resources.Add("semantic.elevation.surface", "none");
            resources.Add("semantic.focus-ring-color", Color.FromUInt32(4280451296U));
            resources.AddDeferred("brush.semantic.focus-ring-color", BrushBuilders2.BuildSemanticFocusRingColorBrush);
            resources.Add("semantic.focus-ring-width", 2D);
            resources.Add("semantic.layout.grid.gap", 16D);
            // Shell layout sizes, as doubles.
            resources.Add("semantic.layout.navigation.appbar-height", 64D);
            resources.Add("semantic.layout.navigation.sidebar-width", 280D);
            resources.Add("semantic.layout.page.max-width", 1280D);
            resources.Add("semantic.layout.page.padding-inline", 20D);
            resources.Add("semantic.layout.section.gap", 16D);
            // muted has the same value as border-strong but is a separate key, so each one can be
            // changed without affecting the other.
            resources.Add("semantic.muted", Color.FromUInt32(4289572269U));
            resources.AddDeferred("brush.semantic.muted", BrushBuilders2.BuildSemanticMutedBrush);
            resources.Add("semantic.radius.card", "var(--kendo-border-radius-lg)");
            // 9999 is far larger than any chip's height, so the corners clamp into a fully rounded
            // pill shape, whatever the chip's size.
            resources.Add("semantic.radius.chip", 9999D);
            // The control, dialog and panel radii are strings like card, while chip is a double.
            // Code that reads every semantic.radius.* key must handle both types.
            resources.Add("semantic.radius.control", "var(--kendo-border-radius-md)");
            resources.Add("semantic.radius.dialog", "var(--kendo-border-radius-xl)");
            resources.Add("semantic.radius.panel", "var(--kendo-border-radius-lg)");
            // container.padding matches page.padding-inline (20), and stack.relaxed and inline.lg
            // match grid.gap (16). These are independent values, so changing one does not update
            // the others.
            resources.Add("semantic.spacing.container.padding", 20D);
            resources.Add("semantic.spacing.inline.lg", 16D);
            resources.Add("semantic.spacing.inline.md", 12D);
            resources.Add("semantic.spacing.inline.sm", 8D);
            resources.Add("semantic.spacing.inline.xs", 4D);
            resources.Add("semantic.spacing.stack.default", 12D);
            resources.Add("semantic.spacing.stack.relaxed", 16D);
            resources.Add("semantic.spacing.stack.tight", 8D);
            resources.Add("semantic.surface", Color.FromUInt32(4294638330U));
            resources.AddDeferred("brush.semantic.surface", BrushBuilders2.BuildSemanticSurfaceBrush);
            resources.Add("semantic.surface-alt", Color.FromUInt32(4294309365U));
            resources.AddDeferred("brush.semantic.surface-alt", BrushBuilders2.BuildSemanticSurfaceAltBrush);
            resources.Add("semantic.text", Color.FromUInt32(4280887593U));
            resources.AddDeferred("brush.semantic.text", BrushBuilders2.BuildSemanticTextBrush);
            // text-inverse uses the same colour as surface, so inverse text on surface-coloured
            // backgrounds would not be visible.
            resources.Add("semantic.text-inverse", Color.FromUInt32(4294638330U));
            resources.AddDeferred("brush.semantic.text-inverse", BrushBuilders2.BuildSemanticTextInverseBrush);
            resources.Add("semantic.text-secondary", Color.FromUInt32(4284900966U));
            resources.AddDeferred("brush.semantic.text-secondary", BrushBuilders2.BuildSemanticTextSecondaryBrush);

            // The unsuffixed state colour has the same value as step 9 of its scale, and this
            // holds for every state scale. The two keys do not reference each other, so keep them
            // equal by hand.
            resources.Add("state.error", Color.FromUInt32(4291771709U));
            resources.AddDeferred("brush.state.error", BrushBuilders2.BuildStateErrorBrush);
            // Steps are added in string order (1, 10–15, 2–9), not numeric order. Insertion order
            // has no effect on lookup by key. The shown values get darker as the step number
            // rises.
            resources.Add("state.error.1", Color.FromUInt32(4294897904U));
            resources.AddDeferred("brush.state.error.1", BrushBuilders2.BuildStateErrorBrush1);
            resources.Add("state.error.10", Color.FromUInt32(4290588463U));
            resources.AddDeferred("brush.state.error.10", BrushBuilders2.BuildStateErrorBrush10);
            resources.Add("state.error.11", Color.FromUInt32(4289275687U));
            resources.AddDeferred("brush.state.error.11", BrushBuilders2.BuildStateErrorBrush11);
            resources.Add("state.error.12", Color.FromUInt32(4287439137U));
            resources.AddDeferred("brush.state.error.12", BrushBuilders2.BuildStateErrorBrush12);
            resources.Add("state.error.13", Color.FromUInt32(4285733659U));
            resources.AddDeferred("brush.state.error.13", BrushBuilders2.BuildStateErrorBrush13);
            resources.Add("state.error.14", Color.FromUInt32(4284028181U));
            resources.AddDeferred("brush.state.error.14", BrushBuilders2.BuildStateErrorBrush14);
            resources.Add("state.error.15", Color.FromUInt32(4282388239U));
            resources.AddDeferred("brush.state.error.15", BrushBuilders2.BuildStateErrorBrush15);
            resources.Add("state.error.2", Color.FromUInt32(4294894306U));
            resources.AddDeferred("brush.state.error.2", BrushBuilders2.BuildStateErrorBrush2);
            resources.Add("state.error.3", Color.FromUInt32(4294889423U));
            resources.AddDeferred("brush.state.error.3", BrushBuilders2.BuildStateErrorBrush3);
            resources.Add("state.error.4", Color.FromUInt32(4294753211U));
            resources.AddDeferred("brush.state.error.4", BrushBuilders2.BuildStateErrorBrush4);
            resources.Add("state.error.5", Color.FromUInt32(4294485156U));
            resources.AddDeferred("brush.state.error.5", BrushBuilders2.BuildStateErrorBrush5);
            resources.Add("state.error.6", Color.FromUInt32(4294085515U));
            resources.AddDeferred("brush.state.error.6", BrushBuilders2.BuildStateErrorBrush6);
            resources.Add("state.error.7", Color.FromUInt32(4293554031U));
            resources.AddDeferred("brush.state.error.7", BrushBuilders2.BuildStateErrorBrush7);
            resources.Add("state.error.8", Color.FromUInt32(4292694610U));
            resources.AddDeferred("brush.state.error.8", BrushBuilders2.BuildStateErrorBrush8);
            resources.Add("state.error.9", Color.FromUInt32(4291771709U));
            resources.AddDeferred("brush.state.error.9", BrushBuilders2.BuildStateErrorBrush9);

            // The info scale shares values with the brand keys: step 9 with primary, step 7 with
            // accent, step 10 with hover and step 11 with active.
            resources.Add("state.info", Color.FromUInt32(4280451296U));
            resources.AddDeferred("brush.state.info", BrushBuilders2.BuildStateInfoBrush);
            resources.Add("state.info.1", Color.FromUInt32(4293654782U));
            resources.AddDeferred("brush.state.info.1", BrushBuilders2.BuildStateInfoBrush1);
            resources.Add("state.info.10", Color.FromUInt32(4279922635U));
            resources.AddDeferred("brush.state.info.10", BrushBuilders2.BuildStateInfoBrush10);
            resources.Add("state.info.11", Color.FromUInt32(4279656369U));
            resources.AddDeferred("brush.state.info.11", BrushBuilders2.BuildStateInfoBrush11);
            resources.Add("state.info.12", Color.FromUInt32(4279455637U));
            resources.AddDeferred("brush.state.info.12", BrushBuilders2.BuildStateInfoBrush12);
            resources.Add("state.info.13", Color.FromUInt32(4279320440U));
            resources.AddDeferred("brush.state.info.13", BrushBuilders2.BuildStateInfoBrush13);
            resources.Add("state.info.14", Color.FromUInt32(4278988376U));
            resources.AddDeferred("brush.state.info.14", BrushBuilders2.BuildStateInfoBrush14);
            resources.Add("state.info.15", Color.FromUInt32(4278722620U));
            resources.AddDeferred("brush.state.info.15", BrushBuilders2.BuildStateInfoBrush15);
            resources.Add("state.info.2", Color.FromUInt32(4292407805U));
            resources.AddDeferred("brush.state.info.2", BrushBuilders2.BuildStateInfoBrush2);
            resources.Add("state.info.3", Color.FromUInt32(4290963708U));
            resources.AddDeferred("brush.state.info.3", BrushBuilders2.BuildStateInfoBrush3);
            resources.Add("state.info.4", Color.FromUInt32(4289387514U));
            resources.AddDeferred("brush.state.info.4", BrushBuilders2.BuildStateInfoBrush4);
            resources.Add("state.info.5", Color.FromUInt32(4287679992U));
            resources.AddDeferred("brush.state.info.5", BrushBuilders2.BuildStateInfoBrush5);
            resources.Add("state.info.6", Color.FromUInt32(4285840628U));
            resources.AddDeferred("brush.state.info.6", BrushBuilders2.BuildStateInfoBrush6);
            resources.Add("state.info.7", Color.FromUInt32(4283935471U));
            resources.AddDeferred("brush.state.info.7", BrushBuilders2.BuildStateInfoBrush7);
            resources.Add("state.info.8", Color.FromUInt32(4282095080U));
            resources.AddDeferred("brush.state.info.8", BrushBuilders2.BuildStateInfoBrush8);
            resources.Add("state.info.9", Color.FromUInt32(4280451296U));
            resources.AddDeferred("brush.state.info.9", BrushBuilders2.BuildStateInfoBrush9);

            // Same layout as the error scale: the base colour equals step 9, and the steps run
            // from 1 to 15.
            resources.Add("state.success", Color.FromUInt32(4282756974U));
            resources.AddDeferred("brush.state.success", BrushBuilders2.BuildStateSuccessBrush);
            resources.Add("state.success.1", Color.FromUInt32(4293851634U));
            resources.AddDeferred("brush.state.success.1", BrushBuilders2.BuildStateSuccessBrush1);
            resources.Add("state.success.10", Color.FromUInt32(4281376605U));
            resources.AddDeferred("brush.state.success.10", BrushBuilders2.BuildStateSuccessBrush10);
            resources.Add("state.success.11", Color.FromUInt32(4280454732U));
            resources.AddDeferred("brush.state.success.11", BrushBuilders2.BuildStateSuccessBrush11);
            resources.Add("state.success.12", Color.FromUInt32(4279925055U));
            resources.AddDeferred("brush.state.success.12", BrushBuilders2.BuildStateSuccessBrush12);
            resources.Add("state.success.13", Color.FromUInt32(4279526452U));
            resources.AddDeferred("brush.state.success.13", BrushBuilders2.BuildStateSuccessBrush13);
            resources.Add("state.success.14", Color.FromUInt32(4279258408U));
            resources.AddDeferred("brush.state.success.14", BrushBuilders2.BuildStateSuccessBrush14);
            resources.Add("state.success.15", Color.FromUInt32(4278924829U));
            resources.AddDeferred("brush.state.success.15", BrushBuilders2.BuildStateSuccessBrush15);
            resources.Add("state.success.2", Color.FromUInt32(4292735974U));
            resources.AddDeferred("brush.state.success.2", BrushBuilders2.BuildStateSuccessBrush2);
            resources.Add("state.success.3", Color.FromUInt32(4291685849U));
            resources.AddDeferred("brush.state.success.3", BrushBuilders2.BuildStateSuccessBrush3);
            resources.Add("state.success.4", Color.FromUInt32(4290570189U));
            resources.AddDeferred("brush.state.success.4", BrushBuilders2.BuildStateSuccessBrush4);
            resources.Add("state.success.5", Color.FromUInt32(4289322942U));
            resources.AddDeferred("brush.state.success.5", BrushBuilders2.BuildStateSuccessBrush5);
            resources.Add("state.success.6", Color.FromUInt32(4287944366U));
            resources.AddDeferred("brush.state.success.6", BrushBuilders2.BuildStateSuccessBrush6);
            resources.Add("state.success.7", Color.FromUInt32(4286434203U));
            resources.AddDeferred("brush.state.success.7", BrushBuilders2.BuildStateSuccessBrush7);
            resources.Add("state.success.8", Color.FromUInt32(4284726918U));
            resources.AddDeferred("brush.state.success.8", BrushBuilders2.BuildStateSuccessBrush8);
            resources.Add("state.success.9", Color.FromUInt32(4282756974U));
            resources.AddDeferred("brush.state.success.9", BrushBuilders2.BuildStateSuccessBrush9);

            // Same layout as the error scale: the base colour equals step 9, and the steps run
            // from 1 to 15.
            resources.Add("state.warning", Color.FromUInt32(4293366549U));
            resources.AddDeferred("brush.state.warning", BrushBuilders2.BuildStateWarningBrush);
            resources.Add("state.warning.1", Color.FromUInt32(4294965224U));
            resources.AddDeferred("brush.state.warning.1", BrushBuilders2.BuildStateWarningBrush1);
            resources.Add("state.warning.10", Color.FromUInt32(4291985676U));
            resources.AddDeferred("brush.state.warning.10", BrushBuilders2.BuildStateWarningBrush10);
            resources.Add("state.warning.11", Color.FromUInt32(4290473992U));
            resources.AddDeferred("brush.state.warning.11", BrushBuilders2.BuildStateWarningBrush11);
            resources.Add("state.warning.12", Color.FromUInt32(4288634630U));
            resources.AddDeferred("brush.state.warning.12", BrushBuilders2.BuildStateWarningBrush12);
            resources.Add("state.warning.13", Color.FromUInt32(4286795525U));
            resources.AddDeferred("brush.state.warning.13", BrushBuilders2.BuildStateWarningBrush13);
            resources.Add("state.warning.14", Color.FromUInt32(4284890628U));
            resources.AddDeferred("brush.state.warning.14", BrushBuilders2.BuildStateWarningBrush14);
            resources.Add("state.warning.15", Color.FromUInt32(4283051011U));
            resources.AddDeferred("brush.state.warning.15", BrushBuilders2.BuildStateWarningBrush15);
            resources.Add("state.warning.2", Color.FromUInt32(4294963153U));
            resources.AddDeferred("brush.state.warning.2", BrushBuilders2.BuildStateWarningBrush2);
            resources.Add("state.warning.3", Color.FromUInt32(4294960824U));
            resources.AddDeferred("brush.state.warning.3", BrushBuilders2.BuildStateWarningBrush3);
            resources.Add("state.warning.4", Color.FromUInt32(4294958240U));
            resources.AddDeferred("brush.state.warning.4", BrushBuilders2.BuildStateWarningBrush4);
            resources.Add("state.warning.5", Color.FromUInt32(4294955397U));
            resources.AddDeferred("brush.state.warning.5", BrushBuilders2.BuildStateWarningBrush5);
            resources.Add("state.warning.6", Color.FromUInt32(4294820714U));
            resources.AddDeferred("brush.state.warning.6", BrushBuilders2.BuildStateWarningBrush6);
            resources.Add("state.warning.7", Color.FromUInt32(4294489165U));
            resources.AddDeferred("brush.state.warning.7", BrushBuilders2.BuildStateWarningBrush7);
            resources.Add("state.warning.8", Color.FromUInt32(4294026288U));
            resources.AddDeferred("brush.state.warning.8", BrushBuilders2.BuildStateWarningBrush8);
            resources.Add("state.warning.9", Color.FromUInt32(4293366549U));
            resources.AddDeferred("brush.state.warning.9", BrushBuilders2.BuildStateWarningBrush9);
        }
    }
}
