/*
 * Reads project listings and a single project's details from the Calbelor API. Each method builds
 * a relative path with the inherited FullPathAndQuery and reads JSON through the injected
 * HttpClient. Any exception is swallowed and null is returned, so null covers both an empty read
 * and a failed call.
 */
using SolriNo.Client.JsonSafeSerializaton;
using Calbelor.Proxy.Api;

namespace SolriNo.Client.ExternalServices.CalbelorApi
{
    public class ProjectService : BaseCalbelorApi_v1, IProjectService
    {
        private readonly HttpClient _httpClient;

        public ProjectService(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        /// <summary>
        /// No paging arguments are sent, so the page returned is whatever the server gives by
        /// default.
        /// </summary>
        public async Task<ProjectResponsePaginatedResponse?> GetProjects()
        {
            try
            {
                var requestUri = FullPathAndQuery("Projects");

                var projects = await _httpClient.GetFromJsonSafeAsync<ProjectResponsePaginatedResponse>(requestUri);

                return projects;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<ProjectResponsePaginatedResponse?> GetFundedProjects()
        {
            try
            {
                var requestUri = FullPathAndQuery("Projects/GetFundedProjects");

                var projects = await _httpClient.GetFromJsonSafeAsync<ProjectResponsePaginatedResponse>(requestUri);

                return projects;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<ProjectDetailResponse?> GetProjectDetail(string id)
        {
            try
            {
                // The id becomes a path segment, so id "42" requests Projects/42/details.
                var requestUri = FullPathAndQuery($"Projects/{id}/details");

                var project = await _httpClient.GetFromJsonSafeAsync<ProjectDetailResponse>(requestUri);

                return project;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
