/*
 * Tests for how UserInfo is built from a ClaimsPrincipal and turned back into an authentication
 * state, and how PersistentAuthenticationStateProvider reads a persisted UserInfo from restored
 * component state. The principals are built from one fixed set of email, nickname and
 * name-identifier claims. The last test restores a JSON payload into
 * ComponentStatePersistenceManager through an in-memory store and checks which user the provider
 * yields.
 */
using System.Security.Claims;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Infrastructure;
using Microsoft.Extensions.Logging.Abstractions;
using SolriNo.Client.AuthenticationStateSyncer;

namespace SolriNo.Tests.Unit;

public class UserInfoTests
{
    /// <summary>
    /// These three claims are treated as required; each row of the throwing test removes one of
    /// them.
    /// </summary>
    private static readonly Claim[] AllClaims =
        [new(ClaimTypes.Email, "ana@example.com"), new("nickname", "ana"), new(ClaimTypes.NameIdentifier, "auth0|42")];

    /// <summary>
    /// A null authentication type gives an identity whose IsAuthenticated is false.
    /// </summary>
    private static ClaimsPrincipal Principal(IEnumerable<Claim> claims, string? authType = "test") => new(new ClaimsIdentity(claims, authType));

    [Fact]
    public async Task Authenticated_principal_round_trips_to_the_same_claims_with_nickname_as_name()
    {
        // The extra claim must not survive the round trip, since the result is compared with
        // AllClaims alone.
        var info = UserInfo.FromClaimsPrincipal(Principal(AllClaims.Append(new Claim("extra", "ignored"))));
        Assert.Equal(("ana@example.com", "ana", "auth0|42"), (info.Email, info.Nickname, info.UserId));

        var user = (await info.ToAuthenticationStateTask()).User;

        Assert.True(user.Identity!.IsAuthenticated);
        Assert.Equal("ana", user.Identity.Name);
        // Ordering both sides compares the claims as sets of type/value pairs, regardless of their
        // order.
        Assert.Equal(AllClaims.Select(c => (c.Type, c.Value)).Order(), user.Claims.Select(c => (c.Type, c.Value)).Order());
    }

    [Theory]
    [InlineData(ClaimTypes.Email)]
    [InlineData("nickname")]
    [InlineData(ClaimTypes.NameIdentifier)]
    public void A_missing_required_claim_throws(string missingType)
    {
        var principal = Principal(AllClaims.Where(c => c.Type != missingType));
        var ex = Assert.Throws<InvalidOperationException>(() => UserInfo.FromClaimsPrincipal(principal));
        Assert.Contains(missingType, ex.Message);
    }

    [Fact]
    public void Unauthenticated_principal_gives_empty_info()
    {
        var info = UserInfo.FromClaimsPrincipal(Principal(AllClaims, authType: null));
        Assert.Empty(info.ClaimPairs);
        Assert.Null(info.UserId);
    }

    /// <summary>
    /// Restore returns the given dictionary and writes are ignored, which is all RestoreStateAsync
    /// needs.
    /// </summary>
    private sealed class MemoryStateStore(IDictionary<string, byte[]> state) : IPersistentComponentStateStore
    {
        public Task<IDictionary<string, byte[]>> GetPersistedStateAsync() => Task.FromResult(state);
        public Task PersistStateAsync(IReadOnlyDictionary<string, byte[]> s) => Task.CompletedTask;
    }

    // null: nothing persisted; otherwise the JSON stored under "UserInfo".
    [Theory]
    [InlineData(null, false)]
    [InlineData("null", false)]
    [InlineData("""{"claimPairs":{"nickname":"ana","http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier":"auth0|42"}}""", true)]
    public async Task Provider_reads_the_user_from_persisted_UserInfo(string? persistedJson, bool signedIn)
    {
        // The third row has no email claim yet still yields a signed-in user, so the provider
        // reads whatever claim pairs are stored.
        var persisted = new Dictionary<string, byte[]>();
        if (persistedJson is not null)
            persisted[nameof(UserInfo)] = System.Text.Encoding.UTF8.GetBytes(persistedJson);
        var manager = new ComponentStatePersistenceManager(NullLogger<ComponentStatePersistenceManager>.Instance);
        // Restoring fills manager.State, which the provider is then built from.
        await manager.RestoreStateAsync(new MemoryStateStore(persisted));

        var user = (await new PersistentAuthenticationStateProvider(manager.State).GetAuthenticationStateAsync()).User;

        Assert.Equal(signedIn, user.Identity!.IsAuthenticated);
        Assert.Equal(signedIn ? "ana" : null, user.Identity.Name);
        Assert.Equal(signedIn ? "auth0|42" : null, user.FindFirst(ClaimTypes.NameIdentifier)?.Value);
    }
}
