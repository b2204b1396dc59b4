/*
 * Checks that the localizer returns the resource text for a known key and an empty string for a
 * key it lacks.
 */
namespace A1BlazorThemeLibrary.Tests
{
    public class CustomStringLocalizerTests
    {
        [Fact]
        public void ReadsTheResourceAndGivesEmptyForAnUnknownKey()
        {
            var localizer = new CustomStringLocalizer();

            Assert.Equal("Aus", localizer["Switch_OffLabel"]);
            Assert.Equal("", localizer["Unknown"]);
        }
    }
}
