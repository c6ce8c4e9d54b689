/*
 * Renders a discussion entry box that starts as one or two buttons and, once an authenticated user
 * clicks one, becomes a text field, an affiliation picker and submit buttons. BuildRenderTree
 * chooses between BuildStartButtons and BuildPostForm from IsPostEnable. EnablePosting is the only
 * place that sets IsPostEnable true, and CreateReplyHandler sets it back to false. In both states,
 * which Post and Reply buttons appear depends only on whether the parent bound OnCreatePost and
 * OnReply. Typed text and the chosen affiliation are held in Content and Affiliation until a
 * handler passes them to the matching callback and clears Content.
 */
using Calbelor.Proxy.Api;
using SolriNo.Client.Common;
using SolriNo.Client.LoginAndLogout;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace SolriNo.Client.Components.ProjectDetails;

public class DiscussionPost : ComponentBase
{
    /// <summary>
    /// Also the text field's live value: ValueChanged writes each edit straight into this property,
    /// and both submit handlers reset it to an empty string after their callback completes.
    /// </summary>
    [Parameter]
    public string Content { get; set; }

    [Parameter]
    public bool IsReply { get; set; }

    /// <summary>
    /// Copied into every DiscussionReplyRequest built by CreateReplyHandler; it stays empty unless
    /// the parent supplies it.
    /// </summary>
    [Parameter]
    public string DiscusionId { get; set; } = string.Empty;

    /// <summary>
    /// Receives the raw text and the affiliation string exactly as held, so the affiliation is null
    /// if the user never picked one.
    /// </summary>
    [Parameter]
    public EventCallback<(string? content, string? affiliation)> OnCreatePost { get; set; }
    /// <summary>
    /// Receives a request whose affiliation has already been turned into EAffiliationType by
    /// MapAffiliation.
    /// </summary>
    [Parameter]
    public EventCallback<DiscussionReplyRequest> OnReply { get; set; }

    /// <summary>
    /// Read only by EnablePosting to decide between opening the form and redirecting to login.
    /// </summary>
    [CascadingParameter]
    private Task<AuthenticationState> authenticationState { get; set; }

    /// <summary>
    /// Supplies the Id used in the login return path.
    /// </summary>
    [CascadingParameter]
    public ProjectResponse? Project { get; set; }

    [Inject]
    private IAccountService AccountService { get; set; }
    /// <summary>
    /// The picker shows these strings, and MapAffiliation matches the same four literals. An option
    /// added here without a matching case there maps to None.
    /// </summary>
    private List<string> affiliationOptions = new List<string> { "None", "Investor", "Issuer", "Promoter" };
    /// <summary>
    /// Null until the user picks a value in the selector.
    /// </summary>
    private string Affiliation;

    /// <summary>
    /// False at start, so the first render shows only the start buttons.
    /// </summary>
    private bool IsPostEnable;

    /// <summary>
    /// Builds MudContainer, then MudGrid, then either the full form or the start buttons, depending
    /// on IsPostEnable at render time.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudContainer>(0);
        builder.AddComponentParameter(1, "Class", "d-flex flex-column justify-content-center section-bg");
        builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(containerBuilder =>
        {
            containerBuilder.OpenComponent<MudGrid>(3);
            containerBuilder.AddComponentParameter(4, "Class", "px-5 py-3");
            containerBuilder.AddComponentParameter(5, "ChildContent", (RenderFragment)(gridBuilder =>
            {
                if (IsPostEnable)
                {
                    BuildPostForm(gridBuilder);
                }
                else
                {
                    BuildStartButtons(gridBuilder);
                }
            }));
            containerBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildPostForm(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudItem>(0);
        builder.AddComponentParameter(1, "xs", 12);
        builder.AddComponentParameter(2, "md", 12);
        builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(itemBuilder =>
        {
            itemBuilder.OpenComponent<MudTextField<string>>(4);
            // Reply mode swaps the label and uses a text variant instead of an outlined one.
            itemBuilder.AddComponentParameter(5, "Label", IsReply ? "Join the conversation" : "Create a new post");
            itemBuilder.AddComponentParameter(6, "Variant", IsReply ? Variant.Text : Variant.Outlined);
            itemBuilder.AddComponentParameter(7, "Margin", Margin.Dense);
            itemBuilder.AddComponentParameter(8, "MaxLength", Constants.MAX_CHARACTERS_ALLOWED);
            itemBuilder.AddComponentParameter(9, "Style", "background-color:white;");
            itemBuilder.AddComponentParameter(10, "Class", "w-100");
            itemBuilder.AddComponentParameter(11, "Value", Content);
            // Created with this component as receiver, so each edit re-renders the component with
            // the new Content.
            itemBuilder.AddComponentParameter(12, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Content = value));
            itemBuilder.CloseComponent();
        }));
        builder.CloseComponent();

        // The selector and the buttons each take half the row from md upward and the full row on
        // xs.
        builder.OpenComponent<MudItem>(13);
        builder.AddComponentParameter(14, "xs", 12);
        builder.AddComponentParameter(15, "md", 6);
        builder.AddComponentParameter(16, "ChildContent", (RenderFragment)(itemBuilder =>
        {
            itemBuilder.OpenComponent<MudSelect<string>>(17);
            itemBuilder.AddComponentParameter(18, "Margin", Margin.Dense);
            itemBuilder.AddComponentParameter(19, "Label", "Affiliation");
            itemBuilder.AddComponentParameter(20, "Required", true);
            itemBuilder.AddComponentParameter(21, "Variant", Variant.Outlined);
            itemBuilder.AddComponentParameter(22, "Class", "p-0");
            itemBuilder.AddComponentParameter(23, "Style", "background-color:white;");
            itemBuilder.AddComponentParameter(24, "Value", Affiliation);
            itemBuilder.AddComponentParameter(25, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Affiliation = value));
            itemBuilder.AddComponentParameter(26, "ChildContent", (RenderFragment)(selectBuilder =>
            {
                // Adds one MudSelectItem per option. Sequence numbers 27 and 28 repeat on each
                // pass, which is how Blazor expects loop bodies to be numbered.
                foreach (var option in affiliationOptions)
                {
                    selectBuilder.OpenComponent<MudSelectItem<string>>(27);
                    selectBuilder.AddComponentParameter(28, "Value", option);
                    selectBuilder.CloseComponent();
                }
            }));
            itemBuilder.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MudItem>(29);
        builder.AddComponentParameter(30, "xs", 12);
        builder.AddComponentParameter(31, "md", 6);
        builder.AddComponentParameter(32, "ChildContent", (RenderFragment)(itemBuilder =>
        {
            // The two checks are independent, so a parent that binds both callbacks gets both a
            // Post and a Reply button.
            if (OnCreatePost.HasDelegate)
            {
                itemBuilder.OpenComponent<MudButton>(33);
                itemBuilder.AddComponentParameter(34, "Style", "background-color: #004735; color: white");
                itemBuilder.AddComponentParameter(35, "Class", "w-100");
                itemBuilder.AddComponentParameter(36, "Variant", Variant.Filled);
                itemBuilder.AddComponentParameter(37, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CreatePostHandler));
                itemBuilder.AddComponentParameter(38, "ChildContent", (RenderFragment)(buttonBuilder => buttonBuilder.AddContent(39, "Post")));
                itemBuilder.CloseComponent();
            }
            if (OnReply.HasDelegate)
            {
                itemBuilder.OpenComponent<MudButton>(40);
                itemBuilder.AddComponentParameter(41, "Style", "color: #004735");
                itemBuilder.AddComponentParameter(42, "Class", "w-100");
                itemBuilder.AddComponentParameter(43, "Variant", Variant.Text);
                itemBuilder.AddComponentParameter(44, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CreateReplyHandler));
                itemBuilder.AddComponentParameter(45, "ChildContent", (RenderFragment)(buttonBuilder => buttonBuilder.AddContent(46, "Reply")));
                itemBuilder.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }

    private void BuildStartButtons(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudItem>(0);
        builder.AddComponentParameter(1, "xs", 12);
        builder.AddComponentParameter(2, "md", 12);
        builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(itemBuilder =>
        {
            if (OnCreatePost.HasDelegate)
            {
                itemBuilder.OpenComponent<MudButton>(4);
                itemBuilder.AddComponentParameter(5, "Color", Color.Tertiary);
                itemBuilder.AddComponentParameter(6, "Class", "w-100");
                itemBuilder.AddComponentParameter(7, "Variant", Variant.Filled);
                // Both start buttons call EnablePosting. The choice between posting and replying
                // is only made later, by the submit button the user clicks in the form.
                itemBuilder.AddComponentParameter(8, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, EnablePosting));
                itemBuilder.AddComponentParameter(9, "ChildContent", (RenderFragment)(buttonBuilder => buttonBuilder.AddContent(10, "Post")));
                itemBuilder.CloseComponent();
            }
            if (OnReply.HasDelegate)
            {
                itemBuilder.OpenComponent<MudButton>(11);
                itemBuilder.AddComponentParameter(12, "Color", Color.Tertiary);
                itemBuilder.AddComponentParameter(13, "Class", "w-100");
                itemBuilder.AddComponentParameter(14, "Variant", Variant.Text);
                itemBuilder.AddComponentParameter(15, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, EnablePosting));
                itemBuilder.AddComponentParameter(16, "ChildContent", (RenderFragment)(buttonBuilder => buttonBuilder.AddContent(17, "Reply")));
                itemBuilder.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }

    private async Task EnablePosting()
    {
        // An unauthenticated user is sent to login with a return path such as /project/42 when
        // Project.Id is 42, and the form stays closed.
        if (!authenticationState.IsUserAuthenticated())
        {
            await AccountService.LoginRedirect(
                $"/project/{Project.Id}");
            return;
        }
        IsPostEnable = true;
        StateHasChanged();
    }
    private async Task CreatePostHandler()
    {
        // The tuple carries Content and Affiliation as they are. IsPostEnable is left true, so the
        // form stays open for another post after Content is cleared.
        await OnCreatePost.InvokeAsync((Content, Affiliation));
        Content = string.Empty;
    }
    private async Task CreateReplyHandler()
    {
        // If the user never picked an affiliation, the null value falls to the default branch and
        // the reply is sent with None.
        var affStaus = MapAffiliation(Affiliation);
        var replyRequest = new DiscussionReplyRequest(DiscusionId, affStaus, Content);
        await OnReply.InvokeAsync(replyRequest);
        Content = string.Empty;
        // Closes the form, so the next render shows the start buttons again.
        IsPostEnable = false;
    }

    /// <summary>
    /// Turns the picker string into the enum by exact, case-sensitive match. Null or any other
    /// string returns None.
    /// </summary>
    private EAffiliationType MapAffiliation(string affiliation)
    {
        switch (affiliation)
        {
            case "None":
                return EAffiliationType.None;
            case "Investor":
                return EAffiliationType.Investor;
            case "Issuer":
                return EAffiliationType.Issuer;
            case "Promoter":
                return EAffiliationType.Promoter;
            default:
                return EAffiliationType.None;
        }
    }
}
