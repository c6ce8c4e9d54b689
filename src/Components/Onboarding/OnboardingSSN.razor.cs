using SolriNo.Client.ExternalServices.SegmentApi;
using SolriNo.Client.Models;
using Microsoft.AspNetCore.Components;

namespace SolriNo.Client.Components.Onboarding
{
    public partial class OnboardingSSN : Microsoft.AspNetCore.Components.ComponentBase
    {
    }

}
