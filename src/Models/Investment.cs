namespace SolriNo.Client.Models;

/// <summary>
/// The investment being made: the amount in dollars and whether it is paid by wire transfer.
/// </summary>
public class Investment
{
    public double Amount { get; set; }
    public bool IsWireTransfer { get; set; }
}
