/*
 * Supplies Telerik component UI text from the TelerikMessages resources, looking each key up in
 * TelerikMessages.Culture; a missing key yields an empty string, not null.
 */
using A1BlazorThemeLibrary.Resources;
using Telerik.Blazor.Services;

namespace A1BlazorThemeLibrary.Services
{
    public class CustomStringLocalizer : ITelerikStringLocalizer
    {
        public string this[string name]
        {
            get
            {
                return GetStringFromResource(name);
            }
        }

        public string GetStringFromResource(string key)
        {
            return TelerikMessages.ResourceManager.GetString(key, TelerikMessages.Culture) ?? string.Empty;
        }
    }
}
