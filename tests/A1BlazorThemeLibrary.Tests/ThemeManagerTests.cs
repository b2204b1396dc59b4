/*
 * Renders the theme manager with bUnit and stores every theme it raises through its callbacks in
 * one field, then checks the names, paths and classes of that theme. In list mode, a theme is
 * raised on the first render and again on each selection. When default dark settings and
 * DefaultThemeChanged are given, no select is rendered and a checkbox switches between the two
 * default themes.
 */
namespace A1BlazorThemeLibrary.Tests
{
    public class ThemeManagerTests : BunitContext
    {
        /// <summary>
        /// Holds the last theme raised by a callback. xUnit creates a fresh instance per test, so
        /// it is null until that test's component fires.
        /// </summary>
        private Theme? changed;

        [Fact]
        public void ListModeRaisesTheFirstThemeThenTheChosenOne()
        {
            // No selection is made before the first assertions, so the theme checked there comes
            // from the first render alone.
            var cut = Render<ThemeManager>(p => p.Add(m => m.ThemeChanged, t => changed = t));

            Assert.Equal("Default (Main)", changed!.FullName);
            Assert.Equal("https://blazor.cdn.telerik.com/blazor/7.0.0/kendo-theme-default/swatches/default-main.css", changed.ThemePath);

            // Raises onchange on the select with the swatch file name as its value, and the
            // callback then overwrites changed.
            cut.Find("#ddlThemes").Change("material-nova.css");

            Assert.Equal("Material (Nova)", changed.FullName);
            Assert.Equal("https://blazor.cdn.telerik.com/blazor/7.0.0/kendo-theme-material/swatches/material-nova.css", changed.ThemePath);
        }

        [Theory]
        [InlineData("bootstrap-nordic.css", "Bootstrap (Nordic)")]
        [InlineData("unknown.css", "Default (Main)")]
        public void SelectedThemePreselectsAKnownSwatch(string swatchCss, string fullName)
        {
            // An unknown swatch falls back to the first theme in the list, as the second data row
            // expects.
            Render<ThemeManager>(p => p
                .Add(m => m.SelectedTheme, new Theme { SwatchCss = swatchCss })
                .Add(m => m.ThemeChanged, t => changed = t));

            Assert.Equal(fullName, changed!.FullName);
        }

        [Fact]
        public void ThemeNamedAsTheDefaultGetsTheDefaultPath()
        {
            var cut = Render<ThemeManager>(p => p
                .Add(m => m.DefaultThemeName, "Fluent")
                .Add(m => m.DefaultThemePath, "css/fluent.css")
                .Add(m => m.ThemeChanged, t => changed = t));

            // Choosing the Fluent swatch matches DefaultThemeName, so the path comes from
            // DefaultThemePath rather than the CDN pattern seen in the list test.
            cut.Find("#ddlThemes").Change("fluent-main.css");

            Assert.Equal("css/fluent.css", changed!.ThemePath);
        }

        [Fact]
        public void LightDarkModeSwitchesBetweenTheDefaultThemes()
        {
            var cut = Render<ThemeManager>(p => p
                .Add(m => m.DefaultThemeName, "Default")
                .Add(m => m.DefaultThemePath, "css/light.css")
                .Add(m => m.DefaultDarkThemeName, "Default Dark")
                .Add(m => m.DefaultDarkThemePath, "css/dark.css")
                .Add(m => m.DefaultThemeChanged, t => changed = t));

            // With both default pairs given, no dropdown appears. The first theme raised is light,
            // and its SwatchCss holds the DefaultThemePath value.
            Assert.Empty(cut.FindAll("select"));
            Assert.False(changed!.IsDark);
            Assert.Equal("css/light.css", changed.SwatchCss);
            Assert.Equal("bg-light", changed.BodyClass);

            // Checking the box switches to the dark pair and replaces the name, stylesheet and
            // body class.
            cut.Find("input[type=checkbox]").Change(true);

            Assert.True(changed.IsDark);
            Assert.Equal("Default Dark", changed.Name);
            Assert.Equal("css/dark.css", changed.SwatchCss);
            Assert.Equal("bg-dark", changed.BodyClass);
        }
    }
}
