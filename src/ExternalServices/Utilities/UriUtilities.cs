/*
 * String helpers that normalize slashes when joining base addresses, relative paths and query
 * strings.
 */
using Microsoft.AspNetCore.Http;
using System.Text;

namespace SolriNo.Client.ExternalServices.Utilities;

public static class UriUtilities
{
    public static Uri CombineToBaseAddress(string baseAddress, string routePrefix)
    {
        StringBuilder sb = new();
        sb.Append(baseAddress.TrimEnd('/'));
        sb.Append('/');
        sb.Append(routePrefix.Trim('/'));
        sb.Append('/');
        return new Uri(sb.ToString());
    }
    public static string CombineToRelativePath(params string[] parts)
    {
        // Each part is trimmed at both ends, so "api/v1/" and "/users" join as "api/v1/users".
        return string.Join('/', parts.Select(p => p.Trim('/')));
    }
    public static string CombinePathAndQuery(string path, QueryString? query = default)
    {
        if (query is not null)
        {
            // The trailing slash is removed before the query is appended, so "users/" with "?a=1"
            // becomes "users?a=1".
            return path.TrimEnd('/') + query;
        }
        else
        {
            return path.TrimEnd('/');
        }
    }
    public static FluentQueryBuilder BuildQuery()
    {
        return new FluentQueryBuilder();

    }
}
