/*
 * Chainable wrapper over ASP.NET Core's QueryBuilder; for example, Add("page", 2).Add("size", 10)
 * makes ToQueryString produce "?page=2&size=10".
 */
using Microsoft.AspNetCore.Http.Extensions;

namespace SolriNo.Client.ExternalServices.Utilities;

public class FluentQueryBuilder
{
    private readonly QueryBuilder _builder;
    public FluentQueryBuilder()
    {
        _builder = new();
    }

    public FluentQueryBuilder Add(string key, object value)
    {
        // Values are converted with ToString, so a null value throws NullReferenceException.
        _builder.Add(key, value.ToString());
        return this;
    }

    public Microsoft.AspNetCore.Http.QueryString ToQueryString()
    {
        return _builder.ToQueryString();
    }
}
