/*
 * Calls the user endpoints of the Calbelor API over the injected HttpClient, building each URL
 * with FullPathAndQuery from the base class. The overview, user info and financial information
 * readers return null on any exception. The write methods instead return an ApiResponse carrying
 * the status code and, on failure, the response body as Error. RedeemReferralCode also turns
 * exceptions into a 500 response, and GetAcreditationStatus uses the same ApiResponse shape for a
 * read.
 */
using System.Net.Http.Json;
using Calbelor.Proxy.Api;
using SolriNo.Client.JsonSafeSerializaton;
using SolriNo.Client.Models;

namespace SolriNo.Client.ExternalServices.CalbelorApi;

public class UserService : BaseCalbelorApi_v1, IUserService
{
    private readonly HttpClient _httpClient;

    public UserService(HttpClient httpClient)
    {
        _httpClient = httpClient;
    }

    public async Task<OverviewResponse?> GetHomeOverview()
    {
        try
        {
            var path = FullPathAndQuery("Home/Overview");
            return await _httpClient.GetFromJsonSafeAsync<OverviewResponse>(path);
        }
        catch (Exception)
        {
            return null;
        }
    }

    public async Task<OverviewResponse?> GetAuthenticatedOverview()
    {
        try
        {
            var path = FullPathAndQuery("Home/AuthenticatedOverview");
            // ConfigureAwait(true) resumes on the captured context, which matches the default
            // await behaviour.
            return await _httpClient.GetFromJsonSafeAsync<OverviewResponse>(path).ConfigureAwait(true);
        }
        catch (Exception)
        {
            return null;
        }
    }

    public async Task<UserResponse?> GetUserInfo()
    {
        try
        {
            var path = FullPathAndQuery("User");
            return await _httpClient.GetFromJsonSafeAsync<UserResponse>(path).ConfigureAwait(true);
        }
        catch (Exception)
        {
            return null;
        }
    }

    public async Task<ApiResponse<string>> RedeemReferralCode(string referralCode)
    {
        try
        {
            // The referral code travels in the query string, and the POST itself has no body.
            var query = BuildQuery()
                .Add("referralCode", referralCode)
                .ToQueryString();

            var path = FullPathAndQuery("User/RedeemReferralCode", query);

            var result = await _httpClient.PostAsync(path, null);
            var response = new ApiResponse<string>();
            
            response.StatusCode = result.StatusCode;
            // Content receives the raw body on both success and failure, so on failure the same
            // text sits in both Content and Error.
            response.Content = await result.Content.ReadAsStringAsync();

            // On success Error is an empty string rather than null, unlike
            // UpdateFinancialInformation and SaveProfileInfo.
            response.Error = result.IsSuccessStatusCode == false
                ? await result.Content.ReadAsStringAsync()
                : string.Empty;

            return response;
        }
        catch (Exception e)
        {
            // Any exception, such as a failed connection, is reported as a 500 with the exception
            // message as Error and no Content.
            return new ApiResponse<string>()
            {
                StatusCode = System.Net.HttpStatusCode.InternalServerError,
                Error = e.Message
            };
        }
    }

    public async Task<ApiResponse<string>> UpdateFinancialInformation(SetFinancialInformationRequest request)
    {
        // Exceptions here propagate to the caller. Only the status code and, on failure, the body
        // are returned, and Content stays unset.
        var path = FullPathAndQuery("User/SetFinancialInformation");
        var result = await _httpClient.PostAsJsonSafeAsync(path, request);
        var response = new ApiResponse<string>
        {
            Error = result.IsSuccessStatusCode == false
                ? await result.Content.ReadAsStringAsync()
                : null,
            StatusCode = result.StatusCode
        };

        return response;
    }

    public async Task<FinancialInformationResponse?> GetFinancialInformation()
    {
        try
        {
            var path = FullPathAndQuery("User/GetFinancialInformation");
            return await _httpClient.GetFromJsonSafeAsync<FinancialInformationResponse>(path);
        }
        catch (Exception)
        {
            return null;
        }
    }

    public async Task<ApiResponse<string>> SaveProfileInfo(UpdateProfileRequest profileRequest)
    {
        var path = FullPathAndQuery("User/UpdateProfile");
        var response = await _httpClient.PostAsJsonSafeAsync(path, profileRequest);
        // The body goes to exactly one of Content or Error depending on the status code; the other
        // stays null.
        return new ApiResponse<string>()
        {
            Content = response.IsSuccessStatusCode
                ? await response.Content.ReadAsStringAsync()
                : null,
            Error = !response.IsSuccessStatusCode
                ? await response.Content.ReadAsStringAsync()
                : null,
            StatusCode = response.StatusCode
        };
    }

    public async Task<ApiResponse<AcreditationStatusResponse?>> GetAcreditationStatus()
    {
        var path = FullPathAndQuery("Investments/GetAcreditationStatus");
        // The body is parsed as AcreditationStatusResponse only on a success status; on failure
        // its raw text is kept in Error instead.
        var response = await _httpClient.GetAsync(path, CancellationToken.None);
        return new ApiResponse<AcreditationStatusResponse?>()
        {
            Content = response.IsSuccessStatusCode
                ? await response.Content.ReadFromJsonSafeAsync<AcreditationStatusResponse>()
                : null,
            Error = response.IsSuccessStatusCode
                ? null
                : await response.Content.ReadAsStringAsync(),
            StatusCode = response.StatusCode
        };
    }

    public async Task ResendEmailVerification()
    {
        var path = FullPathAndQuery("User/ResendEmailVerification");
        // Posts with no body, and the returned status is not read.
        await _httpClient.PostAsync(path, null);
    }
}
