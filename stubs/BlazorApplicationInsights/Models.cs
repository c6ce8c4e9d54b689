// Stand-in for the BlazorApplicationInsights package's telemetry models; only the members the client uses.
namespace BlazorApplicationInsights.Models;

public class ExceptionTelemetry
{
    public Error Exception { get; set; } = new();
    public SeverityLevel? SeverityLevel { get; set; }
    public Dictionary<string, object>? Properties { get; set; }
}

public class EventTelemetry
{
    public string Name { get; set; } = string.Empty;
    public Dictionary<string, object>? Properties { get; set; }
}

public class Error
{
    public string Name { get; set; } = string.Empty;
    public string Message { get; set; } = string.Empty;
    public string? Stack { get; set; }
}

public enum SeverityLevel { Verbose, Information, Warning, Error, Critical }
