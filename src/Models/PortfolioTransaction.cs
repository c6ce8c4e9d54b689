namespace SolriNo.Client.Models;

/// <summary>
/// A transaction in the portfolio's cash flow. The cash flow only creates it; its rows are
/// built from the disbursements.
/// </summary>
public class PortfolioTransaction
{
}
