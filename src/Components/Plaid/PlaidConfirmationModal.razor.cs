/*
 * Dialog body that reports the outcome of linking an account. A null or empty ErrorMessage shows a
 * green success heading, and any other value shows a fixed red error heading; the message text
 * itself is not displayed. The single Ok button closes the dialog with an Ok(true) result and then
 * does a full reload of /profile.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace SolriNo.Client.Components.Plaid;

public class PlaidConfirmationModal : ComponentBase
{
    /// <summary>
    /// Cascaded in by the enclosing MudBlazor dialog, and Submit dereferences it, so Submit needs
    /// the component to be shown as a dialog.
    /// </summary>
    [CascadingParameter]
    private MudDialogInstance MudDialog { get; set; } = default!;

    /// <summary>
    /// Rendering checks only whether this is empty; its content never appears on screen.
    /// </summary>
    [Parameter]
    public string ErrorMessage { get; set; } = string.Empty;

    [Inject]
    private NavigationManager Navigation { get; set; } = default!;

    private void Submit()
    {
        // Reports Ok(true) as the result to whoever opened the dialog.
        MudDialog.Close(DialogResult.Ok(true));
        StateHasChanged();
        // forceLoad true makes the browser load /profile afresh instead of routing on the client.
        Navigation.NavigateTo("/profile", true);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudDialog>(0);
        builder.AddAttribute(1, "DialogContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MudGrid>(2);
            content.AddComponentParameter(3, "Class", "h-50");
            content.AddAttribute(4, "ChildContent", (RenderFragment)(grid =>
            {
                grid.OpenComponent<MudItem>(5);
                grid.AddComponentParameter(6, "xs", 12);
                grid.AddComponentParameter(7, "Class", "d-flex flex-column align-center");
                grid.AddAttribute(8, "ChildContent", (RenderFragment)(item =>
                {
                    item.AddMarkupContent(9, "<img src=\"images/successfulOnboarding.svg\" alt=\"Success!\" style=\"max-height:8rem;\">");

                    // Null and "" both count as success here.
                    if (string.IsNullOrEmpty(ErrorMessage))
                    {
                        item.OpenComponent<MudText>(10);
                        item.AddComponentParameter(11, "Typo", Typo.h4);
                        item.AddComponentParameter(12, "Color", Color.Success);
                        item.AddAttribute(13, "ChildContent", (RenderFragment)(text =>
                            text.AddContent(14, "Account succesfully linked!")));
                        item.CloseComponent();
                    }
                    else
                    {
                        item.OpenComponent<MudText>(15);
                        item.AddComponentParameter(16, "Typo", Typo.h4);
                        item.AddComponentParameter(17, "Color", Color.Error);
                        item.AddAttribute(18, "ChildContent", (RenderFragment)(text =>
                            text.AddContent(19, "There was an error linking your account, please try again later")));
                        item.CloseComponent();
                    }
                }));
                grid.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.AddAttribute(20, "DialogActions", (RenderFragment)(actions =>
        {
            actions.OpenComponent<MudButton>(21);
            // Binds the click to Submit with this component as the receiver, so the component
            // re-renders after the handler runs.
            actions.AddComponentParameter(22, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Submit));
            actions.AddAttribute(23, "ChildContent", (RenderFragment)(button =>
                button.AddContent(24, "Ok")));
            actions.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
