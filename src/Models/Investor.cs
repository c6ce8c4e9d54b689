using Microsoft.AspNetCore.Components.Forms;

namespace SolriNo.Client.Models;

/// <summary>
/// The investor's form model, shared by the onboarding steps and the profile. State holds the
/// state's name; the abbreviation is looked up when the form is sent.
/// </summary>
public class Investor
{
    public string Name { get; set; } = string.Empty;
    public string LastName { get; set; } = string.Empty;
    public DateTime? BirthDate { get; set; }
    public string AddressLine1 { get; set; } = string.Empty;
    public string? AddresLine2 { get; set; }
    public string City { get; set; } = string.Empty;
    public string State { get; set; } = string.Empty;
    public string ZipCode { get; set; } = string.Empty;
    public string Country { get; set; } = string.Empty;
    public string? PhoneNumber { get; set; }
    public string? SocialSecurityNumber { get; set; }
    public decimal? NetWorth { get; set; }
    public decimal? AnualIncome { get; set; }
    public decimal? CrownFundingSpend { get; set; }
    public IBrowserFile? FileId { get; set; }
    public string? ReferralCode { get; set; }
}
