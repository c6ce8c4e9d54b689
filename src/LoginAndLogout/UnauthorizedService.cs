/*
 * Raises OnUnauthorized to every subscriber; with no subscribers, NotifyUnauthorized does nothing.
 */
namespace SolriNo.Client.LoginAndLogout;

public class UnauthorizedService
{
    public event EventHandler OnUnauthorized;

    public void NotifyUnauthorized()
    {
        OnUnauthorized?.Invoke(this, EventArgs.Empty);
    }
}
