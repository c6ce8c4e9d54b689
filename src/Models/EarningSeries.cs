namespace SolriNo.Client.Models;

/// <summary>
/// One point of the portfolio's earnings chart.
/// </summary>
public class EarningSeries
{
    public string Period { get; set; } = string.Empty;
    public decimal UnrealisedEarnings { get; set; }
    public decimal RealisedEarnings { get; set; }
}
