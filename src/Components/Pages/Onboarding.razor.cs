/*
 * Routed, authorized onboarding page that asks the user service for the current user's profile
 * status when it initializes. It maps that status to a step index and passes it, with the optional
 * project id from the route, to a MultiStepForm.
 */
using SolriNo.Client.Components.Common;
using SolriNo.Client.ExternalServices.CalbelorApi;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace SolriNo.Client.Components.Pages;

[Onboarding.InteractiveWebAssemblyRenderMode]
[Route("/onboarding")]
[Route("/onboarding/{projectId}")]
[Authorize]
[Layout(typeof(SolriNo.Client.Components.Layout.OnboardingLayout))]
public class Onboarding : ComponentBase
{
    /// <summary>
    /// Passed to MultiStepForm as ActiveStep and stays 0 unless the fetched status maps to another
    /// step.
    /// </summary>
    private int activeStep = 0;
    
    [Parameter]
    public string? ProjectId {get; set;}

    [Inject] private NavigationManager NavigationManager { get; set; } = null!;

    [Inject]
    private IUserService UserService { get; set; } = null!;
    
    protected override async Task OnInitializedAsync()
    {
        var userInfo = await UserService.GetUserInfo();
        
        // A null user info or profile gives a null status, which falls to the default arm. For
        // example, "KYC Initiated" gives step 5 and "Pending" gives 0.
        activeStep = userInfo?.Profile?.Status switch
        {
            "Onboarded" => 5,
            "KYC Initiated" => 5,
            _ => 0
        };
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudInteractiveProviders>(0);
        builder.CloseComponent();
        builder.AddMarkupContent(1, "\r\n\r\n");

        builder.OpenComponent<MultiStepForm>(2);
        // This is null when the page is reached through /onboarding without an id segment.
        builder.AddComponentParameter(3, "ProjectId", ProjectId);
        builder.AddComponentParameter(4, "ActiveStep", activeStep);
        builder.CloseComponent();
    }

    private sealed class InteractiveWebAssemblyRenderModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveWebAssembly;
    }
}
