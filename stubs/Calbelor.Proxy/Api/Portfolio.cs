// Stand-in for the Calbelor backend API contract types (Calbelor.Proxy): portfolio DTOs; only the members the client uses.
namespace Calbelor.Proxy.Api;

public class PortfolioResponse
{
    public PortfolioResponse(double? totalInvested = null, double? totalEarnings = null, double? interestAccrued = null, double? principalRepaid = null, double? interestsPaid = null,
        List<DisbursementResponse> disbursements = null, List<ProjectPortfolioResponse> projects = null)
    {
        TotalInvested = totalInvested; TotalEarnings = totalEarnings; InterestAccrued = interestAccrued; PrincipalRepaid = principalRepaid;
        InterestsPaid = interestsPaid; Disbursements = disbursements; Projects = projects;
    }

    public double? TotalInvested { get; set; }
    public double? TotalEarnings { get; set; }
    public double? InterestAccrued { get; set; }
    public double? PrincipalRepaid { get; set; }
    public double? InterestsPaid { get; set; }
    public List<DisbursementResponse> Disbursements { get; set; }
    public List<ProjectPortfolioResponse> Projects { get; set; }
}

public class ProjectPortfolioResponse
{
    public ProjectPortfolioResponse(string projectName = null, double? totalInvestment = null, string projectStatus = null, double? totalEarnings = null, double? totalEarningsPercentage = null)
    {
        ProjectName = projectName; TotalInvestment = totalInvestment; ProjectStatus = projectStatus; TotalEarnings = totalEarnings; TotalEarningsPercentage = totalEarningsPercentage;
    }

    public string ProjectName { get; set; }
    public double? TotalInvestment { get; set; }
    public string ProjectStatus { get; set; }
    public double? TotalEarnings { get; set; }
    public double? TotalEarningsPercentage { get; set; }
}

public class PortfolioEarningsResponse
{
    public PortfolioEarningsResponse(DateTime? date = null, double? realisedEarnings = null, double? unrealisedEarnings = null)
    {
        Date = date; RealisedEarnings = realisedEarnings; UnrealisedEarnings = unrealisedEarnings;
    }

    public DateTime? Date { get; set; }
    public double? RealisedEarnings { get; set; }
    public double? UnrealisedEarnings { get; set; }
}

public class DisbursementResponse
{
    public DisbursementResponse(string offeringId = null, DateTime? repaymentDate = null, double? amount = null, string offeringName = null, double? principalRepaid = null,
        double? interestPaid = null, string status = null)
    {
        OfferingId = offeringId; RepaymentDate = repaymentDate; Amount = amount; OfferingName = offeringName;
        PrincipalRepaid = principalRepaid; InterestPaid = interestPaid; Status = status;
    }

    public string OfferingId { get; set; }
    public DateTime? RepaymentDate { get; set; }
    public double? Amount { get; set; }
    public string OfferingName { get; set; }
    public double? PrincipalRepaid { get; set; }
    public double? InterestPaid { get; set; }
    public string Status { get; set; }
}
