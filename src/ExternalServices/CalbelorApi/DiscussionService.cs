/*
 * Reads and writes project discussion threads through the Calbelor API. GetPosts fetches one page
 * of posts for a project. CreatePost and ReplyPost send a new post or reply as JSON and turn the
 * HTTP outcome into an ApiResponse<bool>. Paths and query strings come from the inherited
 * BuildQuery and FullPathAndQuery helpers, and every call goes through the injected HttpClient.
 */
using SolriNo.Client.JsonSafeSerializaton;
using SolriNo.Client.Models;
using Calbelor.Proxy.Api;

namespace SolriNo.Client.ExternalServices.CalbelorApi
{
    public class DiscussionService(HttpClient httpClient, ILogger<DiscussionService> logger) : BaseCalbelorApi_v1, IDiscussionService
    {
        private readonly HttpClient _httpClient = httpClient;

        /// <summary>
        /// skip and take page through the posts: the defaults ask for the first five, and skip 5
        /// with take 5 asks for the sixth to tenth.
        /// </summary>
        public async Task<DiscussionResponsePaginatedResponse?> GetPosts(string projectId, int skip = 0, int take = 5)
        {
            var queryString = BuildQuery()
                            .Add("ProjectId", projectId)
                            .Add("Skip", skip)
                            .Add("Take", take)
                            .ToQueryString();

            string requestUri = FullPathAndQuery("Discussion", queryString);

            var posts = await _httpClient.GetFromJsonSafeAsync<DiscussionResponsePaginatedResponse>(requestUri);

            return posts;
        }

        public async Task<ApiResponse<bool>> CreatePost(DiscussionRequest post)
        {
            string requestUri = FullPathAndQuery("Discussion/CreateDiscussionPost");
            var response = await _httpClient.PostAsJsonSafeAsync(requestUri, post);

            // Content mirrors the success flag. The response body is read as error text only on
            // failure, so Error is null whenever Content is true.
            return new ApiResponse<bool>()
            {
                Content = response.IsSuccessStatusCode,
                Error = response.IsSuccessStatusCode ? null : await response.Content.ReadAsStringAsync(),
                StatusCode = response.StatusCode
            };
        }

        public async Task<ApiResponse<bool>> ReplyPost(DiscussionReplyRequest discussionReplyRequest)
        {
            string requestUri = FullPathAndQuery("Discussion/CreateDiscussionReply");
            var response = await _httpClient.PostAsJsonSafeAsync(requestUri, discussionReplyRequest);

            // The result has the same shape as CreatePost: true with a null Error on success, or
            // false with the body text on failure.
            return new ApiResponse<bool>()
            {
                Content = response.IsSuccessStatusCode,
                Error = response.IsSuccessStatusCode ? null : await response.Content.ReadAsStringAsync(),
                StatusCode = response.StatusCode
            };
        }
    }
}
