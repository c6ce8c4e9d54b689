/*
 * Relays a saved Plaid token notice to OnPlaidTokenSaved subscribers.
 */
namespace SolriNo.Client.Common.Services;

public class PlaidInteractionService
{
    public event Action? OnPlaidTokenSaved;
    
    public void NotifyTokenSaved() => OnPlaidTokenSaved?.Invoke();
}
