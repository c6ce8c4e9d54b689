/*
 * Dialog body that closes its cascaded MudBlazor dialog, either with an Ok(true) result or as
 * cancelled.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace SolriNo.Client.Components.DevDebug;

public partial class DebugDialog : ComponentBase
{
    [CascadingParameter] private MudDialogInstance MudDialog { get; set; }
    void Submit() => MudDialog.Close(DialogResult.Ok(true));
    void Cancel() => MudDialog.Cancel();

}
