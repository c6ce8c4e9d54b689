/*
 * Renders MudBlazor's popover, dialog and snackbar providers only when an injected shared service
 * allows it, so every instance coordinates through that service. An instance that has rendered
 * them keeps them until it is disposed and then reports their removal. The service's
 * ProvidersRemoved event then prompts other instances to re-render and ask again.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using System;

namespace SolriNo.Client.Components.Common;

/// <summary>
/// Forces interactive WebAssembly rendering without prerendering, so the providers are built only
/// once the component runs in the browser.
/// </summary>
[MudInteractiveProviders.WebAssemblyWithoutPrerenderAttribute]
public class MudInteractiveProviders : ComponentBase, IDisposable
{
    [Inject]
    private MudInteractiveProvidersService Service { get; set; } = null!;

    private bool providersAdded;

    protected override void OnInitialized() => Service.ProvidersRemoved += OnProvidersRemoved;

    /// <summary>
    /// The service can raise this while another instance is disposing; InvokeAsync queues the
    /// re-render on this component's dispatcher, where BuildRenderTree asks the service again.
    /// </summary>
    private void OnProvidersRemoved() => InvokeAsync(StateHasChanged);

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Once true, the flag short-circuits, so the service is no longer consulted and this
        // instance keeps rendering its providers on every re-render.
        providersAdded = providersAdded || Service.ShouldAddProviders();
        if (providersAdded)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "mud-blazor-providers");
            builder.AddAttribute(2, "b-tlbnxa2cxp");
            builder.OpenComponent<MudPopoverProvider>(3);
            builder.CloseComponent();
            builder.AddMarkupContent(4, "\r\n        ");
            builder.OpenComponent<MudDialogProvider>(5);
            builder.CloseComponent();
            builder.AddMarkupContent(6, "\r\n        ");
            builder.OpenComponent<MudSnackbarProvider>(7);
            builder.CloseComponent();
            builder.CloseElement();
        }
    }

    /// <summary>
    /// Tells the service these providers are gone, so another instance can render them afterwards.
    /// An instance that rendered none leaves the flag alone.
    /// </summary>
    public void Dispose()
    {
        Service.ProvidersRemoved -= OnProvidersRemoved;
        if (providersAdded) Service.SetProvidersAsRemoved();
    }

    private sealed class WebAssemblyWithoutPrerenderAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => new InteractiveWebAssemblyRenderMode(prerender: false);
    }
}
