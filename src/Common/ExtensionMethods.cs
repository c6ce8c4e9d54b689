/*
 * Extension helpers that read the signed-in user from an authentication-state task, shape names,
 * dates and amounts for display, and package an exception for telemetry; each method stands alone,
 * with no shared state.
 */
using Microsoft.AspNetCore.Components.Authorization;
using System.Security.Claims;
using BlazorApplicationInsights.Models;

namespace SolriNo.Client.Common;
public static class ExtensionMethods
{
    public static bool IsUserAuthenticated(this Task<AuthenticationState>? authenticationState)
    {
        // Blocks until the task finishes; a null task, state, user or identity gives false.
        return authenticationState?.GetAwaiter().GetResult()?.User?.Identity?.IsAuthenticated ?? false;
    }

    public static string GetUserId(this Task<AuthenticationState>? authenticationState)
    {
        return authenticationState?.GetAwaiter().GetResult()?.User?.Claims?.FirstOrDefault(c => c.Type == ClaimTypes.NameIdentifier)?.Value ?? string.Empty;
    }

    public static string GetUserNameInitials(this string userName)
    {
        if (string.IsNullOrEmpty(userName))
        {
            return string.Empty;
        }
        // Splitting on single spaces leaves empty entries for runs of spaces, and the filter drops
        // them; case is kept, so "ada  Lovelace" gives "aL".
        IEnumerable<char> initials = userName.Split(' ').Where(word => word.Trim().Length > 0).Select(word => word[0]);
        return String.Join("", initials);
    }

    public static int CalculateProjectRemainingDays(this DateTime? fundingDate)
    {
        var now = DateTime.UtcNow;
        // A null date fails this comparison and gives 0. The date is compared with UTC now without
        // conversion, and part days round up, so 1.2 days left gives 2.
        if (fundingDate > now)
        {
            var futureDate = fundingDate.Value;
            return (int)Math.Ceiling(futureDate.Subtract(now).TotalDays);
        }
        return 0;
    }

    public static string FormatAmount(this double? amount)
    {
        if (amount == null) { return string.Empty; }

        // The cast drops any fraction. Each branch subtracts half of the last shown digit before
        // the scaled format rounds, which turns rounding into truncation: 1999 becomes 1994, and
        // the comma divides it by 1000, so 1.994 shows as "1.99k" rather than "2k".
        int value = (int)amount.Value;
        if (value < 1000)
        {
            return value.ToString();
        }
        else if (value < 10000)
        {
            return string.Format("{0:#,.##}k", value - 5);
        }
        else if (value < 100000)
        {
            return string.Format("{0:#,.#}k", value - 50);
        }
        else if (value < 1000000)
        {
            return string.Format("{0:#,.}k", value - 500);
        }
        else if (value < 10000000)
        {
            return string.Format("{0:#,,.##}M", value - 5000);
        }
        else if (value < 100000000)
        {
            return string.Format("{0:#,,.#}M", value - 50000);
        }
        else if (value < 1000000000)
        {
            return string.Format("{0:#,,.}M", value - 500000);
        }
        else
        {
            return string.Format("{0:#,,,.##}b", value - 5000000);
        }
    }

    public static string FormatDollar(this double amount, int decimals = 0)
    {
        // Any positive decimals value gives exactly two places, and zero or below gives none, e.g.
        // 1234.6 with 0 shows "$1,235" under comma grouping.
        return decimals <= 0 ? string.Format("${0:N0}", amount) : string.Format("${0:N2}", amount);
    }

    public static ExceptionTelemetry GenerateTelemetryException(this Exception exception)
    {
        // The name is the throwing method's name, or "GENERIC" when there is none; the properties
        // carry the stack trace and the inner exception's message.
        var telemetry = new ExceptionTelemetry()
        {
            Exception = new Error()
            {
                Name = exception?.TargetSite?.Name ?? "GENERIC",
                Message = exception.Message
            },
            SeverityLevel = SeverityLevel.Error
        };
        telemetry.Properties = new Dictionary<string, object>
        {
            { "stackTrace", exception.StackTrace },
            { "innerException", exception?.InnerException?.Message }
        };
        return telemetry;
    }

}
