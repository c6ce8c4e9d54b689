/*
 * Code-behind for a confirmation prompt shown inside a MudBlazor dialog. Confirm runs the parent's
 * OnConfirm and then closes with Ok(true). Cancel either runs OnCancel or cancels the dialog
 * directly.
 */
using MudBlazor;
using Microsoft.AspNetCore.Components;

namespace SolriNo.Client.Components.Common;

public partial class ConfirmationModal
{
    [Parameter]
    public EventCallback OnConfirm { get; set; }

    [Parameter]
    public EventCallback OnCancel { get; set; }

    [Parameter]
    public string? Question { get; set; }

    [Parameter]
    public string? ConfirmButtonText { get; set; }

    [Parameter]
    public string? CancelButtonText { get; set; }

    [CascadingParameter]
    private MudDialogInstance? MudDialog { get; set; }

    private async Task OnConfirmClick()
    {
        await OnConfirm.InvokeAsync().ConfigureAwait(false);

        // The dialog closes only after OnConfirm completes. It needs the cascaded dialog instance.
        MudDialog!.Close(DialogResult.Ok(true));
    }

    private async Task OnCancelClick()
    {
        // The dialog is not closed here; the OnCancel handler decides what happens next.
        await OnCancel.InvokeAsync().ConfigureAwait(false);
    }

    private void OnDefaultCancelClick()
    {
        MudDialog!.Cancel();
    }
}
