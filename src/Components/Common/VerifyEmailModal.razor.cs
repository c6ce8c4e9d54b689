/*
 * Shows a dialog that walks the user through verifying an email address and lets them request the
 * verification email again. OnInitialized sets the title and options on the cascaded dialog
 * instance before the first render. The content lists three steps that name EmailAddress, then
 * shows either a resend button or, once EmailSent is set, a success alert in its place, followed
 * by contact and sign-off text. Resending goes through IUserService, and the Close action ends the
 * dialog with Ok(true).
 */
using SolriNo.Client.ExternalServices.CalbelorApi;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace SolriNo.Client.Components.Common;

public class VerifyEmailModal : ComponentBase
{
    /// <summary>
    /// Raw SVG inner markup used as the icons of the three steps and the resend button; MudBlazor
    /// draws these strings as icon content, so they must remain valid SVG fragments.
    /// </summary>
    private const string InboxIcon = "<path d=\"M0 0h24v24H0V0z\" fill=\"none\"/><path d=\"M19 3H4.99c-1.11 0-1.98.89-1.98 2L3 19c0 1.1.88 2 1.99 2H19c1.1 0 2-.9 2-2V5c0-1.11-.9-2-2-2zm0 12h-4c0 1.66-1.35 3-3 3s-3-1.34-3-3H4.99V5H19v10z\"/>";
    private const string SearchIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M15.5 14h-.79l-.28-.27C15.41 12.59 16 11.11 16 9.5 16 5.91 13.09 3 9.5 3S3 5.91 3 9.5 5.91 16 9.5 16c1.61 0 3.09-.59 4.23-1.57l.27.28v.79l5 4.99L20.49 19l-4.99-5zm-6 0C7.01 14 5 11.99 5 9.5S7.01 5 9.5 5 14 7.01 14 9.5 11.99 14 9.5 14z\"/>";
    private const string ClickIcon = "<rect fill=\"none\" height=\"24\" width=\"24\"/><path d=\"M11.71,17.99C8.53,17.84,6,15.22,6,12c0-3.31,2.69-6,6-6c3.22,0,5.84,2.53,5.99,5.71l-2.1-0.63C15.48,9.31,13.89,8,12,8 c-2.21,0-4,1.79-4,4c0,1.89,1.31,3.48,3.08,3.89L11.71,17.99z M22,12c0,0.3-0.01,0.6-0.04,0.9l-1.97-0.59C20,12.21,20,12.1,20,12 c0-4.42-3.58-8-8-8s-8,3.58-8,8s3.58,8,8,8c0.1,0,0.21,0,0.31-0.01l0.59,1.97C12.6,21.99,12.3,22,12,22C6.48,22,2,17.52,2,12 C2,6.48,6.48,2,12,2S22,6.48,22,12z M18.23,16.26L22,15l-10-3l3,10l1.26-3.77l4.27,4.27l1.98-1.98L18.23,16.26z\"/>";
    private const string SendIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M2.01 21L23 12 2.01 3 2 10l15 2-15 2z\"/>";

    [Inject]
    private IUserService UserService { get; set; } = null!;

    /// <summary>
    /// Cascaded by the hosting dialog; OnInitialized calls it straight away, so rendering this
    /// component outside a dialog fails there with a null reference.
    /// </summary>
    [CascadingParameter]
    public required MudDialogInstance MudDialog { get; set; } = null!;

    /// <summary>
    /// Written with AddContent in the first step, so it is HTML-encoded; an empty value leaves the
    /// strong element blank.
    /// </summary>
    [Parameter]
    public required string EmailAddress { get; set; }

    /// <summary>
    /// Starts false and is set only after a resend call returns; it is never reset, so the alert
    /// replaces the button for the rest of this instance's life.
    /// </summary>
    private bool EmailSent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers are fixed positions for Blazor's diff, and the two branches below use
        // separate ranges, 27 to 38 and 39 to 44, so switching between them replaces frames
        // instead of mismatching them.
        builder.OpenComponent<MudBlazor.MudDialog>(0);
        builder.AddAttribute(1, "DialogContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MudText>(2);
            content.AddAttribute(3, "ChildContent", (RenderFragment)(text => text.AddContent(4, "To comply with crowdfunding regulations, please verify your email address.")));
            content.CloseComponent();

            content.AddMarkupContent(5, "\r\n        ");

            content.OpenComponent<MudList<string>>(6);
            content.AddComponentParameter(7, "Class", "my-5");
            content.AddComponentParameter(8, "ReadOnly", true);
            content.AddAttribute(9, "ChildContent", (RenderFragment)(list =>
            {
                list.OpenComponent<MudListItem<string>>(10);
                list.AddComponentParameter(11, "Icon", InboxIcon);
                list.AddComponentParameter(12, "ChildContent", (RenderFragment)(item =>
                {
                    item.AddContent(13, "Open your ");
                    item.OpenElement(14, "strong");
                    item.AddContent(15, EmailAddress);
                    item.CloseElement();
                    item.AddContent(16, " email account.");
                }));
                list.CloseComponent();

                list.AddMarkupContent(17, "\r\n            ");

                list.OpenComponent<MudListItem<string>>(18);
                list.AddComponentParameter(19, "Icon", SearchIcon);
                list.AddComponentParameter(20, "ChildContent", (RenderFragment)(item => item.AddContent(21, "Find the email with the subject \"Calbelor Email Verification\".")));
                list.CloseComponent();

                list.AddMarkupContent(22, "\r\n            ");

                list.OpenComponent<MudListItem<string>>(23);
                list.AddComponentParameter(24, "Icon", ClickIcon);
                list.AddComponentParameter(25, "ChildContent", (RenderFragment)(item => item.AddContent(26, "Click the verification link in the email.")));
                list.CloseComponent();
            }));
            content.CloseComponent();

            // Example: the first render shows the button; a click awaits the resend and sets
            // EmailSent, and the automatic re-render after the callback draws the alert instead.
            if (!EmailSent)
            {
                content.OpenComponent<MudText>(27);
                // Added as markup rather than text, so the string is inserted without HTML
                // encoding.
                content.AddAttribute(28, "ChildContent", (RenderFragment)(text => text.AddMarkupContent(29, "If you didn’t receive the email or the link has expired, click the button below:")));
                content.CloseComponent();

                content.AddMarkupContent(30, "\r\n            ");

                content.OpenComponent<MudButton>(31);
                content.AddComponentParameter(32, "Variant", Variant.Filled);
                content.AddComponentParameter(33, "StartIcon", SendIcon);
                content.AddComponentParameter(34, "Color", Color.Tertiary);
                content.AddComponentParameter(35, "Class", "btn-primary my-4");
                // With this as the receiver, Blazor re-renders after ResendVerificationEmail's
                // task completes, and that re-render is what swaps the button for the alert.
                content.AddComponentParameter(36, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ResendVerificationEmail));
                content.AddAttribute(37, "ChildContent", (RenderFragment)(text => text.AddMarkupContent(38, "\r\n                Resend Verification Email\r\n            ")));
                content.CloseComponent();
            }
            else
            {
                content.OpenComponent<MudAlert>(39);
                content.AddComponentParameter(40, "Severity", Severity.Success);
                content.AddComponentParameter(41, "Variant", Variant.Outlined);
                content.AddComponentParameter(42, "Class", "mb-6");
                content.AddAttribute(43, "ChildContent", (RenderFragment)(text => text.AddContent(44, "Good! We have resent the verification email. You're one step closer to investing.")));
                content.CloseComponent();
            }

            content.OpenComponent<MudText>(45);
            content.AddAttribute(46, "ChildContent", (RenderFragment)(text =>
            {
                text.AddContent(47, "If you still have issues, contact us at ");
                // Raw markup, so the mailto link renders as an anchor, while the sentence before
                // it is added as encoded text.
                text.AddMarkupContent(48, "<a href=\"mailto:support@company.example\">support@company.example</a>.");
            }));
            content.CloseComponent();

            content.AddMarkupContent(49, "\r\n        ");

            content.OpenComponent<MudText>(50);
            content.AddComponentParameter(51, "Class", "mt-5");
            content.AddAttribute(52, "ChildContent", (RenderFragment)(text => text.AddMarkupContent(53, "\r\n            Best,<br>\r\n            The Calbelor Team\r\n        ")));
            content.CloseComponent();
        }));
        builder.AddAttribute(54, "DialogActions", (RenderFragment)(actions =>
        {
            actions.OpenComponent<MudButton>(55);
            actions.AddComponentParameter(56, "Variant", Variant.Filled);
            actions.AddComponentParameter(57, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseDialog));
            actions.AddAttribute(58, "ChildContent", (RenderFragment)(text => text.AddContent(59, "Close")));
            actions.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Runs before the first render, so the title and options are in place when the dialog first
    /// appears; the close button and the Escape key let the user dismiss it without going through
    /// CloseDialog.
    /// </summary>
    protected override void OnInitialized()
    {
        MudDialog.SetTitle("Verify Your Email Address");

        MudDialog.SetOptions(new DialogOptions
        {
            FullWidth = true,
            MaxWidth = MaxWidth.Medium,
            CloseButton = true,
            CloseOnEscapeKey = true
        });
    }

    /// <summary>
    /// If ResendEmailVerification throws, EmailSent stays false and the button remains for another
    /// try.
    /// </summary>
    private async Task ResendVerificationEmail()
    {
        await UserService.ResendEmailVerification();
        EmailSent = true;
    }

    private void CloseDialog()
    {
        // Returns Ok(true) whether or not a resend happened, so the result tells the caller
        // nothing about EmailSent.
        MudDialog.Close(DialogResult.Ok(true));
    }
}
