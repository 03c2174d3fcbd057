/*
 * Builds Avalonia resource dictionaries and a style set directly in code: a theme dictionary with
 * seven merged dictionaries and six deferred brush keys, an icon dictionary of 27 deferred
 * geometry keys, and a Styles collection holding a theme plus a Border.card style. Each Populate
 * method creates a XamlIl context for its target, pushes the target as parent, adds content, then
 * pops the parent and completes the name scope. The Create and Load methods wrap Populate around a
 * fresh object. Deferred entries go through AddDeferredResource, and CreateResourceSetter resolves
 * static resources through the same context while its setter is on the parent stack.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeBrushes
    {
        /// <summary>
        /// Returns a new dictionary filled by PopulateCoreTheme, taking the same steps as
        /// LoadCoreTheme.
        /// </summary>
        public static ResourceDictionary CreateCoreTheme(IServiceProvider serviceProvider)
        {
            var result = new ResourceDictionary();
            PopulateCoreTheme(serviceProvider, result);
            return result;
        }

        /// <summary>
        /// The unsafe modifier is needed because the method takes addresses of static methods as
        /// delegate* function pointers. The dictionary passed in becomes both the context root and
        /// the first parent.
        /// </summary>
        public static unsafe void PopulateCoreTheme(IServiceProvider serviceProvider, ResourceDictionary _)
        {
            // The context carries the caller's service provider, a one-element array holding
            // CoreThemeProvider.Singleton, and the avares URI used as this content's base.
            var __context = new XamlIlContext.Context<ResourceDictionary>(serviceProvider, new object[] { CoreThemeProvider.Singleton }, "avares://Core.Avalonia/Resources/CoreTheme.axaml");
            // Root and intermediate root both point at the target so value providers evaluated
            // below can reach it; this PushParent must be balanced by the PopParent at the end.
            __context.RootObject = _;
            __context.IntermediateRoot = _;
            __context.PushParent(_);
            // Reserves room for the six deferred keys added below; merged dictionaries live in a
            // separate collection and are not counted, so an empty dictionary asks for capacity 6.
            _.EnsureCapacity(_.Count + 6);

            // Each merged dictionary gets its own root service provider built from the same
            // context, so all seven see the target as their parent. The order of these adds
            // decides which dictionary supplies a key defined in more than one of them.
            _.MergedDictionaries.Add((IResourceProvider)Build(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(__context)));
            _.MergedDictionaries.Add((IResourceProvider)CreateCoreResources(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(__context)));
            _.MergedDictionaries.Add((IResourceProvider)CreateTypography(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(__context)));
            _.MergedDictionaries.Add((IResourceProvider)CreateSpacing(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(__context)));
            _.MergedDictionaries.Add((IResourceProvider)CreateRadius(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(__context)));
            _.MergedDictionaries.Add((IResourceProvider)CreateElevation(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(__context)));
            _.MergedDictionaries.Add((IResourceProvider)CreateMotion(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(__context)));

            // These keys are registered without building their brushes: each factory runs when its
            // key is looked up, not during this call.
            AddDeferredResource(_, "Core.Surface", (IntPtr)(delegate*<IServiceProvider, object>)&BrushFactories.SemanticSurfaceBrush, __context);
            AddDeferredResource(_, "Core.Panel", (IntPtr)(delegate*<IServiceProvider, object>)&BrushFactories.SemanticSurfaceAltBrush, __context);
            AddDeferredResource(_, "Core.Text.Primary", (IntPtr)(delegate*<IServiceProvider, object>)&BrushFactories.SemanticTextBrush, __context);
            AddDeferredResource(_, "Core.Text.Secondary", (IntPtr)(delegate*<IServiceProvider, object>)&BrushFactories.SemanticTextSecondaryBrush, __context);
            AddDeferredResource(_, "Core.Brand.Primary", (IntPtr)(delegate*<IServiceProvider, object>)&BrushFactories.BrandPrimaryBrush, __context);
            AddDeferredResource(_, "Core.Border", (IntPtr)(delegate*<IServiceProvider, object>)&BrushFactories.SemanticBorderBrush, __context);

            // Pops the target pushed above, leaving the parent stack as it was, and only then
            // completes the name scope for this content.
            __context.PopParent();
            __context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Same result as CreateCoreTheme: a fresh dictionary passed through PopulateCoreTheme.
        /// </summary>
        public static ResourceDictionary LoadCoreTheme(IServiceProvider serviceProvider)
        {
            var result = new ResourceDictionary();
            PopulateCoreTheme(serviceProvider, result);
            return result;
        }

        /// <summary>
        /// Follows the pattern of PopulateCoreTheme, but is seeded with
        /// IconResourceProvider.Singleton and a different avares URI, and adds no merged
        /// dictionaries.
        /// </summary>
        public static unsafe void PopulateIconResources(IServiceProvider serviceProvider, ResourceDictionary _)
        {
            var __context = new XamlIlContext.Context<ResourceDictionary>(serviceProvider, new object[] { IconResourceProvider.Singleton }, "avares://Core.Avalonia/Resources/IconResources.axaml");
            __context.RootObject = _;
            __context.IntermediateRoot = _;
            __context.PushParent(_);
            // Capacity grows by 27, exactly the number of AddDeferredResource calls below; adding
            // a key means updating this count, though a mismatch only costs a resize.
            _.EnsureCapacity(_.Count + 27);

            // Each key maps to the builder of the same position, Build_1 for the first key through
            // Build_27 for the last; keys must stay unique within the dictionary.
            AddDeferredResource(_, "Icon.Add", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_1, __context);
            AddDeferredResource(_, "Icon.Edit", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_2, __context);
            AddDeferredResource(_, "Icon.Delete", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_3, __context);
            AddDeferredResource(_, "Icon.Search", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_4, __context);
            AddDeferredResource(_, "Icon.Filter", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_5, __context);
            AddDeferredResource(_, "Icon.Refresh", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_6, __context);
            AddDeferredResource(_, "Icon.Info", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_7, __context);
            AddDeferredResource(_, "Icon.Warning", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_8, __context);
            AddDeferredResource(_, "Icon.Error", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_9, __context);
            AddDeferredResource(_, "Icon.Settings", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_10, __context);
            AddDeferredResource(_, "Icon.Nav.Dashboard", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_11, __context);
            AddDeferredResource(_, "Icon.Nav.Workers", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_12, __context);
            AddDeferredResource(_, "Icon.Nav.WorkerDetails", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_13, __context);
            AddDeferredResource(_, "Icon.Nav.Tasks", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_14, __context);
            AddDeferredResource(_, "Icon.Nav.TaskDetails", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_15, __context);
            AddDeferredResource(_, "Icon.Nav.Dlq", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_16, __context);
            AddDeferredResource(_, "Icon.Nav.DlqDetails", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_17, __context);
            AddDeferredResource(_, "Icon.Nav.Metrics", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_18, __context);
            AddDeferredResource(_, "Icon.Nav.Timeline", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_19, __context);
            AddDeferredResource(_, "Icon.Nav.Docs", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_20, __context);
            AddDeferredResource(_, "Icon.Nav.Discovery", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_21, __context);
            AddDeferredResource(_, "Icon.Nav.Customers", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_22, __context);
            AddDeferredResource(_, "Icon.Nav.Settings", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_23, __context);
            AddDeferredResource(_, "Icon.Discovery.Areas", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_24, __context);
            AddDeferredResource(_, "Icon.Discovery.Customers", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_25, __context);
            AddDeferredResource(_, "Icon.Discovery.Projects", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_26, __context);
            AddDeferredResource(_, "Icon.Discovery.Servers", (IntPtr)(delegate*<IServiceProvider, object>)&IconBuilders.Build_27, __context);

            __context.PopParent();
            __context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Wraps PopulateIconResources around a new dictionary.
        /// </summary>
        public static ResourceDictionary LoadIconResources(IServiceProvider serviceProvider)
        {
            var result = new ResourceDictionary();
            PopulateIconResources(serviceProvider, result);
            return result;
        }

        /// <summary>
        /// The icon art is not in the project: each icon is a blank placeholder geometry.
        /// </summary>
        private static class IconBuilders
        {
            /// <summary>
            /// Every builder ignores its service provider and returns a new, empty StreamGeometry,
            /// so each icon key that gets resolved holds its own geometry instance.
            /// </summary>
            public static object Build_1(IServiceProvider e) => new StreamGeometry();
            public static object Build_2(IServiceProvider e) => new StreamGeometry();
            public static object Build_3(IServiceProvider e) => new StreamGeometry();
            public static object Build_4(IServiceProvider e) => new StreamGeometry();
            public static object Build_5(IServiceProvider e) => new StreamGeometry();
            public static object Build_6(IServiceProvider e) => new StreamGeometry();
            public static object Build_7(IServiceProvider e) => new StreamGeometry();
            public static object Build_8(IServiceProvider e) => new StreamGeometry();
            public static object Build_9(IServiceProvider e) => new StreamGeometry();
            public static object Build_10(IServiceProvider e) => new StreamGeometry();
            public static object Build_11(IServiceProvider e) => new StreamGeometry();
            public static object Build_12(IServiceProvider e) => new StreamGeometry();
            public static object Build_13(IServiceProvider e) => new StreamGeometry();
            public static object Build_14(IServiceProvider e) => new StreamGeometry();
            public static object Build_15(IServiceProvider e) => new StreamGeometry();
            public static object Build_16(IServiceProvider e) => new StreamGeometry();
            public static object Build_17(IServiceProvider e) => new StreamGeometry();
            public static object Build_18(IServiceProvider e) => new StreamGeometry();
            public static object Build_19(IServiceProvider e) => new StreamGeometry();
            public static object Build_20(IServiceProvider e) => new StreamGeometry();
            public static object Build_21(IServiceProvider e) => new StreamGeometry();
            public static object Build_22(IServiceProvider e) => new StreamGeometry();
            public static object Build_23(IServiceProvider e) => new StreamGeometry();
            public static object Build_24(IServiceProvider e) => new StreamGeometry();
            public static object Build_25(IServiceProvider e) => new StreamGeometry();
            public static object Build_26(IServiceProvider e) => new StreamGeometry();
            public static object Build_27(IServiceProvider e) => new StreamGeometry();
        }

        /// <summary>
        /// Fills a Styles collection rather than a dictionary, so there is no EnsureCapacity step
        /// and no function pointers; the card style is pushed on top of the target while it is
        /// built.
        /// </summary>
        public static void PopulateControlStyles(IServiceProvider serviceProvider, Styles _)
        {
            var __context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { ControlStylesProvider.Singleton }, "avares://Core.Avalonia/Styles/Controls.axaml");
            __context.RootObject = _;
            __context.IntermediateRoot = _;
            __context.PushParent(_);

            // The style returned by CreateTheme goes in first, ahead of the card style.
            _.Add((IStyle)CreateTheme(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(__context)));

            // While cardStyle is on the parent stack, the lookups made by CreateResourceSetter see
            // it as the nearest parent, with the Styles target behind it.
            var cardStyle = new Style();
            __context.PushParent(cardStyle);
            // Matches Border elements carrying the class card, as Border.card would in XAML; the
            // null means the OfType selector has no preceding selector.
            cardStyle.Selector = Selectors.Class(Selectors.OfType<Border>(null), "card");
            // Background and border brush come from the Core.Surface and Core.Border keys,
            // resolved once here at load time as static resources, so later changes to those keys
            // do not reach this style.
            cardStyle.Add(CreateResourceSetter(__context, Border.BackgroundProperty, "Core.Surface"));
            cardStyle.Add(CreateResourceSetter(__context, Border.BorderBrushProperty, "Core.Border"));
            // Uniform radius of 8 on all four corners.
            cardStyle.Add(new Setter()
            {
                Property = Border.CornerRadiusProperty,
                Value = new CornerRadius(8, 8, 8, 8)
            });
            // Padding goes through Decorator.PaddingProperty, the property Border inherits, giving
            // 16 on each side.
            cardStyle.Add(new Setter()
            {
                Property = Decorator.PaddingProperty,
                Value = new Thickness(16, 16, 16, 16)
            });
            // Pops cardStyle before adding it to the target, so the stack again holds only the
            // Styles target.
            __context.PopParent();
            _.Add(cardStyle);

            __context.PopParent();
            __context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Wraps PopulateControlStyles around a new Styles collection.
        /// </summary>
        public static Styles LoadControlStyles(IServiceProvider serviceProvider)
        {
            var result = new Styles();
            PopulateControlStyles(serviceProvider, result);
            return result;
        }

        /// <summary>
        /// Wraps the function pointer and context in a factory through
        /// DeferredTransformationFactoryV3 and registers it under the key with AddDeferred. The
        /// pointer must reference a static method taking an IServiceProvider and returning object,
        /// as the casts at each call site ensure.
        /// </summary>
        private static void AddDeferredResource(ResourceDictionary target, string key, IntPtr builder, IServiceProvider context)
        {
            target.AddDeferred((object)key, XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>(builder, context));
        }

        /// <summary>
        /// Pushes the setter so the static resource lookup starts from it, sets
        /// ProvideTargetProperty only for the ProvideValue call and clears it afterwards so the
        /// next extension evaluated on this context does not see a stale target, then pops the
        /// setter. Property is assigned before the lookup, so it is already on the setter while the
        /// value is provided.
        /// </summary>
        private static Setter CreateResourceSetter(XamlIlContext.Context<Styles> context, AvaloniaProperty property, string resourceKey)
        {
            var setter = new Setter();
            context.PushParent(setter);
            setter.Property = property;
            var resource = new StaticResourceExtension((object)resourceKey);
            context.ProvideTargetProperty = XamlIlHelpers.bt();
            var value = resource.ProvideValue((IServiceProvider)context);
            context.ProvideTargetProperty = null;
            setter.Value = value;
            context.PopParent();
            return setter;
        }
    }
}
