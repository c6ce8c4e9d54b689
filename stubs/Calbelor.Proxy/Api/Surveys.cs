// Stand-in for the Calbelor backend API contract types (Calbelor.Proxy): survey DTOs; only the members the client uses.
namespace Calbelor.Proxy.Api;

public class Survey
{
    public Survey(string id = null, string screenName = null, string anonymousId = null, List<SurveyQuestion> questions = null, DateTime? createdAt = null, DateTime? answeredAt = null)
    {
        Id = id; ScreenName = screenName; AnonymousId = anonymousId; Questions = questions; CreatedAt = createdAt; AnsweredAt = answeredAt;
    }

    public string Id { get; set; }
    public string ScreenName { get; set; }
    public string AnonymousId { get; set; }
    public List<SurveyQuestion> Questions { get; set; }
    public DateTime? CreatedAt { get; set; }
    public DateTime? AnsweredAt { get; set; }
}

public class SurveyQuestion
{
    public SurveyQuestion(string question = null, List<string> choices = null, string userResponse = null, string userSelectedChoices = null)
    {
        Question = question; Choices = choices; UserResponse = userResponse; UserSelectedChoices = userSelectedChoices;
    }

    public string Question { get; set; }
    public List<string> Choices { get; set; }
    public string UserResponse { get; set; }
    public string UserSelectedChoices { get; set; }
}
