/*
 * Contract for user data calls: home and signed-in overviews, profile and user info, financial
 * information reads and writes, accreditation status, referral code redemption and resending email
 * verification. Writes return ApiResponse wrappers while most reads return the response type
 * directly.
 */
using Calbelor.Proxy.Api;
using SolriNo.Client.Models;

namespace SolriNo.Client.ExternalServices.CalbelorApi;

public interface IUserService
{
    Task<OverviewResponse> GetHomeOverview();
    Task<OverviewResponse> GetAuthenticatedOverview();
    Task<UserResponse> GetUserInfo();
    Task<ApiResponse<string>> RedeemReferralCode(string referralCode);
    Task<ApiResponse<string>> UpdateFinancialInformation(SetFinancialInformationRequest request);
    Task<FinancialInformationResponse> GetFinancialInformation();
    Task<ApiResponse<string>> SaveProfileInfo(UpdateProfileRequest request);
    Task<ApiResponse<AcreditationStatusResponse>> GetAcreditationStatus();
    Task ResendEmailVerification();
}
