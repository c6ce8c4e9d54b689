/*
 * Tests the client's formatting and authentication extension methods. Amount and dollar formats
 * run under en-US through InUsCulture. Remaining days are computed from a date set relative to
 * now. The authentication helpers read the signed-in flag and the first NameIdentifier claim from
 * an optional state task.
 */
using System.Globalization;
using System.Security.Claims;
using Microsoft.AspNetCore.Components.Authorization;
using SolriNo.Client.Common;

namespace SolriNo.Tests.Unit;

public class ExtensionMethodsTests
{
    // The formats use the culture's separators, so pin one and restore it afterwards.
    private static string InUsCulture(Func<string> format)
    {
        // Restoring in finally keeps the pinned culture from leaking into later tests on the same
        // thread, even when formatting throws.
        var previous = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo("en-US");
        try { return format(); }
        finally { CultureInfo.CurrentCulture = previous; }
    }

    /// <summary>
    /// Each range keeps three significant digits by truncating, so 12399 gives "12.3k" and
    /// 1239999999 gives "1.23b".
    /// </summary>
    [Theory]
    [InlineData(null, "")]
    [InlineData(999.9, "999")]           // fraction dropped, not rounded
    [InlineData(9999d, "9.99k")]          // rounds down, not to "10k"
    [InlineData(12399d, "12.3k")]
    [InlineData(123999d, "123k")]
    [InlineData(1234567d, "1.23M")]
    [InlineData(12399999d, "12.3M")]
    [InlineData(123999999d, "123M")]
    [InlineData(1239999999d, "1.23b")]
    public void FormatAmount_scales_and_rounds_down_per_range(double? amount, string expected)
    {
        Assert.Equal(expected, InUsCulture(() => amount.FormatAmount()));
    }

    [Theory]
    [InlineData(1234.6, 0, "$1,235")]
    [InlineData(1234.567, 5, "$1,234.57")]  // any positive count gives two places
    public void FormatDollar_uses_zero_or_two_decimals(double amount, int decimals, string expected)
    {
        Assert.Equal(expected, InUsCulture(() => amount.FormatDollar(decimals)));
    }

    [Theory]
    [InlineData(null, 0)]
    [InlineData(-2.0, 0)]
    [InlineData(0.01, 1)]   // any time left counts as a day
    [InlineData(1.2, 2)]    // partial days round up
    public void CalculateProjectRemainingDays_rounds_up_and_never_goes_negative(double? daysFromNow, int expected)
    {
        // The date is taken a moment before the method reads the clock, and the cases sit away
        // from whole-day boundaries so that delay cannot change the result.
        DateTime? fundingDate = daysFromNow is null ? null : DateTime.UtcNow.AddDays(daysFromNow.Value);
        Assert.Equal(expected, fundingDate.CalculateProjectRemainingDays());
    }

    /// <summary>
    /// ClaimsIdentity counts as authenticated only with a non-empty authentication type, so
    /// State(null) is anonymous even though it has claims.
    /// </summary>
    private static Task<AuthenticationState> State(string? authType, params string[] nameIds) =>
        Task.FromResult(new AuthenticationState(new ClaimsPrincipal(new ClaimsIdentity(
            nameIds.Select(id => new Claim(ClaimTypes.NameIdentifier, id)).Append(new Claim(ClaimTypes.Email, "a@b.c")), authType))));

    /// <summary>
    /// A missing task, an anonymous user, a signed-in user without an id, and two ids where the
    /// first wins.
    /// </summary>
    public static TheoryData<Task<AuthenticationState>?, bool, string> AuthStates => new()
    {
        { null, false, "" },
        { State(null), false, "" },
        { State("test"), true, "" },                      // signed in without an id
        { State("test", "user-1", "user-2"), true, "user-1" },
    };

    [Theory]
    [MemberData(nameof(AuthStates))]
    public void Auth_state_gives_authentication_flag_and_first_user_id(Task<AuthenticationState>? state, bool authenticated, string userId)
    {
        Assert.Equal(authenticated, state.IsUserAuthenticated());
        Assert.Equal(userId, state.GetUserId());
    }
}
