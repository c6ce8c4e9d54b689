/*
 * Contract for onboarding and identity verification, document upload, investing in a project and
 * cancelling that investment, and linking, updating or deleting a funding account. Results come
 * either wrapped in ApiResponse or as plain values.
 */
using Calbelor.Proxy.Api;
using SolriNo.Client.Models;

namespace SolriNo.Client.ExternalServices.CalbelorApi;

public interface INorthCapitalService
{
    Task<ApiResponse<OnboardAnIndividualRequest>> OnboardIndividual(IdVerificationDataModel data);
    Task<ApiResponse<string>> IdVerification(byte[] image);
    Task<string> UploadDocument(byte[] image);
    Task<bool> Invest(double amount, string projectId, bool investWithWire);
    Task<bool> LinkExternalAccount(string token);
    Task<bool> UpdateFundingAccount(string token);

    Task<ApiResponse<CancellationResponse>> CancelInvestment(string projectId);

    Task<ApiResponse<bool>> DeleteFundingAccount();
}
