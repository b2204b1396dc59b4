/*
 * Static generic helpers that each add one Telerik component to a RenderTreeBuilder: open it, set
 * each named parameter from the matching argument under its own sequence number, then close it.
 * The component type is generic, and writing the call as a generic method lets C# infer TValue
 * (and TItem) from the arguments passed for Value, Data and ValueExpression, so callers never name
 * those types. Each namespace keeps its own TypeInference class, so the two switch helpers take
 * different parameter sets: only the ThemeSwitcher one sets Size.
 */
namespace __Blazor.A1BlazorThemeLibrary.ThemeSwitcher
{
    internal static class TypeInference
    {
        /// <summary>
        /// seq numbers the component frame and __seq0 to __seq4 number its parameters. Callers
        /// should pass the same numbers on every render so the renderer's diff can match old frames
        /// to new ones.
        /// </summary>
        public static void CreateTelerikSwitch_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.String __arg0, int __seq1, global::Microsoft.AspNetCore.Components.EventCallback<System.Object> __arg1, int __seq2, TValue __arg2, int __seq3, global::Microsoft.AspNetCore.Components.EventCallback<TValue> __arg3, int __seq4, global::System.Linq.Expressions.Expression<global::System.Func<TValue>> __arg4)
        {
            __builder.OpenComponent<global::Telerik.Blazor.Components.TelerikSwitch<TValue>>(seq);
            __builder.AddComponentParameter(__seq0, "Size", __arg0);
            __builder.AddComponentParameter(__seq1, "OnChange", __arg1);
            __builder.AddComponentParameter(__seq2, "Value", __arg2);
            __builder.AddComponentParameter(__seq3, "ValueChanged", __arg3);
            // Value, ValueChanged and ValueExpression are the three parameters that Blazor two-way
            // binding supplies together, so TValue must agree across all three.
            __builder.AddComponentParameter(__seq4, "ValueExpression", __arg4);
            // Every parameter has to be added between OpenComponent and this call, in the order
            // the sequence numbers rise.
            __builder.CloseComponent();
        }
    }
}
namespace __Blazor.A1BlazorThemeLibrary.ThemeManager
{
    internal static class TypeInference
    {
        public static void CreateTelerikSwitch_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::Microsoft.AspNetCore.Components.EventCallback<System.Object> __arg0, int __seq1, TValue __arg1, int __seq2, global::Microsoft.AspNetCore.Components.EventCallback<TValue> __arg2, int __seq3, global::System.Linq.Expressions.Expression<global::System.Func<TValue>> __arg3)
        {
            __builder.OpenComponent<global::Telerik.Blazor.Components.TelerikSwitch<TValue>>(seq);
            __builder.AddComponentParameter(__seq0, "OnChange", __arg0);
            __builder.AddComponentParameter(__seq1, "Value", __arg1);
            __builder.AddComponentParameter(__seq2, "ValueChanged", __arg2);
            __builder.AddComponentParameter(__seq3, "ValueExpression", __arg3);
            __builder.CloseComponent();
        }
        /// <summary>
        /// TItem is inferred from the Data sequence and TValue from Value, so the list's item type
        /// and its selected-value type can differ. TextField and ValueField name the TItem members
        /// that are shown and stored.
        /// </summary>
        public static void CreateTelerikDropDownList_1<TItem, TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.String __arg0, int __seq1, global::System.String __arg1, int __seq2, global::System.String __arg2, int __seq3, global::System.Collections.Generic.IEnumerable<TItem> __arg3, int __seq4, global::Microsoft.AspNetCore.Components.EventCallback<System.Object> __arg4, int __seq5, global::System.String __arg5, int __seq6, global::System.String __arg6, int __seq7, global::System.String __arg7, int __seq8, TValue __arg8, int __seq9, global::Microsoft.AspNetCore.Components.EventCallback<TValue> __arg9, int __seq10, global::System.Linq.Expressions.Expression<global::System.Func<TValue>> __arg10)
        {
            __builder.OpenComponent<global::Telerik.Blazor.Components.TelerikDropDownList<TItem, TValue>>(seq);
            __builder.AddComponentParameter(__seq0, "Id", __arg0);
            __builder.AddComponentParameter(__seq1, "FillMode", __arg1);
            __builder.AddComponentParameter(__seq2, "Rounded", __arg2);
            __builder.AddComponentParameter(__seq3, "Data", __arg3);
            __builder.AddComponentParameter(__seq4, "OnChange", __arg4);
            __builder.AddComponentParameter(__seq5, "TextField", __arg5);
            __builder.AddComponentParameter(__seq6, "ValueField", __arg6);
            __builder.AddComponentParameter(__seq7, "Width", __arg7);
            __builder.AddComponentParameter(__seq8, "Value", __arg8);
            __builder.AddComponentParameter(__seq9, "ValueChanged", __arg9);
            __builder.AddComponentParameter(__seq10, "ValueExpression", __arg10);
            __builder.CloseComponent();
        }
    }
}
