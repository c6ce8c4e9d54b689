/*
 * Links a user's bank account through Plaid for the spare-change feature. GetPlaidToken fetches a
 * link token from the Calbelor API, and LinkAccount posts a public token back. Both map a
 * non-success status to an empty string and let exceptions reach the caller.
 */
using SolriNo.Client.JsonSafeSerializaton;
using Calbelor.Proxy.Api;

namespace SolriNo.Client.ExternalServices.CalbelorApi
{
    public class SpareChangeService : BaseCalbelorApi_v1, ISpareChangeService
    {
        private readonly HttpClient _httpClient;

        public SpareChangeService(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        /// <summary>
        /// Returns the response body as the token, or an empty string when the request fails. An empty body is normalised to an empty string.
        /// </summary>
        public async Task<string> GetPlaidToken()
        {
            string requestUri = FullPathAndQuery("Plaid/LinkToken");
            var response = await _httpClient.GetAsync(requestUri);

            if (!response.IsSuccessStatusCode)
                return String.Empty;

            var linkToken = await response.Content.ReadAsStringAsync();

            if (string.IsNullOrEmpty(linkToken))
                return String.Empty;

            return linkToken;
        }

        /// <summary>
        /// Returns the literal "success" on a success status and an empty string otherwise; the
        /// response body is never read.
        /// </summary>
        public async Task<string> LinkAccount(string publicToken)
        {
            string requestUri = FullPathAndQuery("SpareChange/LinkAccount");

            var request = new LinkAccountRequest(publicToken);
            var response = await _httpClient.PostAsJsonSafeAsync(requestUri, request);

            if (!response.IsSuccessStatusCode)
                return string.Empty;

            return "success";
        }
    }
}
