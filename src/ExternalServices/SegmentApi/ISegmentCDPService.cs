namespace SolriNo.Client.ExternalServices.SegmentApi;

/// <summary>
/// Service for integrating with Segment CDP in the Blazor Client app.
/// </summary>
public interface ISegmentCDPService
{
    /// <summary>
    /// Initializes the *window.analytics* object and loads the *analytics.js* script asynchronously to prevent 
    /// blocking page rendering.
    /// <br/>
    /// This method will automatically instantiate a special queue to preserve API calls made prior to the script loading.
    /// <br/>
    /// See: https://segment.com/docs/connections/sources/catalog/libraries/website/javascript/quickstart/
    /// </summary>
    void Initialize();
    /// <summary>
    /// Record unique user identity.
    /// Should be called once per user.
    /// </summary>
    void RecordUserIdentity();
    /// <summary>
    /// Records a user event to the CDP.
    /// </summary>
    void RecordAppEvent(string eventName, Dictionary<string, object>? additionalProperties = null);
    /// <summary>
    /// Records a user event to the CDP with project name and ID appended to the metadata mapped to the event.
    /// </summary>
    void RecordAppEventWithProjectContext(string eventName, string? projectId = null, string? projectName = null,
        Dictionary<string, object>? additionalProperties = null);
    /// <summary>
    /// Records a user event to the CDP with a custom key-value pair mapped to the event.
    /// </summary>
    void RecordAppEventWithKeyValue(string eventName, string key, object value);
    /// <summary>
    /// Records a screen view event to the CDP.
    /// </summary>
    void RecordScreenView(string screenName, bool recordIdentity = false, Dictionary<string, object>? additionalProperties = null);
    /// <summary>
    /// Records a screen view event to the CDP with project name and ID appended to the metadata mapped to the event.
    /// </summary>
    void RecordScreenViewWithProjectContext(string screenName, string? projectId = null, string? projectName = null,
        Dictionary<string, object>? additionalProperties = null);
}
