/*
 * Restores the signed-in user on the client from persisted component state. On construction the
 * provider takes a UserInfo stored under the key "UserInfo" and turns it into a fixed
 * authentication state, or serves an anonymous principal when none is found. UserInfo converts in
 * both directions: FromClaimsPrincipal copies three required claims into ClaimPairs and the
 * matching properties, and ToAuthenticationStateTask rebuilds a principal from ClaimPairs alone.
 */
using System.Security.Claims;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
#pragma warning disable IDE0130 // Namespace does not match folder structure

namespace SolriNo.Client.AuthenticationStateSyncer;

public class PersistentAuthenticationStateProvider : AuthenticationStateProvider
{
    /// <summary>
    /// The identity has no authentication type, so IsAuthenticated is false; one cached task is
    /// shared by every instance.
    /// </summary>
    private static readonly Task<AuthenticationState> DefaultUnauthenticatedTask =
        Task.FromResult(new AuthenticationState(new ClaimsPrincipal(new ClaimsIdentity())));

    private readonly PersistentComponentState _persistentState;
    private readonly Task<AuthenticationState> _authenticationStateTask = DefaultUnauthenticatedTask;

    /// <summary>
    /// Persist the user's login in session storage.
    /// </summary>
    public PersistentAuthenticationStateProvider(PersistentComponentState persistentState)
    {
        _persistentState = persistentState;

        // TryTakeFromJson removes the entry once read, so later calls keep returning the task
        // chosen here.
        if (!IsUserLoggedIn(out var state))
        {
            _authenticationStateTask = DefaultUnauthenticatedTask;
            return;
        }

        _authenticationStateTask = state.ToAuthenticationStateTask();
    }

    /// <summary>
    /// Return the authentication state.
    /// </summary>
    public override Task<AuthenticationState> GetAuthenticationStateAsync() => _authenticationStateTask;

    /// <summary>
    /// Check if the user is logged in.
    /// </summary>
    private bool IsUserLoggedIn(out UserInfo userInfo) =>
        _persistentState.TryTakeFromJson(nameof(UserInfo), out userInfo!) && userInfo is not null;
}

public class UserInfo
{
    /// <summary>
    /// Maps property names to claim types; a new dictionary is built on each access.
    /// </summary>
    public static Dictionary<string, string> ClaimMappings => new()
    {
        { nameof(Email), ClaimTypes.Email },
        { nameof(Nickname), "nickname" },
        { nameof(UserId), ClaimTypes.NameIdentifier }
    };

    [JsonInclude]
    public string? Email { get; init; }

    [JsonInclude]
    public string? Nickname { get; init; }

    [JsonInclude]
    public string? UserId { get; init; }

    /// <summary>
    /// Convert the user information to an authentication state that can be used by the Blazor framework.
    /// </summary>
    public Task<AuthenticationState> ToAuthenticationStateTask()
        => Task.FromResult(new AuthenticationState(ToClaimsPrincipal()));

    /// <summary>
    /// Authentication type "UserInfo" makes the identity authenticated, and "nickname" is the name
    /// claim type, so Identity.Name returns the nickname.
    /// </summary>
    private ClaimsPrincipal ToClaimsPrincipal()
        => new(new ClaimsIdentity(ClaimPairs.Select(p => new Claim(p.Key, p.Value)), nameof(UserInfo),
            ClaimMappings[nameof(Nickname)], null));

    [JsonInclude]
    public Dictionary<string, string> ClaimPairs { get; init; } = new();

    /// <summary>
    /// Throws when the claim is missing; a claim type already in ClaimPairs makes Dictionary.Add
    /// throw.
    /// </summary>
    private void BindClaim(ClaimsPrincipal principal, string propertyName, string claimType)
    {
        var value = principal?.FindFirst(claimType)?.Value ??
                    throw new InvalidOperationException("Could not find required '" + claimType + "' claim.");
        ClaimPairs.Add(claimType, value);
        typeof(UserInfo).GetProperty(propertyName)?.SetValue(this, value);
    }

    public static async Task<UserInfo> FromAuthenticatedStateTaskAsync(
        Task<AuthenticationState> authenticationStateTask)
        => FromClaimsPrincipal((await authenticationStateTask).User);

    public static UserInfo FromClaimsPrincipal(ClaimsPrincipal principal)
    {
        UserInfo info = new();
        // A null or unauthenticated principal gives an empty UserInfo; otherwise all three claims
        // must exist, e.g. email a@x, nickname n and identifier 7 fill ClaimPairs and the
        // properties with those values.
        if (principal?.Identity?.IsAuthenticated != true)
            return info;
        foreach (var claimPair in ClaimMappings)
            info.BindClaim(principal, claimPair.Key, claimPair.Value);
        return info;
    }
}
