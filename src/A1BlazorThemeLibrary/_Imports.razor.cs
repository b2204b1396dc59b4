global using A1BlazorThemeLibrary.Services;
