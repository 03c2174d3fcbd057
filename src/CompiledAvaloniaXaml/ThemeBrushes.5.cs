/*
 * Builds SolidColorBrush objects whose Color comes from a static resource named by a dotted key
 * such as "state.success.3", with one static builder per key that takes an IServiceProvider and
 * returns the brush as object. Each inline builder follows one fixed sequence. It wraps the
 * provider with CreateContext and pushes a new brush as parent. It resolves the key with
 * StaticResourceExtension while the context names SolidColorBrush.ColorProperty as the target,
 * then clears that target, hands brush and value to XamlDynamicSetters.bu, pops the parent and
 * returns the brush. The warning builders for 4 to 9 forward only their key to
 * CreateBrushFromColorResource.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;

namespace CompiledAvaloniaXaml
{
	public partial class ThemeBrushes
	{
		private partial class BrushBuilders4
		{
			/// <summary>
			/// Resolves the resource under "state.info.5" and returns a new SolidColorBrush built
			/// around it. The declared return type is object, but on return the value is the same
			/// brush instance that was pushed as parent and passed to the setter.
			/// </summary>
			public static object BuildStateInfo5Brush(IServiceProvider e)
			{
				// Every inline builder starts by passing the incoming provider through
				// CreateContext. The result is typed over ResourceDictionary, and it is what
				// ProvideValue below receives as its service provider.
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				// A new brush is created on each call, so two calls for the same key give two
				// distinct brush objects.
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				// Pushed before the lookup so the brush is the innermost parent on the context
				// while StaticResourceExtension runs. The PopParent call further down undoes
				// exactly this push, and the two must stay paired if steps are added between them.
				context.PushParent(target);
				// target and target2 are only further names for the brush created above.
				// SolidColorBrush is a class, so no copy is made and anything done through target2
				// affects the returned object.
				SolidColorBrush target2 = target;
				// The key string is the only thing that differs between the inline builders.
				// Changing it here changes which resource this brush reads.
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.info.5");
				// serviceProvider is the context under another name. Passing it to ProvideValue
				// lets the extension see the pushed parent and the target property set next.
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				// Set just before ProvideValue so the extension is told the value is wanted for
				// the brush's Color property rather than for an untyped slot.
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				// instance is whatever the lookup yields, typed as object. No cast to Color or
				// check of its type happens in this method.
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				// Cleared immediately after the lookup so a later ProvideValue on the same context
				// does not still see ColorProperty as its target.
				context.ProvideTargetProperty = null;
				// The brush and the looked-up value are handed to XamlDynamicSetters.bu after the
				// target property is already cleared. The brush is not touched again except to be
				// returned.
				XamlDynamicSetters.bu(target2, instance);
				// Pops after the value has been handed on, leaving the context's parent stack at
				// the depth it had before this builder pushed.
				context.PopParent();
				// Returns the variable that was created first rather than target2, but both refer
				// to the same brush.
				return solidColorBrush;
			}

			/// <summary>
			/// Same sequence as the builder above with the key "state.info.6". Only the string
			/// passed to StaticResourceExtension changes.
			/// </summary>
			public static object BuildStateInfo6Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.info.6");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Builds the brush for "state.info.7" by the shared push, resolve, clear, set, pop
			/// order.
			/// </summary>
			public static object BuildStateInfo7Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.info.7");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Builds the brush for "state.info.8". The context gets its target property set and
			/// cleared around the single ProvideValue call, as in every inline builder.
			/// </summary>
			public static object BuildStateInfo8Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.info.8");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Builds the brush for "state.info.9", the last info step in this file.
			/// </summary>
			public static object BuildStateInfo9Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.info.9");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Uses the bare key "state.success" with no numeric suffix. The lookup uses exactly
			/// this string, so it is distinct from "state.success.1".
			/// </summary>
			public static object BuildStateSuccessBrush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				// The bare key is the only difference from the numbered success builders that
				// follow.
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.success");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Builds the brush for "state.success.1" by the shared sequence.
			/// </summary>
			public static object BuildStateSuccess1Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.success.1");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Builders are ordered by key text, not by number. Success 10 to 15 therefore sit
			/// between success 1 and success 2, and a maintainer searching for a step should expect
			/// that order.
			/// </summary>
			public static object BuildStateSuccess10Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				// Key "state.success.10" goes to the extension while ColorProperty is the target
				// on the context.
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.success.10");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Builds the brush for "state.success.11".
			/// </summary>
			public static object BuildStateSuccess11Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.success.11");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Builds the brush for "state.success.12".
			/// </summary>
			public static object BuildStateSuccess12Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.success.12");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Traced for a provider p: CreateContext(p) gives the context and a new brush is
			/// pushed. "state.success.13" is then resolved with ColorProperty as target, and the
			/// target is cleared. Finally bu receives the brush and the value, the brush is popped,
			/// and that same brush is returned.
			/// </summary>
			public static object BuildStateSuccess13Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.success.13");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Builds the brush for "state.success.14".
			/// </summary>
			public static object BuildStateSuccess14Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.success.14");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Builds the brush for "state.success.15", the highest numbered success step here.
			/// </summary>
			public static object BuildStateSuccess15Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.success.15");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Builds the brush for "state.success.2", which follows 15 because of the key-text
			/// order.
			/// </summary>
			public static object BuildStateSuccess2Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.success.2");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Builds the brush for "state.success.3".
			/// </summary>
			public static object BuildStateSuccess3Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.success.3");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Builds the brush for "state.success.4".
			/// </summary>
			public static object BuildStateSuccess4Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.success.4");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Builds the brush for "state.success.5".
			/// </summary>
			public static object BuildStateSuccess5Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.success.5");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Builds the brush for "state.success.6".
			/// </summary>
			public static object BuildStateSuccess6Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.success.6");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Builds the brush for "state.success.7".
			/// </summary>
			public static object BuildStateSuccess7Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.success.7");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Builds the brush for "state.success.8".
			/// </summary>
			public static object BuildStateSuccess8Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.success.8");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Builds the brush for "state.success.9", the last success step in key-text order.
			/// </summary>
			public static object BuildStateSuccess9Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.success.9");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Uses the bare key "state.warning", parallel to the bare success key above.
			/// </summary>
			public static object BuildStateWarningBrush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.warning");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Builds the brush for "state.warning.1" with the inline sequence.
			/// </summary>
			public static object BuildStateWarning1Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.warning.1");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Warning 10 to 15 follow warning 1 by key-text order, like the success group.
			/// </summary>
			public static object BuildStateWarning10Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.warning.10");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Builds the brush for "state.warning.11".
			/// </summary>
			public static object BuildStateWarning11Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.warning.11");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Builds the brush for "state.warning.12".
			/// </summary>
			public static object BuildStateWarning12Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.warning.12");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Builds the brush for "state.warning.13".
			/// </summary>
			public static object BuildStateWarning13Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.warning.13");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Builds the brush for "state.warning.14".
			/// </summary>
			public static object BuildStateWarning14Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.warning.14");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Builds the brush for "state.warning.15".
			/// </summary>
			public static object BuildStateWarning15Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.warning.15");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Builds the brush for "state.warning.2" with the inline sequence.
			/// </summary>
			public static object BuildStateWarning2Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.warning.2");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Builds the brush for "state.warning.3", the last warning builder here that spells
			/// out the context steps inline.
			/// </summary>
			public static object BuildStateWarning3Brush(IServiceProvider e)
			{
				XamlIlContext.Context<ResourceDictionary> context = CreateContext(e);
				SolidColorBrush solidColorBrush = new SolidColorBrush();
				SolidColorBrush target = solidColorBrush;
				context.PushParent(target);
				SolidColorBrush target2 = target;
				StaticResourceExtension staticResourceExtension = new StaticResourceExtension("state.warning.3");
				XamlIlContext.Context<ResourceDictionary> serviceProvider = context;
				context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
				object instance = staticResourceExtension.ProvideValue(serviceProvider);
				context.ProvideTargetProperty = null;
				XamlDynamicSetters.bu(target2, instance);
				context.PopParent();
				return solidColorBrush;
			}

			/// <summary>
			/// Steps 4 to 9 resolve their key through CreateBrushFromColorResource.
			/// </summary>
			public static object BuildStateWarning4Brush(IServiceProvider e) => CreateBrushFromColorResource(e, "state.warning.4");

			/// <summary>
			/// Passes the provider on unchanged with the key "state.warning.5". Whatever
			/// CreateBrushFromColorResource returns is returned directly.
			/// </summary>
			public static object BuildStateWarning5Brush(IServiceProvider e) => CreateBrushFromColorResource(e, "state.warning.5");

			/// <summary>
			/// Forwards the key "state.warning.6". No context, parent push or target property is
			/// handled in this builder itself.
			/// </summary>
			public static object BuildStateWarning6Brush(IServiceProvider e) => CreateBrushFromColorResource(e, "state.warning.6");

			/// <summary>
			/// Forwards the key "state.warning.7" together with the original provider.
			/// </summary>
			public static object BuildStateWarning7Brush(IServiceProvider e) => CreateBrushFromColorResource(e, "state.warning.7");

			/// <summary>
			/// Forwards the key "state.warning.8". To change the key, edit this string, because the
			/// helper gets no other input that names the resource.
			/// </summary>
			public static object BuildStateWarning8Brush(IServiceProvider e) => CreateBrushFromColorResource(e, "state.warning.8");

			/// <summary>
			/// Forwards the key "state.warning.9", the highest warning step handled through the
			/// helper.
			/// </summary>
			public static object BuildStateWarning9Brush(IServiceProvider e) => CreateBrushFromColorResource(e, "state.warning.9");
		}
	}
}
