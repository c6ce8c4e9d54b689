/*
 * Loads the survey for a given screen and saves the user's answers through the Calbelor API.
 * GetSurveysAsync reads JSON and turns any failure into null. SaveUserResponseAsync posts the
 * survey and reports the status code and error text.
 */
using SolriNo.Client.JsonSafeSerializaton;
using SolriNo.Client.Models;
using Calbelor.Proxy.Api;

namespace SolriNo.Client.ExternalServices.CalbelorApi
{
    public class SurveyService(HttpClient httpClient) : BaseCalbelorApi_v1, ISurveyService
    {
        private readonly HttpClient _httpClient = httpClient;

        /// <summary>
        /// The page is sent as screenName. Returns null when the safe read yields nothing or fails
        /// (for example a 204 when the user has already answered).
        /// </summary>
        public async Task<Survey?> GetSurveysAsync(string page)
        {
            var queryString = BuildQuery()
                .Add("screenName", page)
                .ToQueryString();

            string url = FullPathAndQuery("Survey/GetSurveyForUser", queryString);

            try
            {
                return await _httpClient.GetFromJsonSafeAsync<Survey>(url);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<ApiResponse<bool>> SaveUserResponseAsync(Survey survey)
        {
            string uri = FullPathAndQuery("Survey/SaveSurveyResponseForUser");

            // A fresh GUID is written into the caller's survey on every call, so each save, a
            // retry included, carries a different AnonymousId.
            survey.AnonymousId = Guid.NewGuid().ToString();
            var response = await _httpClient.PostAsJsonSafeAsync(uri, survey);


            // Content is left unset, so success must be read from StatusCode; Error holds the body
            // text only on failure.
            return new ApiResponse<bool>
            {
                StatusCode = response.StatusCode,
                Error = response.IsSuccessStatusCode ? null : await response.Content.ReadAsStringAsync()
            };
        }
    }
}
