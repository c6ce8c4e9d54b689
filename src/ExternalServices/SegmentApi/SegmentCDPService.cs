/*
 * Records analytics events and screen views by handing each send to a detached background task, so
 * callers return at once and never see network failures. Screen views are dropped until Initialize
 * has run, but app events are sent regardless. Device info is built once and merged into every
 * screen view. The project-context variants add "Project Name" and "Project Id" only when both
 * values are given.
 */
using System.Reflection;
using SolriNo.Client.ExternalServices.SegmentApi;

namespace SolriNo.Client.ExternalServices.SegmentApi;

public class SegmentCDPService : ISegmentCDPService
{
    /// <summary>
    /// Only Initialize sets this flag; until then RecordScreenView and RecordUserIdentity return
    /// without doing anything.
    /// </summary>
    private bool _initialized;
    private bool _userLoggedIn;
    /// <summary>
    /// Built once in the constructor and passed without copying when a screen view has no extra
    /// properties, so it must never be modified.
    /// </summary>
    private readonly Dictionary<string, object> _deviceInfoProperties;
    private readonly ISegmentAnalyticsHttpClient _segmentHttpClient;

    public SegmentCDPService(ISegmentAnalyticsHttpClient segmentHttpClient) {
        _segmentHttpClient = segmentHttpClient;
        _deviceInfoProperties = GetPropertiesWithDeviceInfo();
    }

    public void Initialize()
    {
        _initialized = true;
    }

    /// <summary>
    /// The event name is sent together with additionalProperties.
    /// </summary>
    public void RecordAppEvent(string eventName, Dictionary<string, object>? additionalProperties = null)
    {
        // Returns before the request is sent. The properties dictionary is captured by reference
        // and serialized later on the background task.
        FireAndForget(() => _segmentHttpClient.TrackAsync(eventName, additionalProperties));
    }

    public void RecordAppEventWithKeyValue(string eventName, string key, object value)
    {
        RecordAppEvent(eventName, new Dictionary<string, object>
        {
            { key, value }
        });
    }

    public void RecordAppEventWithProjectContext(string eventName, string? projectId = null, string? projectName = null,
        Dictionary<string, object>? additionalProperties = null)
    {
        // Both values are required. With id "p1" and a null name, only additionalProperties are
        // sent, with neither project key.
        if(projectId is null || projectName is null)
        {
            RecordAppEvent(eventName, additionalProperties);
            return;
        }
        var properties = new Dictionary<string, object> { { "Project Name", projectName }, { "Project Id", projectId } };

        if (additionalProperties != null && additionalProperties.Count > 0)
        {
            foreach (var (key, value) in additionalProperties)
            {
                // Add throws ArgumentException on a duplicate key, for example when
                // additionalProperties already contains "Project Id". That exception reaches the
                // caller synchronously, before anything is sent.
                properties.Add(key, value);
            }
        }
        RecordAppEvent(eventName, properties);
    }
    public void RecordScreenView(string screenName, bool recordIdentity = false,
        Dictionary<string, object>? additionalProperties = null)
    {
        // Screen views recorded before Initialize are dropped here.
        if (!_initialized)
            return;
        if (recordIdentity)
            RecordUserIdentity();

        Dictionary<string, object> screenViewProperties;
        // A fresh dictionary keeps the shared device info unmodified. Caller keys go in first and
        // device keys after them, so a caller key such as "Platform" makes Add throw
        // ArgumentException.
        if (additionalProperties != null && additionalProperties.Count > 0)
        {
            screenViewProperties = new();
            foreach (var (key, value) in additionalProperties)
                screenViewProperties.Add(key, value);
            foreach (var (key, value) in _deviceInfoProperties)
                screenViewProperties.Add(key, value);
        }
        else
        {
            // The shared dictionary is passed as is; ScreenAsync only reads it for serialization.
            screenViewProperties = _deviceInfoProperties;
        }
        FireAndForget(() => _segmentHttpClient.ScreenAsync(screenName, screenViewProperties));
    }

    public void RecordScreenViewWithProjectContext(string screenName, string? projectId = null, string? projectName = null,
        Dictionary<string, object>? additionalProperties = null)
    {
        if (projectId is null || projectName is null)
        {
            RecordScreenView(screenName, false, additionalProperties);
            return;
        }
        var properties = new Dictionary<string, object> { { "Project Name", projectName }, { "Project Id", projectId } };

        if (additionalProperties != null && additionalProperties.Count > 0)
        {
            foreach (var (key, value) in additionalProperties)
            {
                properties.Add(key, value);
            }
        }
        // recordIdentity is always false on this path, so identity is not recorded here.
        RecordScreenView(screenName, false, properties);
    }

    public void RecordUserIdentity()
    {
        if (!_initialized)
            return;

        if (_userLoggedIn)
        {
            return;
        }
    }

    /// <summary>
    /// Reads the assembly's informational version and keeps the part before '+'; for example,
    /// "1.4.2+abc123" gives "1.4.2". Returns an empty string if the attribute is absent or any
    /// exception occurs.
    /// </summary>
    private string GetCurrentVersionCode()
    {
        try
        {
            return typeof(SegmentCDPService).Assembly
                                  .GetCustomAttributes(typeof(AssemblyInformationalVersionAttribute))
                                  .Cast<AssemblyInformationalVersionAttribute>()
                                  .FirstOrDefault()
                                  ?.InformationalVersion.Split('+')
                                  .FirstOrDefault() ?? "";
        }
        catch (Exception)
        {
            return "";
        }

    }
    private Dictionary<string,object> GetPropertiesWithDeviceInfo()
    {
        var properties = new Dictionary<string, object>
        {
            { "Platform", GetPlatform() },
            { "DeviceModel", "Computer" },
            { "DeviceManufacturer","N/A" },
            { "AppVersion", GetCurrentVersionCode() },
        };
        return properties;
    }
    private string GetPlatform()
    {
         return "WebApp";
    }

    /// <summary>
    /// Task.Run detaches the work and the Task is discarded, so sends cannot be awaited or ordered.
    /// Any exception, including a serialization error, is caught and written to the console instead
    /// of reaching the caller.
    /// </summary>
    private void FireAndForget(Func<Task> func)
    {
        Task.Run(async () =>
        {
            try
            {
                await func.Invoke();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        });
    }

}
