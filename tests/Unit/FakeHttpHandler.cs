/*
 * Serves as the transport behind HttpClients in unit tests. Each request's method, path and body
 * are logged, then the configured exception is thrown or the canned JSON response is returned.
 */
using System.Net;
using System.Text;

namespace SolriNo.Tests.Unit;

/// <summary>Answers every request with the configured status and body, or throws; records what was sent.</summary>
public sealed class FakeHttpHandler : HttpMessageHandler
{
    public HttpStatusCode Status { get; set; } = HttpStatusCode.OK;
    public string Body { get; set; } = "";
    public Exception? Throws { get; set; }
    public List<(HttpMethod Method, string PathAndQuery, string? Body)> Requests { get; } = [];

    /// <summary>
    /// The trailing slash makes relative paths such as api/v1/... resolve under /proxy-calbelor/.
    /// </summary>
    public HttpClient Client() => new(this) { BaseAddress = new Uri("http://x/proxy-calbelor/") };

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        // The body is read and logged before Throws is checked, so failing requests are still
        // recorded.
        var body = request.Content is null ? null : await request.Content.ReadAsStringAsync(cancellationToken);
        // The lock keeps the shared list consistent when clients send requests at the same time.
        lock (Requests)
            Requests.Add((request.Method, request.RequestUri!.PathAndQuery, body));
        if (Throws is not null)
            throw Throws;
        return new HttpResponseMessage(Status) { Content = new StringContent(Body, Encoding.UTF8, "application/json") };
    }
}
