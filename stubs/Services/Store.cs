// Stand-in for the Calbelor backend's database: users, projects, investments, discussions, surveys and Plaid link tokens, in memory, seeded from seed.json.
using System.Text.Json;
using Calbelor.Proxy.Api;

namespace Services;

public class Project
{
    public string Id { get; set; } = "";
    public string Name { get; set; } = "";
    public string Location { get; set; } = "";
    public string FeatureImage { get; set; } = "";
    public string HeroImage { get; set; } = "";
    public double Goal { get; set; }
    public double BaseFunded { get; set; }          // raised from investors outside this store; investments are added on top
    public long BaseContributors { get; set; }
    public double AnnualInterest { get; set; }
    public int TermInMonths { get; set; }
    public int FundingType { get; set; }
    public int FundingInDays { get; set; }          // offsets from the start of this process
    public int CancelInDays { get; set; }
    public bool IsFundingClosed { get; set; }
    public bool Reap { get; set; }
    public string ProjectUpdatedLink { get; set; } = "";
    public ProjectDetails Details { get; set; } = new();
    public List<Distribution> Distributions { get; set; } = [];
    public DateTime FundingDate, CancelDate;
}

public class ProjectDetails
{
    public ProjectDetailGoalResponse? Goal { get; set; }
    public List<ProjectDetailMediaResponse>? Media { get; set; }
    public ProjectDetailLinksResponse? Links { get; set; }
    public List<ProjectDetailTeamMemberResponse>? Members { get; set; }
    public ProjectDetailCompanyResponse? Company { get; set; }
    public string? FinancialDetails { get; set; }
    public List<ProjectDetailFinancialDocumentResponse>? FinancialDocuments { get; set; }
}

public class Distribution
{
    public int InDays { get; set; }
    public double Principal { get; set; }
    public double Interest { get; set; }
    public double Amount => Principal + Interest;
    public DateTime Date;
}

public class User
{
    public string Id { get; set; } = "";
    public string Email { get; set; } = "";
    public string Nickname { get; set; } = "";
    public bool EmailVerified { get; set; }
    public string FirstName { get; set; } = "";
    public string LastName { get; set; } = "";
    public string? Phone { get; set; }
    public Address? Address { get; set; }
    public string? DateOfBirth { get; set; }
    public string Status { get; set; } = "Created";
    public long? HouseholdNetWorth { get; set; }
    public long? AnnualIncome { get; set; }
    public long? CrowdfundingSpend { get; set; }
    public string? FundingAccountLast4 { get; set; }
    public string? SpareChangeLast4 { get; set; }
    public string ReferralCode { get; set; } = "";
    public string? RedeemedCode { get; set; }
    public List<SeedInvestment>? Investments { get; set; }   // seed only
    public int DaysRegistered { get; set; }                  // seed only
    public DateTime RegistrationDate;
    public int VerificationResends, DocumentsUploaded;
    public string DisplayName => $"{FirstName} {LastName}".Trim() is { Length: > 0 } n ? n : Nickname;
}

public record SeedInvestment(string ProjectId, double Amount, int DaysAgo);
public record Investment(string UserId, string ProjectId, double Amount, DateTime Date, bool Wire, string Reference);
public record SeedReply(string UserName, EAffiliationType Affiliation, int DaysAgo, string Comment);
public record SeedDiscussion(string Id, string ProjectId, string UserName, EAffiliationType Affiliation, int DaysAgo, string Comment, List<SeedReply>? Replies);
public record DiscussionThread(string ProjectId, DiscussionResponse Discussion);
public record Seed(List<Project> Projects, List<User> Users, List<SeedDiscussion> Discussions, List<Survey> Surveys);

public class Store
{
    public static readonly JsonSerializerOptions Json = new(JsonSerializerDefaults.Web);
    public static readonly HashSet<string> States = [.. ("AL AK AZ AR CA CO CT DE FL GA HI ID IL IN IA KS KY LA ME MD MA MI MN MS MO MT NE NV NH NJ NM NY NC ND OH " +
        "OK OR PA RI SC SD TN TX UT VT VA WA WV WI WY DC").Split(' ')];

    public readonly List<Project> Projects;
    public readonly Dictionary<string, User> Users = [];
    public readonly List<Investment> Investments = [];
    public readonly List<DiscussionThread> Threads = [];   // newest first
    public readonly List<Survey> Surveys;
    public readonly Dictionary<(string User, string Survey), string> SurveyAnswers = [];
    public readonly Dictionary<string, string> LinkTokens = [];   // link token -> user id it was issued to

    public Store(string seedPath)
    {
        var now = DateTime.UtcNow;
        var seed = JsonSerializer.Deserialize<Seed>(File.ReadAllText(seedPath), Json) ?? throw new InvalidDataException("empty seed");
        Projects = seed.Projects;
        foreach (var p in Projects)
        {
            p.FundingDate = now.Date.AddDays(p.FundingInDays).AddHours(23);
            p.CancelDate = now.Date.AddDays(p.CancelInDays).AddHours(23);
            foreach (var d in p.Distributions) d.Date = now.Date.AddDays(d.InDays).AddHours(12);
            p.Distributions.Sort((a, b) => a.Date.CompareTo(b.Date));
        }
        foreach (var u in seed.Users)
        {
            u.RegistrationDate = now.AddDays(-u.DaysRegistered);
            if (string.IsNullOrEmpty(u.ReferralCode)) u.ReferralCode = NewReferralCode();
            foreach (var i in u.Investments ?? [])
                Investments.Add(new(u.Id, i.ProjectId, i.Amount, now.AddDays(-i.DaysAgo), false, NewReference()));
            u.Investments = null;
            Users[u.Id] = u;
        }
        foreach (var d in seed.Discussions.OrderBy(d => d.DaysAgo))
            Threads.Add(new(d.ProjectId, new DiscussionResponse(d.Id, new PostResponse(d.UserName, d.Affiliation, now.AddDays(-d.DaysAgo), d.Comment),
                (d.Replies ?? []).OrderByDescending(r => r.DaysAgo).Select(r => new PostResponse(r.UserName, r.Affiliation, now.AddDays(-r.DaysAgo), r.Comment)).ToList())));
        Surveys = seed.Surveys;
    }

    public string NewReferralCode()
    {
        const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
        while (true)
        {
            var code = new string(Enumerable.Range(0, 6).Select(_ => chars[Random.Shared.Next(chars.Length)]).ToArray());
            if (!Users.Values.Any(u => u.ReferralCode == code)) return code;
        }
    }

    public static byte[] FromBase64Url(string s)
    {
        s = s.Replace('-', '+').Replace('_', '/');
        return Convert.FromBase64String(s.PadRight(s.Length + (4 - s.Length % 4) % 4, '='));
    }

    public static string NewReference() => "INV-" + Guid.NewGuid().ToString("N")[..10].ToUpperInvariant();

    // The user named by the token: created on first sight, email and verification refreshed on every call.
    public User UserFor(Token t)
    {
        if (!Users.TryGetValue(t.Sub, out var u))
        {
            u = new User { Id = t.Sub, Nickname = t.Nickname ?? "", RegistrationDate = DateTime.UtcNow, ReferralCode = NewReferralCode() };
            Users[t.Sub] = u;
        }
        u.EmailVerified = t.EmailVerified;
        if (!string.IsNullOrEmpty(t.Email)) u.Email = t.Email;
        if (string.IsNullOrEmpty(u.Nickname) && t.Nickname != null) u.Nickname = t.Nickname;
        return u;
    }

    public Project? FindProject(string? id) => Projects.FirstOrDefault(p => p.Id == id);

    // Project figures: the seed's outside money plus the investments held here.
    public double Funded(Project p) => p.BaseFunded + Investments.Where(i => i.ProjectId == p.Id).Sum(i => i.Amount);
    public long Contributors(Project p) => p.BaseContributors + Investments.Where(i => i.ProjectId == p.Id).Select(i => i.UserId).Distinct().Count();
    public bool FullyFunded(Project p) => Funded(p) >= p.Goal;
    public static bool Closed(Project p) => p.IsFundingClosed || p.FundingDate <= DateTime.UtcNow;
    public bool AcceptingInvestments(Project p) => !FullyFunded(p) && !Closed(p);
    public static bool AcceptingCancellations(Project p) => !Closed(p) && p.CancelDate > DateTime.UtcNow;
    public string StatusOf(Project p) => FullyFunded(p) ? "Funded" : Closed(p) ? "Closed" : "Open";

    public ProjectResponse ToResponse(Project p)
    {
        var funded = Funded(p);
        return new ProjectResponse(p.Id, p.Name, p.Location, p.FeatureImage, p.FundingDate, p.Goal, funded, p.TermInMonths, p.AnnualInterest,
            Math.Round(funded / p.Goal * 100, 2), 5, p.Goal, funded, p.FundingType, p.CancelDate, p.HeroImage, p.AnnualInterest * p.TermInMonths / 12,
            Contributors(p), FullyFunded(p), funded > 0 && !FullyFunded(p), AcceptingInvestments(p), AcceptingCancellations(p), Closed(p), false, p.ProjectUpdatedLink);
    }

    public IEnumerable<Investment> InvestmentsOf(User u) => Investments.Where(i => i.UserId == u.Id);
    public double Invested(User u, Project p) => InvestmentsOf(u).Where(i => i.ProjectId == p.Id).Sum(i => i.Amount);

    // The user's fraction of a project's distributions: what they put in over what the project raised
    // (over the goal while funding is still open, as the schedule assumes a full raise).
    public double Share(User u, Project p) => (Closed(p) || FullyFunded(p) ? Funded(p) : p.Goal) is var f and > 0 ? Invested(u, p) / f : 0;

    // Interest accrued since the last paid distribution (or the funding date) towards the next one.
    public double Accrued(User u, Project p)
    {
        var now = DateTime.UtcNow;
        var next = p.Distributions.FirstOrDefault(d => d.Date > now);
        if (next == null) return 0;
        var from = p.Distributions.LastOrDefault(d => d.Date <= now)?.Date ?? p.FundingDate;
        var fraction = next.Date > from ? Math.Clamp((now - from).TotalDays / (next.Date - from).TotalDays, 0, 1) : 0;
        return Share(u, p) * next.Interest * fraction;
    }

    // Reg CF limit for non-accredited investors over 12 months.
    public static double InvestmentLimit(User u)
    {
        double income = u.AnnualIncome ?? 0, worth = u.HouseholdNetWorth ?? 0, greater = Math.Max(income, worth);
        return income < 124_000 || worth < 124_000 ? Math.Max(2_500, greater * 0.05) : Math.Min(124_000, greater * 0.10);
    }

    public AcreditationStatusResponse Accreditation(User u)
    {
        var limit = InvestmentLimit(u);
        var invested = InvestmentsOf(u).Where(i => i.Date > DateTime.UtcNow.AddMonths(-12)).Sum(i => i.Amount);
        return new(false, limit, invested, Math.Max(0, limit - invested));
    }

    public static bool StatusAtLeastOnboarded(string status) => status is "Onboarded" or "KYC Initiated" or "Ready for Review" or "Approved for Investing";
}

public record Token(string Sub, string? Email, string? Nickname, bool EmailVerified)
{
    // Bearer token = base64url(JSON {"sub","email","nickname","email_verified"}), as the sign-in stand-in issues it.
    public static Token? From(HttpContext ctx)
    {
        var header = ctx.Request.Headers.Authorization.ToString();
        if (!header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)) return null;
        try
        {
            var json = JsonDocument.Parse(Store.FromBase64Url(header[7..].Trim())).RootElement;
            string? Str(string name) => json.TryGetProperty(name, out var v) && v.ValueKind == JsonValueKind.String ? v.GetString() : null;
            var sub = Str("sub");
            if (string.IsNullOrWhiteSpace(sub)) return null;
            var verified = json.TryGetProperty("email_verified", out var ev) && (ev.ValueKind == JsonValueKind.True || (ev.ValueKind == JsonValueKind.String && ev.GetString() == "true"));
            return new Token(sub, Str("email"), Str("nickname"), verified);
        }
        catch (Exception e) when (e is FormatException or JsonException or InvalidOperationException)
        {
            return null;
        }
    }
}
