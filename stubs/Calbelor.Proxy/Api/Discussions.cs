// Stand-in for the Calbelor backend API contract types (Calbelor.Proxy): discussion DTOs; only the members the client uses.
namespace Calbelor.Proxy.Api;

public enum EAffiliationType { None, Investor, Issuer, Promoter }

public class DiscussionRequest
{
    public DiscussionRequest(string projectId = null, EAffiliationType affiliation = default, string comment = null)
    {
        ProjectId = projectId; Affiliation = affiliation; Comment = comment;
    }

    public string ProjectId { get; set; }
    public EAffiliationType Affiliation { get; set; }
    public string Comment { get; set; }
}

public class DiscussionReplyRequest
{
    public DiscussionReplyRequest(string discussionId = null, EAffiliationType affiliation = default, string comment = null)
    {
        DiscussionId = discussionId; Affiliation = affiliation; Comment = comment;
    }

    public string DiscussionId { get; set; }
    public EAffiliationType Affiliation { get; set; }
    public string Comment { get; set; }
}

public class DiscussionResponse
{
    public DiscussionResponse(string discussionId = null, PostResponse post = null, List<PostResponse> replies = null)
    {
        DiscussionId = discussionId; Post = post; Replies = replies;
    }

    public string DiscussionId { get; set; }
    public PostResponse Post { get; set; }
    public List<PostResponse> Replies { get; set; }
}

public class DiscussionResponsePaginatedResponse
{
    public DiscussionResponsePaginatedResponse(long? total = null, long? start = null, List<DiscussionResponse> results = null)
    {
        Total = total; Start = start; Results = results;
    }

    public long? Total { get; set; }
    public long? Start { get; set; }
    public List<DiscussionResponse> Results { get; set; }
}

public class PostResponse
{
    public PostResponse(string userName = null, EAffiliationType affiliation = default, DateTime? createdAt = null, string comment = null)
    {
        UserName = userName; Affiliation = affiliation; CreatedAt = createdAt; Comment = comment;
    }

    public string UserName { get; set; }
    public EAffiliationType Affiliation { get; set; }
    public DateTime? CreatedAt { get; set; }
    public string Comment { get; set; }
}
