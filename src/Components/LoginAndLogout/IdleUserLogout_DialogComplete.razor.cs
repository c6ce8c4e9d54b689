/*
 * Shows the notice that the user was logged out for being idle: a MudDialog with an "Information"
 * title, a message that includes TotalAllowedIdleDurationMinutes, and one "Log In" button. The
 * button closes the dialog with an Ok result. IdleUserLogout opens this dialog and awaits that
 * result, so the button is what sends the user on to the login redirect.
 */
using MudBlazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace SolriNo.Client.Components.LoginAndLogout
{
    public class IdleUserLogout_DialogComplete : ComponentBase
    {
        /// <summary>
        /// Supplied by MudBlazor only when this component is opened through the dialog service.
        /// Login uses it to close the dialog.
        /// </summary>
        [CascadingParameter] MudDialogInstance MudDialog { get; set; } = default!;

        [Parameter] public double TotalAllowedIdleDurationMinutes { get; set; } = default!;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudDialog>(0);
            builder.AddAttribute(1, "TitleContent", (RenderFragment)(title =>
            {
                title.OpenComponent<MudText>(2);
                title.AddAttribute(3, "ChildContent", (RenderFragment)(text =>
                {
                    text.AddContent(4, "Information");
                }));
                title.CloseComponent();
            }));
            builder.AddAttribute(5, "DialogContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MudText>(6);
                content.AddAttribute(7, "ChildContent", (RenderFragment)(text =>
                {
                    text.AddContent(8, "For your security, we logged you out after a total of ");
                    // The double is written with its default string form, so a value of 30 reads
                    // "30" and 7.5 reads "7.5".
                    text.AddContent(9, TotalAllowedIdleDurationMinutes);
                    text.AddContent(10, " minutes.");
                }));
                content.CloseComponent();
                // Sequence number 11 is skipped. Gaps are allowed, but each call site must keep
                // its fixed number so the renderer can match frames between renders.
                content.OpenComponent<MudText>(12);
                content.AddAttribute(13, "ChildContent", (RenderFragment)(text =>
                {
                    text.AddContent(14, "Please click \"Log In\" to restart your session.");
                }));
                content.CloseComponent();
            }));
            builder.AddAttribute(15, "DialogActions", (RenderFragment)(actions =>
            {
                actions.OpenComponent<MudButton>(16);
                actions.AddComponentParameter(17, "Color", Color.Primary);
                actions.AddComponentParameter(18, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Login));
                actions.AddAttribute(19, "ChildContent", (RenderFragment)(button =>
                {
                    button.AddContent(20, "Log In");
                }));
                actions.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Closes with Ok(true) rather than Cancel. In IdleUserLogout a non-canceled result
        /// triggers AccountService.LoginRedirect("/"), while a canceled one reloads the current
        /// path without its query string.
        /// </summary>
        void Login()
        {
            MudDialog.Close(DialogResult.Ok(true));
        }
    }
}
