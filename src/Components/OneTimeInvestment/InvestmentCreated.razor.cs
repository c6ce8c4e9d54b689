/*
 * Shows the success page at /invest/completed: a confetti animation, a success image, a welcome
 * heading and a Home button. OnParametersSetAsync fetches the user's info and builds the welcome
 * text from the profile's first name, and the heading stays empty until then. Home leaves the page
 * with a full page load to the site root.
 */
using SolriNo.Client.Components.Common;
using SolriNo.Client.ExternalServices.CalbelorApi;
using Calbelor.Proxy.Api;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using MudBlazor;
using System;
using System.Threading.Tasks;

namespace SolriNo.Client.Components.OneTimeInvestment;

[Authorize]
[StreamRendering(true)]
[Route("/invest/completed")]
[InvestmentCreated.WebAssemblyRenderMode]
public class InvestmentCreated : ComponentBase
{
    [Inject] private NavigationManager Navigation { get; set; }
    [Inject] private IUserService UserService { get; set; }
    [Inject] private INorthCapitalService NorthCapitalService { get; set; }
    [Inject] private IProjectService ProjectService { get; set; }
    public UserResponse UserInfo { get; set; } = new UserResponse(null, null, null, null, null, null);
    public string WelcomeMessage { get; set; }
    /// <summary>
    /// Both after-render hooks overwrite this after every render, so it is true only after the
    /// first render and false after any later one.
    /// </summary>
    public bool IsFirstRender = true;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Places MudBlazor's provider component inside this page's own interactively rendered
        // tree, ahead of the page content.
        builder.OpenComponent<MudInteractiveProviders>(0);
        builder.CloseComponent();
        builder.AddMarkupContent(1, "\r\n\r\n");

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "investment-container");
        builder.AddMarkupContent(4, "<lottie-player src=\"/images/ConfettiAnimation.json\" background=\"transparent\" speed=\"1\" class=\"lottie-background\" autoplay></lottie-player>\r\n    ");

        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "investment-card");
        builder.OpenElement(7, "div");
        builder.AddAttribute(8, "class", "d-flex flex-column align-center");
        builder.AddMarkupContent(9, "<img src=\"images/agreementResearch.png\" alt=\"Success!\" style=\"max-height:10rem;\">\r\n            ");
        builder.OpenElement(10, "h2");
        // WelcomeMessage is null until OnParametersSetAsync finishes, so the first render shows an
        // empty heading.
        builder.AddContent(11, WelcomeMessage ?? "");
        builder.CloseElement();
        builder.AddMarkupContent(12, "\r\n            ");
        builder.OpenComponent<MudText>(13);
        builder.AddComponentParameter(14, "Class", "mt-4 project-description");
        builder.AddComponentParameter(15, "Typo", Typo.body1);
        builder.AddAttribute(16, "ChildContent", (RenderFragment)(text =>
            text.AddMarkupContent(17, "\r\n                You're now investing in the project!\r\n            ")));
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(18, "\r\n        ");

        builder.OpenComponent<MudButton>(19);
        builder.AddComponentParameter(20, "Variant", Variant.Filled);
        builder.AddComponentParameter(21, "Color", Color.Secondary);
        builder.AddComponentParameter(22, "Class", "w-100 ml-2 m-3");
        builder.AddComponentParameter(23, "Style", "color:#002116;");
        builder.AddComponentParameter(24, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, GoHome));
        builder.AddAttribute(25, "ChildContent", (RenderFragment)(label => label.AddContent(26, "Home")));
        builder.CloseComponent();

        builder.CloseElement();
        builder.CloseElement();
    }

    protected override Task OnAfterRenderAsync(bool firstRender)
    {
        IsFirstRender = firstRender;
        return base.OnAfterRenderAsync(firstRender);
    }

    protected override void OnAfterRender(bool firstRender)
    {
        IsFirstRender = firstRender;
        base.OnAfterRender(firstRender);
    }

    protected override async Task OnParametersSetAsync()
    {
        UserInfo = await UserService.GetUserInfo();
        // A present first name gives "Welcome <name>!"; a missing user, profile or first name
        // falls back to "Welcome!".
        WelcomeMessage = UserInfo?.Profile?.FirsName != null ? $"Welcome {UserInfo?.Profile?.FirsName}!" : $"Welcome!";
    }


    private void GoHome()
    {
        // forceLoad reloads the whole app at the root instead of routing client-side as the
        // confirmation page did to reach here.
        Navigation.NavigateTo("/", forceLoad: true);
    }

    /// <summary>
    /// Gives this page interactive WebAssembly rendering, so the Home click handler runs in the
    /// browser.
    /// </summary>
    private sealed class WebAssemblyRenderModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveWebAssembly;
    }
}
