// Stands in for Telerik UI for Blazor: the stack layout enums, with the members that A1BlazorThemeLibrary uses.
namespace Telerik.Blazor
{
    public enum StackLayoutOrientation
    {
        Horizontal
    }

    public enum StackLayoutHorizontalAlign
    {
        Center
    }

    public enum StackLayoutVerticalAlign
    {
        Bottom
    }
}
