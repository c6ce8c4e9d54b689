/*
 * Contract to get a Plaid token and link an account.
 */
namespace SolriNo.Client.ExternalServices.CalbelorApi;

public interface ISpareChangeService
{
    Task<string> GetPlaidToken();
    Task<string> LinkAccount(string publicToken);
}
