// Stand-in for the Swagger-generated REAP information model (IO.Swagger.Model) used by Calbelor.Proxy; only the members the client uses.
namespace IO.Swagger.Model;

public class ReapInformationResponse
{
    public ReapInformationResponse(DateTime? issuanceDate = null, double? interestRate = null, double? monthlyInterestRate = null, bool? repaymentPaid = null, string interestAccured = null, string principalRepaid = null, string interestRepaid = null)
    {
        IssuanceDate = issuanceDate; InterestRate = interestRate; MonthlyInterestRate = monthlyInterestRate; RepaymentPaid = repaymentPaid;
        InterestAccured = interestAccured; PrincipalRepaid = principalRepaid; InterestRepaid = interestRepaid;
    }

    public DateTime? IssuanceDate { get; set; }
    public double? InterestRate { get; set; }
    public double? MonthlyInterestRate { get; set; }
    public bool? RepaymentPaid { get; set; }
    public string InterestAccured { get; set; }
    public string PrincipalRepaid { get; set; }
    public string InterestRepaid { get; set; }
}
