using System.Net;

namespace SolriNo.Client.Models;

/// <summary>
/// Result of a call to the API: the content on success, otherwise the error text, with the HTTP
/// status either way.
/// </summary>
public class ApiResponse<T>
{
    public T? Content { get; set; }
    public string? Error { get; set; }
    public HttpStatusCode StatusCode { get; set; }
}
