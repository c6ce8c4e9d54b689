/*
 * Renders one div with id "debug-view" holding three debug child components,
 * DebugApplicationInsights, DebugAppVersion and DebugRenderState, in that order. A nested
 * render-mode attribute makes the whole view run interactively in WebAssembly.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace SolriNo.Client.Components.DevDebug;

[DebugView.InteractiveWebAssemblyRenderMode]
public class DebugView : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "id", "debug-view");
        builder.AddAttribute(2, "b-814tfjmwu6");

        builder.OpenComponent<DebugApplicationInsights>(3);
        builder.CloseComponent();
        builder.AddMarkupContent(4, "\r\n    ");

        builder.OpenComponent<DebugAppVersion>(5);
        builder.CloseComponent();
        builder.AddMarkupContent(6, "\r\n    ");

        builder.OpenComponent<DebugRenderState>(7);
        builder.CloseComponent();

        builder.CloseElement();
    }

    /// <summary>
    /// Private attribute applied to DebugView above, so the component always renders in the
    /// InteractiveWebAssembly mode.
    /// </summary>
    private sealed class InteractiveWebAssemblyRenderModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveWebAssembly;
    }
}
