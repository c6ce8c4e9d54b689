/*
 * Runs a multi-step investor onboarding flow. SubmitOnBoarding validates the bound Investor,
 * resolves its state and sends the details to NorthCapitalService, moving forward one step only
 * when no error comes back. SubmitFileID then reads the chosen ID file into memory and sends it
 * for verification. After that it fetches a survey: when there is none it opens the finishing
 * dialog at once, otherwise it moves to the survey step, where SaveSurveyAsync stores the answer
 * and opens the same dialog. ActiveStep is the shared position that NextStep and PrevStep move,
 * and leaving step zero backwards goes to the site root.
 */
using BlazorApplicationInsights.Interfaces;
using Calbelor.Proxy.Api;
using SolriNo.Client.Common;
using SolriNo.Client.Components.Onboarding;
using SolriNo.Client.ExternalServices.CalbelorApi;
using SolriNo.Client.Models;
using SolriNo.Client.Services.Api;
using SolriNo.Client.Validators;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace SolriNo.Client.Components
{
    public partial class MultiStepForm : ComponentBase
    {
        [Inject]
        private ISurveyService SurveyService { get; set; }
        [Inject]
        private ISnackbar Snackbar { get; set; } = null!;
        [Inject]
        private IStatesService StateService { get; set; }
        [Inject]
        private NavigationManager Navigation { get; set; }
        [Inject]
        private INorthCapitalService NorthCapitalService { get; set; }
        [Inject]
        private IDialogService Dialog { get; set; }
        [Parameter]
        public string ProjectId { get; set; }
        [Parameter]
        public int ActiveStep { get; set; }
        [Inject] 
        private InvestorValidator InvestorValidator {  get; set; } 

        /// <summary>
        /// SubmitOnBoarding validates this form and checks it before any onboarding request is
        /// built.
        /// </summary>
        private MudForm form = null!;
        /// <summary>
        /// Every finishing dialog this component opens uses these large, full-width options.
        /// </summary>
        private readonly DialogOptions dialogOptions = new DialogOptions { MaxWidth = MaxWidth.Large, FullWidth = true };
        /// <summary>
        /// One Investor instance feeds the onboarding request and the ID upload, and it is handed
        /// to the finishing dialog.
        /// </summary>
        private Investor Investor = new()
        {
            Country = "United States",
        };
        /// <summary>
        /// SubmitFileID sets this field. While it is null or has no questions, SaveSurveyAsync does
        /// nothing.
        /// </summary>
        private Survey? survey;

        private void NextStep()
        {
            // ActiveStep has no upper bound here, so keeping it within the real steps is left to
            // the callers.
            ActiveStep++;
            StateHasChanged();
        }

        private async Task SubmitFileID()
        {
            try
            {
                if (Investor?.FileId is null) return;

                var fileStream = Investor.FileId;
                // The buffer has the file's reported size. OpenReadStream throws when the file is
                // larger than MAX_FILE_SIZE, and the catch below reports that.
                var buffer = new byte[fileStream.Size];
                await using var stream = fileStream.OpenReadStream(Constants.MAX_FILE_SIZE);
                var totalRead = 0;
                // ReadAsync may return fewer bytes than asked, so the loop reads until the buffer
                // is full. For example, a 5000-byte file might arrive as 4096 bytes and then 904.
                // A zero read ends the loop early and leaves the rest of the buffer as zeros.
                while (totalRead < buffer.Length)
                {
                    var read = await stream.ReadAsync(buffer, totalRead, buffer.Length - totalRead);
                    if (read == 0) break;
                    totalRead += read;
                }

                var response = await NorthCapitalService.IdVerification(buffer);
                // A non-empty Error string stops the flow before any survey is fetched.
                if (!String.IsNullOrEmpty(response.Error))
                {
                    Snackbar.Add("Could not upload your ID: " + response.Error, Severity.Error);
                    return;
                }

                Snackbar.Add("Your ID was uploaded successfully, ", Severity.Success);

                survey = await SurveyService.GetSurveysAsync("HDYHAU");
                // With no survey, the survey step is skipped and the dialog opens straight away.
                if (survey is null)
                {
                    await InvokeConfirmationModalAsync();
                    return;
                }

                NextStep();
            }
            catch (Exception ex)
            {
                Snackbar.Add("Could not upload your ID: " + ex.Message + ", please try again later", Severity.Error);
                // The exception is flushed right after it is tracked so that it is sent now and
                // not only queued.
                await ApplicationInsights.TrackException(ex.GenerateTelemetryException());
                await ApplicationInsights.Flush();
            }
        }

        private async Task InvokeConfirmationModalAsync()
        {
            // An empty or null ProjectId sends the investor to "/". For example, "42" becomes
            // "project/42".
            var route = string.IsNullOrEmpty(ProjectId) ? "/" : $"project/{ProjectId}";

            var parameters = new DialogParameters<FinishOnboardingModal>
            {
                { component => component.RedirectUri, route },
                { component => component.ErrorMessage, null },
                { component => component.Investor, Investor }
            };

            await OpenDialogAsync(dialogOptions, parameters, "Successful Verification");
        }

        private async Task SubmitOnBoarding()
        {
            try
            {
                // Validate must finish before IsValid is read. An invalid form sends nothing and
                // leaves the step where it is.
                await form.Validate();

                if (form.IsValid)
                {
                    // First throws if no state name matches Investor.State; the catch then records
                    // the exception and shows the investor an error message.
                    var state = StateService
                        .GetStates()
                        .First(s => s.Name == Investor.State);

                    var request = new IdVerificationDataModel
                    {
                        Name = Investor.Name,
                        LastName = Investor.LastName,
                        Birthday = Investor.BirthDate,
                        AddressLine1 = Investor.AddressLine1,
                        AdressLine2 = Investor.AddresLine2 ?? string.Empty,
                        City = Investor.City,
                        Zip = Investor.ZipCode,
                        PhoneNumber = Investor.PhoneNumber!,
                        SocialSecurityNumber = Investor.SocialSecurityNumber!,
                        // Whole dollars, as the fields show them (N0); a fraction would fail the
                        // service's long parse and be sent as null.
                        NetWorth = (Investor.NetWorth ?? 0).ToString("0"),
                        Income = (Investor.AnualIncome ?? 0).ToString("0"),
                        CrowdfundingSpend = (Investor.CrownFundingSpend ?? 0).ToString("0"),
                        State = state
                    };

                    var response = await NorthCapitalService.OnboardIndividual(request);

                    if (string.IsNullOrEmpty(response.Error))
                    {
                        NextStep();
                        return;
                    }

                    // On a service error the message is shown and ActiveStep does not change, so
                    // the investor can correct the data and submit again.
                    Snackbar.Add(response.Error, Severity.Error);
                }

            }
            catch (Exception ex)
            {
                Snackbar.Add("Could not complete onboarding: " + ex.Message + ", please try again later", Severity.Error);
                await ApplicationInsights.TrackException(ex.GenerateTelemetryException());
                await ApplicationInsights.Flush();
            }
        }

        private async Task SaveSurveyAsync(string option)
        {
            if (survey is null || survey.Questions.Count <= 0) return;

            // Only the first question is answered, and the same option is written to both response
            // fields.
            survey.Questions[0].UserResponse = option;

            survey.Questions[0].UserSelectedChoices = option;

            var response = await SurveyService.SaveUserResponseAsync(survey);

            // A save error is shown, but the dialog still opens below, so onboarding finishes
            // either way.
            if (response.Error is not null)
            {
                Snackbar.Add(response.Error, Severity.Error);
            }

            await InvokeConfirmationModalAsync();
        }

        private async Task OpenDialogAsync(DialogOptions options, DialogParameters parameters, string title)
        {
            await Dialog.ShowAsync<FinishOnboardingModal>(title, parameters, options);
        }

        private void PrevStep()
        {
            // Going back from step 0 gives -1, which sends the investor to the root. Exactly 0
            // gets no explicit StateHasChanged call.
            ActiveStep--;

            if (ActiveStep > 0)
                StateHasChanged();

            if (ActiveStep < 0)
                Navigation.NavigateTo("/", false, false);
        }

        /// <summary>
        /// Both catch blocks record and flush exceptions through this service.
        /// </summary>
        [Inject] private IApplicationInsights ApplicationInsights { get; set; }
    }
}
