/*
 * Tests the theme switcher's JavaScript calls, its local storage writes and its labels through
 * bUnit's mocked JS runtime, and checks that a hidden switch renders nothing.
 */
using Blazored.LocalStorage;
using Microsoft.Extensions.DependencyInjection;
using Telerik.Blazor.Services;

namespace A1BlazorThemeLibrary.Tests
{
    public class ThemeSwitcherTests : BunitContext
    {
        public ThemeSwitcherTests()
        {
            // Loose mode returns defaults for unplanned JS calls instead of throwing, so calls are
            // only recorded and verified afterwards.
            JSInterop.Mode = JSRuntimeMode.Loose;
            Services.AddBlazoredLocalStorage();
            // The real localizer supplies the switch labels that the markup assertions look for.
            Services.AddSingleton<ITelerikStringLocalizer, CustomStringLocalizer>();
        }

        [Fact]
        public void DarkThemeIsAppliedAndStoredThenFlippedToLight()
        {
            // Starting dark makes the first render call changeCss with "dark" and store isdark as
            // the string "true".
            var cut = Render<ThemeSwitcher>(p => p.Add(s => s.IsDarkTheme, true));

            Assert.Equal(new object?[] { "dark" }, JSInterop.VerifyInvoke("themeChanger.changeCss").Arguments);
            Assert.Equal(new object?[] { "isdark", "true" }, JSInterop.VerifyInvoke("localStorage.setItem").Arguments);
            Assert.Contains("Ein", cut.Markup);

            cut.Find("input[type=checkbox]").Change(false);

            // Passing 2 asserts that exactly two calls were made, and index 1 is the call caused
            // by the toggle.
            Assert.Equal(new object?[] { "light" }, JSInterop.VerifyInvoke("themeChanger.changeCss", 2)[1].Arguments);
            Assert.Equal(new object?[] { "isdark", "false" }, JSInterop.VerifyInvoke("localStorage.setItem", 2)[1].Arguments);
            Assert.Contains("Aus", cut.Markup);
        }

        [Fact]
        public void HiddenSwitchRendersNothing()
        {
            // With ShowSwitch false the markup is empty once whitespace is trimmed.
            var cut = Render<ThemeSwitcher>(p => p.Add(s => s.ShowSwitch, false));

            Assert.Empty(cut.Markup.Trim());
        }
    }
}
