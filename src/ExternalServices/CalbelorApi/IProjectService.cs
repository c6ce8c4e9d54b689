/*
 * Contract for listing projects, listing funded projects and fetching one project's detail.
 */
using Calbelor.Proxy.Api;

namespace SolriNo.Client.ExternalServices.CalbelorApi;
public interface IProjectService
{
    Task<ProjectResponsePaginatedResponse> GetProjects();
    Task<ProjectResponsePaginatedResponse> GetFundedProjects();
    Task<ProjectDetailResponse> GetProjectDetail(string id);
}
