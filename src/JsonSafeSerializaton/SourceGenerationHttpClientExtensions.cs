/*
 * JSON helpers for HttpClient, HttpContent and strings that take serialization metadata from
 * SourceGenerationContext instead of using reflection. A type missing from the context, or a
 * result that is not of the requested type, ends in InvalidOperationException. PostAsSafeAsync is
 * the exception: it serializes by reflection with default options.
 */
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace SolriNo.Client.JsonSafeSerializaton;

public static class SourceGenerationHttpClientExtensions
{
    public static async Task<TResult> GetFromJsonSafeAsync<TResult>(this HttpClient httpClient, string requestUri)
    {
        // A JSON body of null yields null, which fails the type pattern below, so the method
        // throws even when TResult is a nullable type.
        var customJsonDocument = await httpClient.GetFromJsonAsync(requestUri, typeof(TResult), SourceGenerationContext.Default);
        if (customJsonDocument is TResult result)
        {
            return result;
        }
        else
        {
            throw new InvalidOperationException();
        }
    }
    public static async Task<HttpResponseMessage> PostAsJsonSafeAsync<TPayload>(this HttpClient httpClient, string requestUri, TPayload payload)
    {
        // The lookup uses the static type TPayload, not the runtime type, so a payload passed as
        // object finds no metadata and the method throws.
        if (TryGetJsonTypeInfo(out JsonTypeInfo<TPayload>? jsonTypeInfo))
        {
            return await httpClient.PostAsJsonAsync(requestUri, payload, jsonTypeInfo);
        }
        throw new InvalidOperationException();
    }
    public static async Task<HttpResponseMessage> PostAsSafeAsync<TPayload>(this HttpClient httpClient, string requestUri, TPayload payload)
    {
        try
        {
            // Default options keep the declared property names unless JsonPropertyName overrides
            // them. The catch rethrows, so exceptions propagate unchanged.
            var content = new StringContent(JsonSerializer.Serialize(payload), System.Text.Encoding.UTF8, "application/json");
            return await httpClient.PostAsync(requestUri, content);
        }
        catch (Exception)
        {
            throw;
        }
    }
    public static async Task<TResult> ReadFromJsonSafeAsync<TResult>(this HttpContent httpContent)
    {
        // Follows the same null and type rules as GetFromJsonSafeAsync.
        var customJsonDocument = await httpContent.ReadFromJsonAsync(typeof(TResult), SourceGenerationContext.Default);
        if (customJsonDocument is TResult result)
        {
            return result;
        }
        else
        {
            throw new InvalidOperationException();
        }
    }

    public static string ToSafeJson<TPayload>(this TPayload payload)
    {
        if (TryGetJsonTypeInfo(out JsonTypeInfo<TPayload>? jsonTypeInfo))
        {
            return JsonSerializer.Serialize(payload, jsonTypeInfo);
        }
        throw new InvalidOperationException();
    }
    public static TResult? FromSafeJson<TResult>(this string json)
    {
        // Null or empty input returns default without parsing or consulting the context.
        if (string.IsNullOrEmpty(json))
        {
            return default;
        }
        if (TryGetJsonTypeInfo(out JsonTypeInfo<TResult>? jsonTypeInfo))
        {
            return JsonSerializer.Deserialize(json, jsonTypeInfo);
        }
        throw new InvalidOperationException();
    }
    private static bool TryGetJsonTypeInfo<TPayload>(out JsonTypeInfo<TPayload>? jsonTypeInfo)
    {
        // The as-cast yields null when the type is not registered, which makes the calling helper
        // throw InvalidOperationException.
        jsonTypeInfo = SourceGenerationContext.Default.GetTypeInfo(typeof(TPayload)) as JsonTypeInfo<TPayload>;
        return jsonTypeInfo is not null;
    }
}
