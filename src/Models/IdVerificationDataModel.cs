namespace SolriNo.Client.Models;

/// <summary>
/// What the onboarding form sends to be turned into the onboarding request. Amounts are text.
/// </summary>
public class IdVerificationDataModel
{
    public string Name { get; set; } = string.Empty;
    public string LastName { get; set; } = string.Empty;
    public DateTime? Birthday { get; set; }
    public string AddressLine1 { get; set; } = string.Empty;
    public string AdressLine2 { get; set; } = string.Empty;
    public string City { get; set; } = string.Empty;
    public State? State { get; set; }
    public string Zip { get; set; } = string.Empty;
    public string PhoneNumber { get; set; } = string.Empty;
    public string SocialSecurityNumber { get; set; } = string.Empty;
    public string NetWorth { get; set; } = string.Empty;
    public string Income { get; set; } = string.Empty;
    public string CrowdfundingSpend { get; set; } = string.Empty;
}
