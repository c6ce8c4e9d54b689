/*
 * Contract for reading a project's discussion posts in pages, by default the first five, and for
 * creating posts and replies.
 */
using Calbelor.Proxy.Api;
using SolriNo.Client.Models;

namespace SolriNo.Client.ExternalServices.CalbelorApi;

public interface IDiscussionService
{
    Task<DiscussionResponsePaginatedResponse> GetPosts(string projectId, int skip = 0, int take = 5);
    Task<ApiResponse<bool>> CreatePost(DiscussionRequest post);
    Task<ApiResponse<bool>> ReplyPost(DiscussionReplyRequest discussionReplyRequest);
}
