/*
 * Hosts the example app with interactive server rendering and browser local storage. It also
 * registers the custom localizer as the service that the Telerik components read their messages
 * from.
 */
using A1BlazorThemeLibrary.Example;
using A1BlazorThemeLibrary.Services;
using Blazored.LocalStorage;
using Telerik.Blazor.Services;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseStaticWebAssets();
builder.Services.AddRazorComponents().AddInteractiveServerComponents();
builder.Services.AddBlazoredLocalStorage();
// Scoped, so each server circuit gets its own localizer instance.
builder.Services.AddScoped<ITelerikStringLocalizer, CustomStringLocalizer>();

var app = builder.Build();
app.UseAntiforgery();
app.MapStaticAssets();
app.MapRazorComponents<App>().AddInteractiveServerRenderMode();
app.Run();
