/*
 * Switches the page between light and dark styling whenever the parent supplies IsDarkTheme. It
 * calls the JavaScript function themeChanger.changeCss with "dark" or "light", then stores the
 * flag in local storage under "isdark".
 */
using Blazored.LocalStorage;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace A1BlazorThemeLibrary
{
    public partial class ThemeSwitcher
    {
        [Parameter]
        public bool ShowSwitch { get; set; } = true;
        [Parameter]
        [EditorRequired]
        public bool? IsDarkTheme { get; set; }

        [Inject]
        private IJSRuntime JsInterop { get; set; }
        [Inject]
        ILocalStorageService localstorage { get; set; }

        protected override async Task OnParametersSetAsync()
        {
            // Runs on every parameter update, so each non-null value repeats both calls, while
            // null leaves the page unchanged.
            if (IsDarkTheme != null)
            {
                await ChangeTheme(IsDarkTheme);
            }
        }

        private async Task ChangeTheme(object dark)
        {
            
            bool isDark = (bool)dark;
            await JsInterop.InvokeVoidAsync("themeChanger.changeCss", isDark ? "dark" : "light");
            await localstorage.SetItemAsync("isdark", isDark);
        }
    }
}
