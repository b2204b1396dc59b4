// Stands in for Telerik UI for Blazor: the service the components read their messages from.
namespace Telerik.Blazor.Services
{
    public interface ITelerikStringLocalizer
    {
        string this[string name] { get; }
    }
}
