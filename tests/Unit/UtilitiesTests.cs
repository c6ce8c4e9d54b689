/*
 * Tests for the URI-joining helpers and the v1 API path builder, pinning down where slashes are
 * trimmed, collapsed or added.
 */
using Microsoft.AspNetCore.Http;
using SolriNo.Client.ExternalServices.CalbelorApi;
using SolriNo.Client.ExternalServices.Utilities;

namespace SolriNo.Tests.Unit;

public class UtilitiesTests
{
    [Theory]
    [InlineData("http://host/", "/proxy-calbelor/", "http://host/proxy-calbelor/")]
    [InlineData("http://host/app//", "a/b", "http://host/app/a/b/")]
    public void CombineToBaseAddress_joins_with_one_slash_and_ends_with_slash(string baseAddress, string prefix, string expected)
    {
        Assert.Equal(new Uri(expected), UriUtilities.CombineToBaseAddress(baseAddress, prefix));
    }

    /// <summary>
    /// Every part loses its leading and trailing slashes before the parts are joined with one
    /// slash, so the result has no outer slashes.
    /// </summary>
    [Theory]
    [InlineData(new[] { "api/v1/", "/users/" }, "api/v1/users")]
    [InlineData(new[] { "a//", "b/c", "//d" }, "a/b/c/d")]
    public void CombineToRelativePath_trims_slashes_at_part_ends(string[] parts, string expected)
    {
        Assert.Equal(expected, UriUtilities.CombineToRelativePath(parts));
    }

    /// <summary>
    /// The relative path is trimmed of slashes before "api/v1/" is prepended, and a null query adds
    /// nothing.
    /// </summary>
    [Theory]
    [InlineData("users/me", null, "api/v1/users/me")]
    [InlineData("/users/me/", "?a=1", "api/v1/users/me?a=1")]   // no "/?" before the query
    public void FullPathAndQuery_prefixes_api_version_and_appends_query(string relative, string? query, string expected)
    {
        QueryString? qs = query is null ? null : new QueryString(query);
        Assert.Equal(expected, BaseCalbelorApi_v1.FullPathAndQuery(relative, qs));
    }
}
