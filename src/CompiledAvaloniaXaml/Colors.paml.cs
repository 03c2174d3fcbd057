/*
 * Fills a resource dictionary with theme colors and, for each color, a brush that is built only
 * when first looked up. The static table pairs each key with an ARGB value and a builder function
 * pointer. PopulateColorResources walks the table once, adding the color under the bare key and a
 * deferred brush under "brush." plus the key, and all the deferred brushes share one XAML context
 * that is created and set up before the loop. Some keys share a value, for example state.error and
 * state.error.9 both use 4291771709u, so their Color resources are equal while each key still gets
 * its own brush entry.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Text;
using global::Avalonia;
using global::Avalonia.Controls;
using global::Avalonia.Controls.Primitives;
using global::Avalonia.Data;
using global::Avalonia.Layout;
using global::Avalonia.Markup.Xaml;
using global::Avalonia.Markup.Xaml.Templates;
using global::Avalonia.Media;
using global::Avalonia.Media.Imaging;
using global::Avalonia.Styling;
namespace CompiledAvaloniaXaml
{
   [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
   public partial class ThemeBrushes
   {
      // Each color key gets a brush stored under "brush." + key.
      private static readonly unsafe (string Key, uint Argb, nint BuildBrush)[] ColorEntries =
      {
         ("core.gray.1", 4294638330u, Builder(&BrushBuilders.BuildCoreGray1Brush)),
         ("core.gray.10", 4284900966u, Builder(&BrushBuilders.BuildCoreGray10Brush)),
         ("core.gray.11", 4283585106u, Builder(&BrushBuilders.BuildCoreGray11Brush)),
         ("core.gray.12", 4282203453u, Builder(&BrushBuilders.BuildCoreGray12Brush)),
         ("core.gray.13", 4280887593u, Builder(&BrushBuilders.BuildCoreGray13Brush)),
         ("core.gray.14", 4280229663u, Builder(&BrushBuilders.BuildCoreGray14Brush)),
         ("core.gray.15", 4279505940u, Builder(&BrushBuilders.BuildCoreGray15Brush)),
         ("core.gray.2", 4294309365u, Builder(&BrushBuilders.BuildCoreGray2Brush)),
         ("core.gray.3", 4293651435u, Builder(&BrushBuilders.BuildCoreGray3Brush)),
         ("core.gray.4", 4292927712u, Builder(&BrushBuilders.BuildCoreGray4Brush)),
         ("core.gray.5", 4292269782u, Builder(&BrushBuilders.BuildCoreGray5Brush)),
         ("core.gray.6", 4290953922u, Builder(&BrushBuilders.BuildCoreGray6Brush)),
         ("core.gray.7", 4289572269u, Builder(&BrushBuilders.BuildCoreGray7Brush)),
         ("core.gray.8", 4288256409u, Builder(&BrushBuilders.BuildCoreGray8Brush)),
         ("core.gray.9", 4286611584u, Builder(&BrushBuilders.BuildCoreGray9Brush)),
         ("state.error", 4291771709u, Builder(&BrushBuilders.BuildStateErrorBrush)),
         ("state.error.1", 4294897904u, Builder(&BrushBuilders.BuildStateError1Brush)),
         ("state.error.10", 4290588463u, Builder(&BrushBuilders.BuildStateError10Brush)),
         ("state.error.11", 4289275687u, Builder(&BrushBuilders.BuildStateError11Brush)),
         ("state.error.12", 4287439137u, Builder(&BrushBuilders.BuildStateError12Brush)),
         ("state.error.13", 4285733659u, Builder(&BrushBuilders.BuildStateError13Brush)),
         ("state.error.14", 4284028181u, Builder(&BrushBuilders.BuildStateError14Brush)),
         ("state.error.15", 4282388239u, Builder(&BrushBuilders.BuildStateError15Brush)),
         ("state.error.2", 4294894306u, Builder(&BrushBuilders.BuildStateError2Brush)),
         ("state.error.3", 4294889423u, Builder(&BrushBuilders.BuildStateError3Brush)),
         ("state.error.4", 4294753211u, Builder(&BrushBuilders.BuildStateError4Brush)),
         ("state.error.5", 4294485156u, Builder(&BrushBuilders.BuildStateError5Brush)),
         ("state.error.6", 4294085515u, Builder(&BrushBuilders.BuildStateError6Brush)),
         ("state.error.7", 4293554031u, Builder(&BrushBuilders.BuildStateError7Brush)),
         ("state.error.8", 4292694610u, Builder(&BrushBuilders.BuildStateError8Brush)),
         ("state.error.9", 4291771709u, Builder(&BrushBuilders.BuildStateError9Brush)),
         ("state.info", 4280451296u, Builder(&BrushBuilders.BuildStateInfoBrush)),
         ("state.info.1", 4293654782u, Builder(&BrushBuilders.BuildInfoBrush1)),
         ("state.info.10", 4279922635u, Builder(&BrushBuilders.BuildInfoBrush10)),
         ("state.info.11", 4279656369u, Builder(&BrushBuilders.BuildInfoBrush11)),
         ("state.info.12", 4279455637u, Builder(&BrushBuilders.BuildInfoBrush12)),
         ("state.info.13", 4279320440u, Builder(&BrushBuilders.BuildInfoBrush13)),
         ("state.info.14", 4278988376u, Builder(&BrushBuilders.BuildInfoBrush14)),
         ("state.info.15", 4278722620u, Builder(&BrushBuilders.BuildInfoBrush15)),
         ("state.info.2", 4292407805u, Builder(&BrushBuilders.BuildInfoBrush2)),
         ("state.info.3", 4290963708u, Builder(&BrushBuilders.BuildInfoBrush3)),
         ("state.info.4", 4289387514u, Builder(&BrushBuilders.BuildInfoBrush4)),
         ("state.info.5", 4287679992u, Builder(&BrushBuilders.BuildInfoBrush5)),
         ("state.info.6", 4285840628u, Builder(&BrushBuilders.BuildInfoBrush6)),
         ("state.info.7", 4283935471u, Builder(&BrushBuilders.BuildInfoBrush7)),
         ("state.info.8", 4282095080u, Builder(&BrushBuilders.BuildInfoBrush8)),
         ("state.info.9", 4280451296u, Builder(&BrushBuilders.BuildInfoBrush9)),
         ("state.success", 4282756974u, Builder(&BrushBuilders.BuildSuccessBrush)),
         ("state.success.1", 4293851634u, Builder(&BrushBuilders.BuildSuccessBrush1)),
         ("state.success.10", 4281376605u, Builder(&BrushBuilders.BuildSuccessBrush10)),
         ("state.success.11", 4280454732u, Builder(&BrushBuilders.BuildSuccessBrush11)),
         ("state.success.12", 4279925055u, Builder(&BrushBuilders.BuildSuccessBrush12)),
         ("state.success.13", 4279526452u, Builder(&BrushBuilders.BuildSuccessBrush13)),
         ("state.success.14", 4279258408u, Builder(&BrushBuilders.BuildSuccessBrush14)),
         ("state.success.15", 4278924829u, Builder(&BrushBuilders.BuildSuccessBrush15)),
         ("state.success.2", 4292735974u, Builder(&BrushBuilders.BuildSuccessBrush2)),
         ("state.success.3", 4291685849u, Builder(&BrushBuilders.BuildSuccessBrush3)),
         ("state.success.4", 4290570189u, Builder(&BrushBuilders.BuildSuccessBrush4)),
         ("state.success.5", 4289322942u, Builder(&BrushBuilders.BuildSuccessBrush5)),
         ("state.success.6", 4287944366u, Builder(&BrushBuilders.BuildSuccessBrush6)),
         ("state.success.7", 4286434203u, Builder(&BrushBuilders.BuildSuccessBrush7)),
         ("state.success.8", 4284726918u, Builder(&BrushBuilders.BuildSuccessBrush8)),
         ("state.success.9", 4282756974u, Builder(&BrushBuilders.BuildSuccessBrush9)),
         ("state.warning", 4293366549u, Builder(&BrushBuilders4.BuildStateWarningBrush)),
         ("state.warning.1", 4294965224u, Builder(&BrushBuilders4.BuildStateWarning1Brush)),
         ("state.warning.10", 4291985676u, Builder(&BrushBuilders4.BuildStateWarning10Brush)),
         ("state.warning.11", 4290473992u, Builder(&BrushBuilders4.BuildStateWarning11Brush)),
         ("state.warning.12", 4288634630u, Builder(&BrushBuilders4.BuildStateWarning12Brush)),
         ("state.warning.13", 4286795525u, Builder(&BrushBuilders4.BuildStateWarning13Brush)),
         ("state.warning.14", 4284890628u, Builder(&BrushBuilders4.BuildStateWarning14Brush)),
         ("state.warning.15", 4283051011u, Builder(&BrushBuilders4.BuildStateWarning15Brush)),
         ("state.warning.2", 4294963153u, Builder(&BrushBuilders4.BuildStateWarning2Brush)),
         ("state.warning.3", 4294960824u, Builder(&BrushBuilders4.BuildStateWarning3Brush)),
         ("state.warning.4", 4294958240u, Builder(&BrushBuilders4.BuildStateWarning4Brush)),
         ("state.warning.5", 4294955397u, Builder(&BrushBuilders4.BuildStateWarning5Brush)),
         ("state.warning.6", 4294820714u, Builder(&BrushBuilders4.BuildStateWarning6Brush)),
         ("state.warning.7", 4294489165u, Builder(&BrushBuilders4.BuildStateWarning7Brush)),
         ("state.warning.8", 4294026288u, Builder(&BrushBuilders4.BuildStateWarning8Brush)),
         ("state.warning.9", 4293366549u, Builder(&BrushBuilders4.BuildStateWarning9Brush)),
      };

      /// <summary>
      /// Casts a static function pointer to nint so it can sit in the tuple table, since pointer
      /// types cannot be tuple type arguments. The cast keeps the same address, and the deferred
      /// factory later receives it as the builder to call, so each builder must take an
      /// IServiceProvider and return the brush object.
      /// </summary>
      private static unsafe nint Builder(delegate*<global::System.IServiceProvider, object> build) => (nint)build;

      /// <summary>
      /// Adds two entries per table row to rootInstance1: the table has 79 rows (15 gray, then 16
      /// each for error, info, success and warning), so 158 entries are added. No key repeats
      /// within the table, and the brush keys cannot clash with the color keys because no color key
      /// starts with "brush.".
      /// </summary>
      public static void PopulateColorResources(global::System.IServiceProvider sp, global::Avalonia.Controls.ResourceDictionary rootInstance1)
      {
         // One context serves every deferred brush in the loop below, so changes made to it here
         // reach all of them; the singleton shared services are passed in as its parent-stack
         // providers, and the string is the source identifier for this resource set.
         var context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(sp, new object[]{ SharedServices.Singleton }, "avares://Core.Avalonia/Styles/Generated/Colors.axaml");
         // Both root fields are set before any deferred factory captures the context, so a brush
         // built later sees this dictionary as its root.
         context.RootObject = rootInstance1;
         context.IntermediateRoot = rootInstance1;
         global::Avalonia.Controls.ResourceDictionary obj6 = rootInstance1;
         // Keeps the dictionary on the parent stack while the entries are added; the PopParent
         // after the loop must balance this push.
         context.PushParent(obj6);
         // Reserves room for two entries per row up front, so the 158 additions do not cause
         // repeated growth; with an empty dictionary this asks for 0 + 79 * 2 = 158.
         obj6.EnsureCapacity(obj6.Count + ColorEntries.Length * 2);
         // Rows are in ordinal string order (".1", ".10", ".11", then ".2"), but the order has no
         // effect on lookups because entries are found by key.
         foreach (var entry in ColorEntries)
         {
            // The uint is read as ARGB (alpha in the high byte), and the Color is stored as a
            // plain value under the unprefixed key.
            obj6.Add((object)entry.Key, (object)global::Avalonia.Media.Color.FromUInt32(entry.Argb));
            // The brush is not created here: the factory wraps the builder pointer and the shared
            // context, and the builder runs only when the resource is first resolved, so an unused
            // brush is never allocated.
            obj6.AddDeferred((object)("brush." + entry.Key), global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>(entry.BuildBrush, context));
         }
         // Pops the dictionary pushed before the loop, leaving the parent stack as it was on
         // entry.
         context.PopParent();
         // Finishes the context's name scope once all entries are registered, so names in it can
         // no longer be awaited after population.
         context.AvaloniaNameScope.Complete();
      }
   }
}
