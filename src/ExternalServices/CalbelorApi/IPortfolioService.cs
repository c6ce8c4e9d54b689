/*
 * Contract for portfolio data and unrealised earnings, both counted from a start date.
 */
using Calbelor.Proxy.Api;
using SolriNo.Client.Models;

namespace SolriNo.Client.ExternalServices.CalbelorApi;

public interface IPortfolioService
{
    Task<ApiResponse<PortfolioResponse>> GetPortfolioAsync(DateTime startDate);
    Task<ApiResponse<IEnumerable<PortfolioEarningsResponse>>> GetUnrealisedEarningsAsync(DateTime startDate);
}
