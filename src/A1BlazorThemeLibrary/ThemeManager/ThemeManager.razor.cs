/*
 * Picks a theme and reports it to the parent through callbacks instead of applying it itself.
 * OnInitialized builds the fixed catalog. After the first render, LoadStateAsync takes one of two
 * routes. When both default names are set, it builds a light or dark default Theme from the
 * parameters and raises DefaultThemeChanged. Otherwise it takes the SelectedTheme's swatch, or the
 * first catalog entry's, and ChangeTheme resolves a stylesheet path and raises ThemeChanged. The
 * catalog must therefore exist before LoadStateAsync runs.
 */
using Microsoft.AspNetCore.Components;

namespace A1BlazorThemeLibrary
{
    public partial class ThemeManager
    {
        [Parameter]
        public EventCallback<Theme> ThemeChanged { get; set; }
        [Parameter]
        public EventCallback<Theme> DefaultThemeChanged { get; set; }
        [Parameter]
        public Theme? SelectedTheme { get; set; }
        [Parameter]
        public bool IsDark { get; set; }
        [Parameter]
        public string DefaultThemeName { get; set; } = string.Empty;
        [Parameter]
        public string DefaultThemePath { get; set; } = string.Empty;
        [Parameter]
        public string DefaultDarkThemeName { get; set; } = string.Empty;
        [Parameter]
        public string DefaultDarkThemePath { get; set; } = string.Empty;

        /// <summary>
        /// Prefix of the CDN stylesheet location; ChangeTheme appends the theme name, a swatches
        /// folder and the swatch file.
        /// </summary>
        private const string baseUrl = "https://blazor.cdn.telerik.com/blazor/7.0.0/kendo-theme-";
        private List<Theme> Themes { get; set; } = new List<Theme>();
        private bool isConnected = false;

        private string selectedSwatchCss { get; set; } = "default-main.css";

        protected override void OnInitialized()
        {
            Themes = GetThemes();
            isConnected = true;
            base.OnInitialized();
        }

        /// <summary>
        /// Runs only on the first render, so later parameter changes do not raise the callbacks
        /// again.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                await LoadStateAsync();
            }
        }


        public async Task LoadStateAsync()
        {
            try
            {
                // Both names must be non-blank. If only one is set, the catalog route is used and
                // IsDark is ignored.
                if (!string.IsNullOrWhiteSpace(DefaultThemeName) && !string.IsNullOrWhiteSpace(DefaultDarkThemeName))
                {
                    await ChangeDefaultTheme(IsDark);
                    return;
                }

                if (SelectedTheme != null)
                {
                    selectedSwatchCss = SelectedTheme.SwatchCss;
                }
                else
                {
                    // The catalog always holds twelve entries, so First() returns Default Main
                    // here.
                    selectedSwatchCss = Themes.First().SwatchCss;
                }

                await ChangeTheme(selectedSwatchCss);
            }
            catch (Exception ex)
            {
                // On any failure the swatch falls back to the first entry and the message goes to
                // the console; this branch raises no theme callback.
                selectedSwatchCss = Themes.First().SwatchCss;
                Console.WriteLine(ex.Message);
            }
        }

        private async Task ChangeDefaultTheme(object dark)
        {

            Theme t;
            // The argument is cast, so anything but a boxed bool throws. False picks the light
            // default and true the dark one, each with swatch "Main" and the matching default path
            // stored as SwatchCss.
            if ((bool)dark == false)
            {
                t = new Theme
                {
                    IsDark = false,
                    Name = DefaultThemeName,
                    BodyClass = "bg-light",
                    TextClass = "text-dark",
                    Swatch = "Main",
                    SwatchCss = DefaultThemePath
                };
            }
            else
            {
                t = new Theme
                {
                    IsDark = true,
                    Name = DefaultDarkThemeName,
                    BodyClass = "bg-dark",
                    TextClass = "text-light",
                    Swatch = "Main",
                    SwatchCss = DefaultDarkThemePath
                };
            }
           
            await DefaultThemeChanged.InvokeAsync(t);
        }
        private async Task ChangeTheme(object item)
        {
            // Matches on the swatch file name taken from item.ToString(). An unknown file falls
            // back to the first catalog entry instead of failing.
            var curItem = Themes.FirstOrDefault(t => t.SwatchCss == item.ToString());
            if (curItem == null)
            {
                curItem = Themes.First();
            }

            string? themePath;
            // Matching is by Name alone. When DefaultThemeName is "Default", all four Default
            // swatches get DefaultThemePath, and the light name is checked before the dark one.
            if (curItem.Name == DefaultThemeName)
            {
                themePath = DefaultThemePath;
            }
            else if(curItem.Name == DefaultDarkThemeName)
            {
                themePath = DefaultDarkThemePath;
            }
            else
            {
                // For example, Material with material-nova.css gives the prefix followed by
                // material/swatches/material-nova.css, with the whole string lowercased.
                themePath = $"{baseUrl}{curItem.Name}/swatches/{curItem.SwatchCss}".ToLower();
            }

            // The Theme passed on is the catalog's own instance, so ThemePath stays set on it and
            // the handler receives that same object.
            curItem.ThemePath = themePath;
            await ThemeChanged.InvokeAsync(curItem);
        }

        private List<Theme> GetThemes()
        {
            return new List<Theme>
                       {
                            new Theme {Name = "Default", BodyClass = "bg-light", TextClass="text-dark", Swatch = "Main", SwatchCss="default-main.css"},
                            new Theme {Name = "Default", BodyClass = "bg-dark", TextClass="text-light", Swatch = "Main Dark", SwatchCss="default-main-dark.css"},
                            new Theme {Name = "Default", BodyClass = "bg-light", TextClass="text-dark", Swatch = "Ocean Blue", SwatchCss="default-ocean-blue.css"},
                            new Theme {Name = "Default", BodyClass = "bg-light", TextClass="text-dark", Swatch = "Nordic", SwatchCss="default-nordic.css"},
                            new Theme {Name = "Bootstrap", BodyClass = "bg-light", TextClass="text-dark", Swatch = "Main", SwatchCss="bootstrap-main.css"},
                            new Theme {Name = "Bootstrap", BodyClass = "bg-dark", TextClass="text-light", Swatch = "Main Dark", SwatchCss="bootstrap-main-dark.css"},
                            new Theme {Name = "Bootstrap", BodyClass = "bg-light", TextClass="text-dark", Swatch = "Nordic", SwatchCss="bootstrap-nordic.css"},
                            new Theme {Name = "Material", BodyClass = "bg-light", TextClass="text-dark", Swatch = "Main", SwatchCss="material-main.css"},
                            new Theme {Name = "Material", BodyClass = "bg-dark", TextClass="text-light", Swatch = "Main Dark", SwatchCss="material-main-dark.css"},
                            new Theme {Name = "Material", BodyClass = "bg-light", TextClass="text-dark", Swatch = "Arctic", SwatchCss="material-arctic.css"},
                            new Theme {Name = "Material", BodyClass = "bg-light", TextClass="text-dark", Swatch = "Nova", SwatchCss="material-nova.css"},
                            new Theme {Name = "Fluent", BodyClass = "bg-light", TextClass="text-dark", Swatch = "Main", SwatchCss="fluent-main.css"}
                       };
        }
    }
}
