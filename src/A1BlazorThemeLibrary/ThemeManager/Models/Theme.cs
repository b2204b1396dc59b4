/*
 * Data holder for one selectable theme swatch: its name, CSS classes, stylesheet file and resolved
 * stylesheet path.
 */
namespace A1BlazorThemeLibrary
{
    public class Theme
    {
        public bool IsDark { get; set; }
        public string Name { get; set; } = "";
        public string Swatch { get; set; } = "";
        public string SwatchCss { get; set; } = "";
        public string BodyClass { get; set; } = "";
        public string TextClass { get; set; } = "";
        public string ThemePath { get; set; } = "";
        /// <summary>
        /// For example, Name "Material" and Swatch "Nova" give "Material (Nova)".
        /// </summary>
        public string FullName => Name + " (" + Swatch + ")";
    }
}
