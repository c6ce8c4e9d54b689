using Calbelor.Proxy.Api;
using Microsoft.Extensions.Caching.Memory;

namespace SolriNo.Client.Store;

/// <summary>
/// Keeps what one page loaded for another page to reuse: the project list, and each user's
/// overview under that user's id.
/// </summary>
public class ApplicationStore
{
    private const string ProjectsKey = "Projects";
    private const string OverviewKeyPrefix = "Overview:";

    private readonly IMemoryCache _cache;

    public ApplicationStore(IMemoryCache cache)
    {
        _cache = cache;
    }

    public void SetProjects(List<ProjectResponse>? projects) => _cache.Set(ProjectsKey, projects);

    public List<ProjectResponse>? GetProjects() => _cache.Get<List<ProjectResponse>>(ProjectsKey);

    public void SetOverviewResponse(string userId, OverviewResponse overview) => _cache.Set(OverviewKeyPrefix + userId, overview);

    public OverviewResponse? GetOverviewResponse(string userId) => _cache.Get<OverviewResponse>(OverviewKeyPrefix + userId);
}
