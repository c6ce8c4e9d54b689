/*
 * Code-behind for an address form step. When the component initializes, it loads the list of
 * states and, during onboarding only, records a screen view. The Next action validates the
 * enclosing MudForm, which is passed down as a cascading parameter. It then raises OnClickNext
 * only if that validation passes, while Back raises its callback directly.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using MudBlazor;
using SolriNo.Client;
using SolriNo.Client.ExternalServices.SegmentApi;
using SolriNo.Client.Models;
using SolriNo.Client.Services.Api;

namespace SolriNo.Client.Components.Onboarding
{
    public partial class AddressInformation : ComponentBase
    {
        [Parameter]
        public EventCallback OnClickNext { get; set; }
        [Parameter]
        public EventCallback OnClickBack { get; set; }
        [Parameter]
        public bool IsOnboarding { get; set; }
        [Inject]
        private ISegmentCDPService SegmentService { get; set; }
        [Inject]
        private IStatesService StatesService { get; set; }
        [CascadingParameter]
        public Investor Investor { get; set; }
        [CascadingParameter] public MudForm Form { get; set; }
        /// <summary>
        /// Filled once from StatesService when the component initializes.
        /// </summary>
        private IEnumerable<State> States { get; set; }

        protected override async Task OnInitializedAsync()
        {
            States = StatesService.GetStates();
            if (IsOnboarding)
            {
                SegmentService.RecordScreenView("Onboarding, Address", false, null);
            }
        }

        private async Task NextHandler()
        {
            // Validate must finish before IsValid is read, so the check sees current field values.
            await Form.Validate();
            if (Form.IsValid)
            {
                await OnClickNext.InvokeAsync();
            }
        }

        private async Task ClickBackButton()
        {
            // Back skips validation, so the user can leave with incomplete input.
            await OnClickBack.InvokeAsync();
        }
    }
}
