#pragma warning disable 1591

using System;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;

namespace CompiledAvaloniaXaml {
    public partial class ThemeBrushes {
        
        private partial class BrushBuilders4 {
            
            private static SolidColorBrush CreateBrushFromColorResource(IServiceProvider serviceProvider, string colorKey) {
                SolidColorBrush brush = new SolidColorBrush();
                object color = new StaticResourceExtension(colorKey).ProvideValue(serviceProvider);
                brush.SetValue(SolidColorBrush.ColorProperty, color);
                return brush;
            }
            
            public static object CreateCoreGray6Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "core.gray.6");
            }
            
            public static object CreateCoreGray7Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "core.gray.7");
            }
            
            public static object CreateCoreGray8Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "core.gray.8");
            }
            
            public static object CreateCoreGray9Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "core.gray.9");
            }
            
            public static object CreateStateErrorBrush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.error");
            }
            
            public static object CreateStateError1Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.error.1");
            }
            
            public static object CreateStateError10Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.error.10");
            }
            
            public static object CreateStateError11Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.error.11");
            }
            
            public static object CreateStateError12Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.error.12");
            }
            
            public static object CreateStateError13Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.error.13");
            }
            
            public static object CreateStateError14Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.error.14");
            }
            
            public static object CreateStateError15Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.error.15");
            }
            
            public static object CreateStateError2Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.error.2");
            }
            
            public static object CreateStateError3Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.error.3");
            }
            
            public static object CreateStateError4Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.error.4");
            }
            
            public static object CreateStateError5Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.error.5");
            }
            
            public static object CreateStateError6Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.error.6");
            }
            
            public static object CreateStateError7Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.error.7");
            }
            
            public static object CreateStateError8Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.error.8");
            }
            
            public static object CreateStateError9Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.error.9");
            }
            
            public static object CreateStateInfoBrush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.info");
            }
            
            public static object CreateStateInfo1Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.info.1");
            }
            
            public static object CreateStateInfo10Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.info.10");
            }
            
            public static object CreateStateInfo11Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.info.11");
            }
            
            public static object CreateStateInfo12Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.info.12");
            }
            
            public static object CreateStateInfo13Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.info.13");
            }
            
            public static object CreateStateInfo14Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.info.14");
            }
            
            public static object CreateStateInfo15Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.info.15");
            }
            
            public static object CreateStateInfo2Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.info.2");
            }
            
            public static object CreateStateInfo3Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.info.3");
            }
            
            public static object CreateStateInfo4Brush(IServiceProvider e) {
                return CreateBrushFromColorResource(e, "state.info.4");
            }
        }
    }
}
