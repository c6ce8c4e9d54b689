/*
 * Shows a disclaimer dialog until the browser reports it has been seen. After each render it asks
 * a JavaScript interop function for the seen flag. When the flag is null or empty, it opens
 * DisclaimerModal with a callback that records the flag through interop. The component renders no
 * markup of its own.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using MudBlazor;

namespace SolriNo.Client.Components.Common;

public partial class Disclaimer : ComponentBase
{
    [Inject]
    IDialogService Dialog { get; set; } = default!;

    [Inject]
    NavigationManager Navigation { get; set; } = default!;

    [Inject]
    private IJSRuntime JSRuntime { get; set; } = default!;

    private bool showDisclaimer = false;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // The check is not limited to firstRender, so every later render repeats the interop call
        // while the flag stays unset.
        var disclaimerSeen = await JSRuntime.InvokeAsync<string>("disclaimerInterop.getDisclaimerSeen");

        if (string.IsNullOrEmpty(disclaimerSeen))
        {
            await InvokeDisclaimerModal().ConfigureAwait(false);
        }
    }

    private async Task AcceptDisclaimer()
    {
        await JSRuntime.InvokeVoidAsync("disclaimerInterop.setDisclaimerSeen");

        showDisclaimer = false;
    }

    // Invoke modal
    private async Task InvokeDisclaimerModal()
    {
        var options = new DialogOptions
        {
            MaxWidth = MaxWidth.Medium,
            FullWidth = true
        };
        var parameters = new DialogParameters<DisclaimerModal>
        {
            { nameof(DisclaimerModal.OnAcceptDisclaimer), EventCallback.Factory.Create(this, AcceptDisclaimer) },
        };
        string title = "";
        var dialog = await Dialog.ShowAsync<DisclaimerModal>(title, parameters, options);
    }
}
