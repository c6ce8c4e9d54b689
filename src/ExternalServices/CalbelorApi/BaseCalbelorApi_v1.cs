/*
 * Builds versioned request paths. For example, "users" with query "?id=5" becomes
 * "api/v1/users?id=5", which has no leading slash, so it resolves under the client's base address.
 */
using SolriNo.Client.ExternalServices.Utilities;
using Microsoft.AspNetCore.Http;

namespace SolriNo.Client.ExternalServices.CalbelorApi;

public class BaseCalbelorApi_v1
{
    public const string PathSuffix = "api/v1/";
    public static string FullPathAndQuery(string relativePath, QueryString? queryString = default)
    {
        return UriUtilities.CombinePathAndQuery(UriUtilities.CombineToRelativePath(PathSuffix, relativePath), queryString);
    }
    public static FluentQueryBuilder BuildQuery()
    {
        return UriUtilities.BuildQuery();
    }
}
