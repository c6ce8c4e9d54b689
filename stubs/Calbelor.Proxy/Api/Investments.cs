// Stand-in for the Calbelor backend API contract types (Calbelor.Proxy): investment DTOs; only the members the client uses.
namespace Calbelor.Proxy.Api;

public class InvestmentRequest
{
    public InvestmentRequest(string projectId = null, double? amount = null) { ProjectId = projectId; Amount = amount; }

    public string ProjectId { get; set; }
    public double? Amount { get; set; }
}

public class InvestmentResponse
{
    public InvestmentResponse(DateTime? date = null, string projectId = null, double? amount = null, string status = null, string reference = null)
    {
        Date = date; ProjectId = projectId; Amount = amount; Status = status; Reference = reference;
    }

    public DateTime? Date { get; set; }
    public string ProjectId { get; set; }
    public double? Amount { get; set; }
    public string Status { get; set; }
    public string Reference { get; set; }
}

public class CancelProjectInvestmentsRequest
{
    public CancelProjectInvestmentsRequest(string projectId = null) { ProjectId = projectId; }

    public string ProjectId { get; set; }
}

public class CancellationResponse
{
    public CancellationResponse(int? succeeded = null, int? totalTransactions = null, List<string> errors = null)
    {
        Succeeded = succeeded; TotalTransactions = totalTransactions; Errors = errors;
    }

    public int? Succeeded { get; set; }
    public int? TotalTransactions { get; set; }
    public List<string> Errors { get; set; }
}
