/*
 * Creates a fresh Avalonia resource dictionary on each call and returns it with its color
 * resources.
 */
namespace CompiledAvaloniaXaml
{
    public partial class ThemeBrushes
    {
        public static global::Avalonia.Controls.ResourceDictionary Build(global::System.IServiceProvider serviceProvider)
        {
            var dictionary = new global::Avalonia.Controls.ResourceDictionary();
            // Fills the dictionary before it is returned, so callers get it already populated.
            PopulateColorResources(serviceProvider, dictionary);
            return dictionary;
        }
    }
}
