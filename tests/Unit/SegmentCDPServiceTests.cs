/*
 * Exercises SegmentCDPService over a fake analytics client whose thread-safe queues collect the
 * screen names with their properties and the track event names. The tests make their calls without
 * awaiting delivery, then use Settle to wait until a queue holds the expected count before
 * asserting. The checks cover Initialize gating screen views but not app events, the Platform and
 * DeviceModel properties added to each view, and project context being merged only when both id
 * and name are given.
 */
using System.Collections.Concurrent;
using SolriNo.Client.ExternalServices.SegmentApi;

namespace SolriNo.Tests.Unit;

public class SegmentCDPServiceTests
{
    /// <summary>
    /// Concurrent queues are used because the service's calls may reach the fake from other
    /// threads.
    /// </summary>
    private sealed class FakeSegmentClient : ISegmentAnalyticsHttpClient
    {
        public ConcurrentQueue<(string Name, Dictionary<string, object> Properties)> Screens { get; } = new();
        public ConcurrentQueue<string> Tracks { get; } = new();
        public Task IdentifyAsync() => Task.CompletedTask;
        public Task TrackAsync(string @event, Dictionary<string, object>? properties = null) { Tracks.Enqueue(@event); return Task.CompletedTask; }
        public Task ScreenAsync(string name, Dictionary<string, object> properties) { Screens.Enqueue((name, properties)); return Task.CompletedTask; }
    }

    // Calls are fire-and-forget: poll for the expected count, then give stragglers a moment to show up.
    private static async Task Settle<T>(ConcurrentQueue<T> queue, int expected)
    {
        // Polls up to 200 times at 10 ms, about two seconds, and stops as soon as the count is
        // reached.
        for (var i = 0; i < 200 && queue.Count < expected; i++)
            await Task.Delay(10);
        // The extra wait lets unexpected late calls arrive, so the Single checks can catch them.
        await Task.Delay(50);
    }

    [Fact]
    public async Task Screen_views_are_dropped_before_Initialize_but_app_events_are_not()
    {
        var client = new FakeSegmentClient();
        var service = new SegmentCDPService(client);

        // Both screen views are made before Initialize and are expected to be dropped, while the
        // app event made at the same point is tracked.
        service.RecordScreenView("Before");
        service.RecordScreenViewWithProjectContext("BeforeProject", "p1", "Solar");
        service.RecordAppEventWithProjectContext("Invested", "p1", "Solar");
        service.Initialize();
        service.RecordScreenView("After");
        await Settle(client.Screens, 1);

        var (name, properties) = Assert.Single(client.Screens);
        // Each recorded view carries the device properties Platform "WebApp" and DeviceModel
        // "Computer".
        Assert.Equal(("After", "WebApp", "Computer"), (name, properties["Platform"], properties["DeviceModel"]));
        Assert.Equal("Invested", Assert.Single(client.Tracks));
    }

    [Theory]
    [InlineData("p1", "Solar", true)]
    [InlineData("p1", null, false)]  // context needs both id and name
    [InlineData(null, "Solar", false)]
    public async Task Project_context_is_merged_into_screen_properties(string? projectId, string? projectName, bool hasContext)
    {
        var client = new FakeSegmentClient();
        var service = new SegmentCDPService(client);
        service.Initialize();

        // "Tab" is an extra property passed for this view only.
        service.RecordScreenViewWithProjectContext("Project", projectId, projectName, new() { ["Tab"] = "About" });
        // A later plain view shows whether "Tab" leaked into shared properties.
        service.RecordScreenView("Next");
        await Settle(client.Screens, 2);

        var properties = client.Screens.Single(s => s.Name == "Project").Properties;
        Assert.Equal(("About", "WebApp"), (properties["Tab"], properties["Platform"]));
        // GetValueOrDefault yields null when the key is absent, which covers the rows without
        // context.
        Assert.Equal(hasContext ? "Solar" : null, properties.GetValueOrDefault("Project Name"));
        Assert.Equal(hasContext ? "p1" : null, properties.GetValueOrDefault("Project Id"));
        // The extra properties belong to that view only, not to the shared device info.
        Assert.False(client.Screens.Single(s => s.Name == "Next").Properties.ContainsKey("Tab"));
    }
}
