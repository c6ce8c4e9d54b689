// Stand-in for the Calbelor backend API contract types (Calbelor.Proxy): project and overview DTOs; only the members the client uses.
using IO.Swagger.Model;

namespace Calbelor.Proxy.Api;

public class ProjectResponse
{
    public ProjectResponse(string id = null, string name = null, string location = null, string featureImage = null, DateTime? fundingDate = null,
        double? goal = null, double? fundedAmount = null, int? termInMonths = null, double? annualInterest = null, double? percentageFunded = null,
        double? minimumInvestment = null, double? maximumInvestment = null, double? raisedAmount = null, int? fundingType = null, DateTime? cancelDate = null,
        string heroImage = null, double? projectedReturn = null, long? totalContributors = null, bool? isFullyFunded = null, bool? isPartiallyFunded = null,
        bool? isAcceptingInvestments = null, bool? isAcceptingCancellations = null, bool? isFundingClosed = null, bool? isFeatured = null, string projectUpdatedLink = null)
    {
        Id = id; Name = name; Location = location; FeatureImage = featureImage; FundingDate = fundingDate;
        Goal = goal; FundedAmount = fundedAmount; TermInMonths = termInMonths; AnnualInterest = annualInterest; PercentageFunded = percentageFunded;
        MinimumInvestment = minimumInvestment; MaximumInvestment = maximumInvestment; RaisedAmount = raisedAmount; FundingType = fundingType; CancelDate = cancelDate;
        HeroImage = heroImage; ProjectedReturn = projectedReturn; TotalContributors = totalContributors; IsFullyFunded = isFullyFunded; IsPartiallyFunded = isPartiallyFunded;
        IsAcceptingInvestments = isAcceptingInvestments; IsAcceptingCancellations = isAcceptingCancellations; IsFundingClosed = isFundingClosed; IsFeatured = isFeatured; ProjectUpdatedLink = projectUpdatedLink;
    }

    public string Id { get; set; }
    public string Name { get; set; }
    public string Location { get; set; }
    public string FeatureImage { get; set; }
    public DateTime? FundingDate { get; set; }
    public double? Goal { get; set; }
    public double? FundedAmount { get; set; }
    public int? TermInMonths { get; set; }
    public double? AnnualInterest { get; set; }
    public double? PercentageFunded { get; set; }
    public double? MinimumInvestment { get; set; }
    public double? MaximumInvestment { get; set; }
    public double? RaisedAmount { get; set; }
    public int? FundingType { get; set; }
    public DateTime? CancelDate { get; set; }
    public string HeroImage { get; set; }
    public double? ProjectedReturn { get; set; }
    public long? TotalContributors { get; set; }
    public bool? IsFullyFunded { get; set; }
    public bool? IsPartiallyFunded { get; set; }
    public bool? IsAcceptingInvestments { get; set; }
    public bool? IsAcceptingCancellations { get; set; }
    public bool? IsFundingClosed { get; set; }
    public bool? IsFeatured { get; set; }
    public string ProjectUpdatedLink { get; set; }
}

public class ProjectResponsePaginatedResponse
{
    public ProjectResponsePaginatedResponse(long? total = null, long? start = null, List<ProjectResponse> results = null)
    {
        Total = total; Start = start; Results = results;
    }

    public long? Total { get; set; }
    public long? Start { get; set; }
    public List<ProjectResponse> Results { get; set; }
}

public class ProjectDetailResponse
{
    public ProjectDetailResponse(string projectId = null, ProjectDistributionsResponse distributions = null, ProjectDetailGoalResponse goal = null, ProjectDetailLinksResponse links = null,
        ReapInformationResponse reapInformation = null, ProjectDetailCompanyResponse company = null, List<ProjectDetailMediaResponse> media = null,
        List<ProjectDetailFinancialDocumentResponse> financialDocuments = null, List<ProjectDetailTeamMemberResponse> members = null, string financialDetails = null, string interestAccured = null)
    {
        ProjectId = projectId; Distributions = distributions; Goal = goal; Links = links; ReapInformation = reapInformation; Company = company;
        Media = media; FinancialDocuments = financialDocuments; Members = members; FinancialDetails = financialDetails; InterestAccured = interestAccured;
    }

    public string ProjectId { get; set; }
    public ProjectDistributionsResponse Distributions { get; set; }
    public ProjectDetailGoalResponse Goal { get; set; }
    public ProjectDetailLinksResponse Links { get; set; }
    public ReapInformationResponse ReapInformation { get; set; }
    public ProjectDetailCompanyResponse Company { get; set; }
    public List<ProjectDetailMediaResponse> Media { get; set; }
    public List<ProjectDetailFinancialDocumentResponse> FinancialDocuments { get; set; }
    public List<ProjectDetailTeamMemberResponse> Members { get; set; }
    public string FinancialDetails { get; set; }
    public string InterestAccured { get; set; }
}

public class ProjectDistributionsResponse
{
    public ProjectDistributionsResponse(double? totalContributions = null, double? totalDistributions = null, List<ContributionResponse> recent = null, List<ContributionResponse> upcoming = null)
    {
        TotalContributions = totalContributions; TotalDistributions = totalDistributions; Recent = recent; Upcoming = upcoming;
    }

    public double? TotalContributions { get; set; }
    public double? TotalDistributions { get; set; }
    public List<ContributionResponse> Recent { get; set; }
    public List<ContributionResponse> Upcoming { get; set; }
}

public class ContributionResponse
{
    public ContributionResponse(string date = null, double? amount = null) { Date = date; Amount = amount; }

    public string Date { get; set; }
    public double? Amount { get; set; }
}

public class ProjectDetailGoalResponse
{
    public ProjectDetailGoalResponse(string image = null, string description = null) { Image = image; Description = description; }

    public string Image { get; set; }
    public string Description { get; set; }
}

public class ProjectDetailLinksResponse
{
    public ProjectDetailLinksResponse(string web = null, string twitter = null, string instagram = null, string facebook = null, string discord = null)
    {
        Web = web; Twitter = twitter; Instagram = instagram; Facebook = facebook; Discord = discord;
    }

    public string Web { get; set; }
    public string Twitter { get; set; }
    public string Instagram { get; set; }
    public string Facebook { get; set; }
    public string Discord { get; set; }
}

public class ProjectDetailCompanyResponse
{
    public ProjectDetailCompanyResponse(string name = null, string description = null) { Name = name; Description = description; }

    public string Name { get; set; }
    public string Description { get; set; }
}

public class ProjectDetailMediaResponse
{
    public ProjectDetailMediaResponse(string type = null, string url = null) { Type = type; Url = url; }

    public string Type { get; set; }
    public string Url { get; set; }
}

public class ProjectDetailFinancialDocumentResponse
{
    public ProjectDetailFinancialDocumentResponse(string name = null, string url = null, string description = null)
    {
        Name = name; Url = url; Description = description;
    }

    public string Name { get; set; }
    public string Url { get; set; }
    public string Description { get; set; }
}

public class ProjectDetailTeamMemberResponse
{
    public ProjectDetailTeamMemberResponse(string role = null, string name = null, string image = null) { Role = role; Name = name; Image = image; }

    public string Role { get; set; }
    public string Name { get; set; }
    public string Image { get; set; }
}

public class ProjectOverviewResponse
{
    public ProjectOverviewResponse(string projectId = null, string featureImage = null, string name = null)
    {
        ProjectId = projectId; FeatureImage = featureImage; Name = name;
    }

    public string ProjectId { get; set; }
    public string FeatureImage { get; set; }
    public string Name { get; set; }
}

public class OverviewResponse
{
    public OverviewResponse(CommunityContributionsResponse community = null, double? totalInvested = null, double? totalInvestedThisMonth = null, List<ProjectOverviewResponse> projects = null)
    {
        Community = community; TotalInvested = totalInvested; TotalInvestedThisMonth = totalInvestedThisMonth; Projects = projects;
    }

    public CommunityContributionsResponse Community { get; set; }
    public double? TotalInvested { get; set; }
    public double? TotalInvestedThisMonth { get; set; }
    public List<ProjectOverviewResponse> Projects { get; set; }
}

public class CommunityContributionsResponse
{
    public CommunityContributionsResponse(long? users = null, double? communityMembers = null, double? moneyRaised = null, double? totalProjects = null)
    {
        Users = users; CommunityMembers = communityMembers; MoneyRaised = moneyRaised; TotalProjects = totalProjects;
    }

    public long? Users { get; set; }
    public double? CommunityMembers { get; set; }
    public double? MoneyRaised { get; set; }
    public double? TotalProjects { get; set; }
}
