/*
 * Fetches a portfolio and its unrealised earnings from the Calbelor API for a start date. Both
 * methods send StartDate as a query value and read the JSON body through the injected HttpClient.
 * They wrap the result in an ApiResponse whose status code comes from whether anything was read,
 * not from the HTTP response. Only the earnings call catches exceptions.
 */
using SolriNo.Client.JsonSafeSerializaton;
using SolriNo.Client.Models;
using Calbelor.Proxy.Api;
using System.Net;


namespace SolriNo.Client.ExternalServices.CalbelorApi
{
    public class PortfolioService(HttpClient client) : BaseCalbelorApi_v1, IPortfolioService
    {
        private readonly HttpClient _httpClient = client;

        public async Task<ApiResponse<PortfolioResponse?>> GetPortfolioAsync(DateTime startDate)
        {
            var queryString = BuildQuery()
                              .Add("StartDate", startDate)
                              .ToQueryString();

            string requestUri = FullPathAndQuery("Portfolio", queryString);

            var portfolio = await _httpClient.GetFromJsonSafeAsync<PortfolioResponse>(requestUri);

            // A null result becomes a 500 with a fixed message, and a non-null one becomes a 200,
            // whatever status the server actually sent. There is no try block here, so exceptions
            // reach the caller.
            return new ApiResponse<PortfolioResponse?>
            {
                Content = portfolio,
                StatusCode = portfolio == null ? HttpStatusCode.InternalServerError : HttpStatusCode.OK,
                Error = portfolio == null ? "An error occurred while fetching the portfolio." : string.Empty
            };
        }

        public async Task<ApiResponse<IEnumerable<PortfolioEarningsResponse>?>> GetUnrealisedEarningsAsync(DateTime startDate)
        {
            try
            {
                var queryString = BuildQuery()
                              .Add("StartDate", startDate)
                              .ToQueryString();

                string requestUri = FullPathAndQuery("Portfolio/UnrealisedEarnings", queryString);

                var portfolio = await _httpClient.GetFromJsonSafeAsync<IEnumerable<PortfolioEarningsResponse>>(requestUri);

                // Uses the same null-to-500 mapping as GetPortfolioAsync; any thrown error instead
                // becomes a 500 carrying the exception message.
                return new ApiResponse<IEnumerable<PortfolioEarningsResponse>?>
                {
                    Content = portfolio,
                    StatusCode = portfolio == null ? HttpStatusCode.InternalServerError : HttpStatusCode.OK,
                    Error = portfolio == null ? "An error occurred while fetching the portfolio." : string.Empty
                };
            }
            catch(Exception e)
            {
                //Do not add to logger. The exception is intended to be handled
                return new ApiResponse<IEnumerable<PortfolioEarningsResponse>?>
                {
                    Content = null,
                    StatusCode = HttpStatusCode.InternalServerError,
                    Error = e.Message
                };
            }
        }
    }
}
