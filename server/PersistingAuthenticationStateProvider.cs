using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Server;
using Microsoft.AspNetCore.Components.Web;
using SolriNo.Client.AuthenticationStateSyncer;

namespace SolriNo;

/// <summary>
/// Server-side authentication state that also persists the signed-in user under "UserInfo", where
/// the browser's <see cref="PersistentAuthenticationStateProvider" /> reads it.
/// </summary>
public sealed class PersistingAuthenticationStateProvider : ServerAuthenticationStateProvider, IDisposable
{
    private readonly PersistentComponentState _state;
    private readonly PersistingComponentStateSubscription _subscription;

    public PersistingAuthenticationStateProvider(PersistentComponentState state)
    {
        _state = state;
        _subscription = state.RegisterOnPersisting(OnPersistingAsync, RenderMode.InteractiveWebAssembly);
    }

    private async Task OnPersistingAsync()
    {
        var authenticationState = await GetAuthenticationStateAsync();
        if (authenticationState.User.Identity?.IsAuthenticated == true)
            _state.PersistAsJson(nameof(UserInfo), UserInfo.FromClaimsPrincipal(authenticationState.User));
    }

    public void Dispose() => _subscription.Dispose();
}
