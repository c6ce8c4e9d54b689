/*
 * Sends investor onboarding, identity images, investments and funding-account changes to the
 * Calbelor API's NorthCapital and Investments endpoints. Each method builds a request object and
 * sends it through the injected HttpClient to a path from the inherited FullPathAndQuery. All of
 * them post JSON except DeleteFundingAccount, which uses GET. The HTTP outcome is reduced to a
 * bool, a string or an ApiResponse. The methods share no state beyond the client, and no call
 * order is required. Only OnboardIndividual, IdVerification and UploadDocument catch exceptions;
 * the others let errors reach the caller.
 */
using SolriNo.Client.JsonSafeSerializaton;
using Calbelor.Proxy.Api;
using SolriNo.Client.Models;
using System.Net;

namespace SolriNo.Client.ExternalServices.CalbelorApi
{
    public class NorthCapitalService : BaseCalbelorApi_v1, INorthCapitalService
    {
        private readonly HttpClient _httpClient;

        public NorthCapitalService(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        /// <summary>
        /// Content carries the request that was built and sent, not anything the server returned.
        /// Success shows as an empty Error together with a success StatusCode.
        /// </summary>
        public async Task<ApiResponse<OnboardAnIndividualRequest>> OnboardIndividual(IdVerificationDataModel data)
        {
            long? netWorthInteger = long.TryParse(data.PhoneNumber.Replace("-", String.Empty), out long netWorthValue) ? netWorthValue : null;
            long? annualIncomeInteger = long.TryParse(data.NetWorth, out long annualIncomeValue) ? annualIncomeValue : null;
            long? retailInvestmentInteger = long.TryParse(data.Income, out long retailInvestmentValue) ? retailInvestmentValue : null;
            long? crowdfundingInvestmentInteger = long.TryParse(data.CrowdfundingSpend, out long crowdfundingInvestmenthalue) ? crowdfundingInvestmenthalue : null;

            try
            {
                // The birthday is formatted month-day-year with dashes, so 4 July 1990 is sent as
                // "07-04-1990". If Birthday has no value, .Value throws, and the catch below turns
                // that into a 500. The citizenship text and the true flag are fixed, and the six
                // trailing arguments are always null.
                var onboardRequest = new OnboardAnIndividualRequest(data.AddressLine1, data.AdressLine2, data.City, data.State.Abbreviation, data.Zip, "U.S. citizen",
                    data.Name, data.LastName, data.Birthday.Value.ToString("MM-dd-yyyy"), netWorthInteger, annualIncomeInteger, data.SocialSecurityNumber,
                    retailInvestmentInteger, crowdfundingInvestmentInteger, true, null, null, null, null, null, null);


                string requestUri = FullPathAndQuery("NorthCapital/OnboardIndividual");
                HttpResponseMessage response = await _httpClient.PostAsJsonSafeAsync(requestUri, onboardRequest);

                return new ApiResponse<OnboardAnIndividualRequest>
                {
                    Content = onboardRequest,
                    Error = response.IsSuccessStatusCode ? string.Empty : await response.Content.ReadAsStringAsync(),
                    StatusCode = response.StatusCode
                };
            }
            catch (Exception e)
            {
                // Any exception while building or sending the request is reported as a synthetic
                // 500 carrying the exception message, so callers never see a thrown error from
                // this block.
                return new ApiResponse<OnboardAnIndividualRequest>
                {
                    Content = null,
                    StatusCode = HttpStatusCode.InternalServerError,
                    Error = e.Message
                };
            }
        }

        public async Task<ApiResponse<string?>> IdVerification(byte[] image)
        {
            try
            {
                var verificationRequest = new IDVerificationRequest()
                {
                    IdPhoto = image
                };

                string requestUri = FullPathAndQuery("NorthCapital/IDVerification");
                var response = await _httpClient.PostAsJsonSafeAsync(requestUri, verificationRequest);

                // On success Content is the HTTP reason phrase, such as "OK", and not the body. On
                // failure Content is null and the body becomes Error.
                return new ApiResponse<string?>
                {
                    Content = response.IsSuccessStatusCode ? response.ReasonPhrase : null,
                    Error = response.IsSuccessStatusCode ? string.Empty : await response.Content.ReadAsStringAsync(),
                    StatusCode = response.StatusCode
                };
            }
            catch (Exception e)
            {
                return new ApiResponse<string?>
                {
                    Content = null,
                    Error = e.Message,
                    StatusCode = HttpStatusCode.InternalServerError
                };
            }
        }

        /// <summary>
        /// Posts the image in the same IDVerificationRequest shape as IdVerification, but to a
        /// different endpoint. It returns the raw response body, or an empty string on a failed
        /// status or any exception, so an empty result cannot tell a failure from an empty body.
        /// </summary>
        public async Task<string> UploadDocument(byte[] image)
        {
            try
            {
                var verificationRequest = new IDVerificationRequest()
                {
                    IdPhoto = image
                };

                string requestUri = FullPathAndQuery("NorthCapital/UploadDocument");
                var response = await _httpClient.PostAsJsonSafeAsync(requestUri, verificationRequest);

                if (!response.IsSuccessStatusCode)
                    return String.Empty;

                return await response.Content.ReadAsStringAsync();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        public async Task<bool> Invest(double amount, string projectId, bool investWithWire)
        {
            var verificationRequest = new InvestmentRequest()
            {
                Amount = amount,
                ProjectId = projectId
            };

            // investWithWire selects the wire-transfer endpoint; both endpoints receive the same
            // amount and project id.
            string requestUri = investWithWire ? FullPathAndQuery("Investments/InvestWithWireTransfer") : FullPathAndQuery("Investments/Invest");
            var response = await _httpClient.PostAsJsonSafeAsync(requestUri, verificationRequest);

            if (!response.IsSuccessStatusCode)
                return false;

            // A success status alone is not enough. The body must also deserialize to a non-null
            // InvestmentResponse for the call to return true.
            var result = await response.Content.ReadFromJsonSafeAsync<InvestmentResponse>();
            return result != null;
        }

        /// <summary>
        /// The token is posted as given, and the result is only whether the status code signals
        /// success; the response body is ignored.
        /// </summary>
        public async Task<bool> LinkExternalAccount(string token)
        {
            var request = new LinkAnExternalAccountRequest(token);
            string requestUri = FullPathAndQuery("NorthCapital/LinkAnExternalAccount");

            var response = await _httpClient.PostAsJsonSafeAsync(requestUri, request);
            return response.IsSuccessStatusCode;
        }

        public async Task<bool> UpdateFundingAccount(string token)
        {
            // Uses the same request type and result rule as LinkExternalAccount; only the endpoint
            // differs.
            var request = new LinkAnExternalAccountRequest(token);
            string requestUri = FullPathAndQuery("NorthCapital/UpdateFundingAccount");

            var response = await _httpClient.PostAsJsonSafeAsync(requestUri, request);
            return response.IsSuccessStatusCode;
        }

        public async Task<ApiResponse<CancellationResponse>> CancelInvestment(string projectId)
        {
            var cancelProjectInvestmentsRequest = new CancelProjectInvestmentsRequest
            {
                ProjectId = projectId
            };
            string requestUri = FullPathAndQuery("Investments/CancelInvestment");

            var response = await _httpClient.PostAsJsonSafeAsync(requestUri, cancelProjectInvestmentsRequest);

            // Content is never filled, so callers learn the outcome only from StatusCode and, on
            // failure, from the body text in Error.
            return new ApiResponse<CancellationResponse>
            {
                StatusCode = response.StatusCode,
                Error = response.IsSuccessStatusCode ? null : await response.Content.ReadAsStringAsync()
            };
        }

        public async Task<ApiResponse<bool>> DeleteFundingAccount()
        {
            string requestUri = FullPathAndQuery("NorthCapital/DeleteFundingAccount");

            // The deletion is issued as a GET with no body. As in CancelInvestment, Content is
            // left unset.
            var response = await _httpClient.GetAsync(requestUri);

            return new ApiResponse<bool>
            {
                StatusCode = response.StatusCode,
                Error = response.IsSuccessStatusCode ? null : await response.Content.ReadAsStringAsync()
            };
        }
    }
}
