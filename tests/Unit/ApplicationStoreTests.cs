/*
 * Checks that ApplicationStore, built over a new in-memory cache for each test, hands back the
 * very objects it was given. The project list lives in a single slot, and overviews are keyed by
 * user id.
 */
using Calbelor.Proxy.Api;
using Microsoft.Extensions.Caching.Memory;
using SolriNo.Client.Store;

namespace SolriNo.Tests.Unit;

public class ApplicationStoreTests
{
    private readonly ApplicationStore _store = new(new MemoryCache(new MemoryCacheOptions()));

    [Fact]
    public void Projects_round_trip()
    {
        Assert.Null(_store.GetProjects());
        List<ProjectResponse> projects = [new(id: "p1", name: "Solar")];
        _store.SetProjects(projects);
        // Assert.Same requires the stored reference itself to come back, not an equal copy.
        Assert.Same(projects, _store.GetProjects());
    }

    [Fact]
    public void Overview_is_kept_per_user_id()
    {
        var ana = new OverviewResponse(totalInvested: 10);
        _store.SetOverviewResponse("ana", ana);

        Assert.Same(ana, _store.GetOverviewResponse("ana"));
        // An unknown user id gives null rather than another user's overview.
        Assert.Null(_store.GetOverviewResponse("bob"));
        Assert.Null(_store.GetProjects()); // overviews do not share the projects slot
    }
}
