using System.Net;

namespace SolriNo.Client.LoginAndLogout;

/// <summary>
/// Tells <see cref="UnauthorizedService" /> when an API answers 401, and hands the response on to
/// the caller unchanged.
/// </summary>
public class UnauthorizedResponseHandler : DelegatingHandler
{
    private readonly UnauthorizedService _unauthorizedService;

    public UnauthorizedResponseHandler(UnauthorizedService unauthorizedService)
    {
        _unauthorizedService = unauthorizedService;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var response = await base.SendAsync(request, cancellationToken);

        if (response.StatusCode == HttpStatusCode.Unauthorized)
            _unauthorizedService.NotifyUnauthorized();

        return response;
    }
}
