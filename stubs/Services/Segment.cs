// Stand-in for Segment's HTTP tracking API (/v1/identify, /v1/track, /v1/screen): records each call in memory and logs one line per call.
using System.Text.Json;

namespace Services;

public record SegmentCall(string Kind, string? Name, DateTime ReceivedAt, JsonElement Body);

public static class Segment
{
    public static void Map(WebApplication app)
    {
        var calls = new List<SegmentCall>();
        // Only identify, track and screen are served, unlike Segment's HTTP API, which also takes
        // page, group, alias and batch; /v1/calls below has no Segment counterpart.
        foreach (var kind in new[] { "identify", "track", "screen" })
        {
            app.MapPost($"/v1/{kind}", async (HttpContext c) =>
            {
                JsonElement body;
                try { body = (await JsonDocument.ParseAsync(c.Request.Body)).RootElement.Clone(); }
                catch (JsonException e) { return Results.Json(new { success = false, message = "Invalid JSON: " + e.Message }, statusCode: 400); }
                if (body.ValueKind != JsonValueKind.Object) return Results.Json(new { success = false, message = "The body must be a JSON object" }, statusCode: 400);
                string? Str(string name) => body.TryGetProperty(name, out var v) && v.ValueKind == JsonValueKind.String ? v.GetString() : null;
                var name = kind switch { "track" => Str("event"), "screen" => Str("name"), _ => Str("userId") ?? Str("anonymousId") };
                lock (calls) calls.Add(new SegmentCall(kind, name, DateTime.UtcNow, body));
                app.Logger.LogInformation("Segment {Kind}: {Name}", kind, name ?? "(none)");
                return Results.Json(new { success = true });
            });
        }
        app.MapGet("/v1/calls", () => { lock (calls) return Results.Json(calls.ToList()); });
        app.MapDelete("/v1/calls", () => { lock (calls) calls.Clear(); return Results.Json(new { success = true }); });
    }
}
