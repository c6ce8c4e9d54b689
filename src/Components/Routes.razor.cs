/*
 * Sets up client routing. The router looks for routable components in Program's assembly and in
 * the assembly holding _Imports. A matched route is wrapped in a cascading value exposing this
 * Routes instance and renders through AuthorizeRouteView with MainLayout as the default layout.
 * FocusOnNavigate then moves focus to the first h1. URLs with no match show a static message with
 * a link to the home page.
 */
using SolriNo.Client.Components.Layout;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;

namespace SolriNo.Client.Components;

public class Routes : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Router>(0);
        builder.AddComponentParameter(1, "AppAssembly", typeof(Program).Assembly);
        builder.AddComponentParameter(2, "AdditionalAssemblies", new[] { typeof(_Imports).Assembly });
        builder.AddAttribute(3, "Found", (RenderFragment<RouteData>)BuildFound);
        builder.AddAttribute(14, "NotFound", (RenderFragment)BuildNotFound);
        builder.CloseComponent();
    }

    private RenderFragment BuildFound(RouteData routeData)
    {
        return builder =>
        {
            builder.OpenComponent<CascadingValue<Routes>>(4);
            builder.AddComponentParameter(5, "Value", this);
            // The lambda captures the routeData of this match, so the nested fragment renders the
            // route that was just found.
            builder.AddComponentParameter(6, "ChildContent", (RenderFragment)(content => BuildRouteView(content, routeData)));
            builder.CloseComponent();
        };
    }

    private static void BuildRouteView(RenderTreeBuilder builder, RouteData routeData)
    {
        builder.OpenComponent<AuthorizeRouteView>(7);
        builder.AddComponentParameter(8, "RouteData", routeData);
        builder.AddComponentParameter(9, "DefaultLayout", typeof(MainLayout));
        builder.CloseComponent();
        builder.AddMarkupContent(10, "\r\n            ");
        builder.OpenComponent<FocusOnNavigate>(11);
        builder.AddComponentParameter(12, "RouteData", routeData);
        builder.AddComponentParameter(13, "Selector", "h1");
        builder.CloseComponent();
    }

    private static void BuildNotFound(RenderTreeBuilder builder)
    {
        builder.AddMarkupContent(15, "<p>\r\n            That page doesn't exist. Try the <a href=\"/\">home page</a>.\r\n        </p>");
    }
}
