// Stand-in for the Calbelor backend API contract types (Calbelor.Proxy): user, profile and account DTOs; only the members the client uses.
namespace Calbelor.Proxy.Api;

public class Address
{
    public Address(string address1 = null, string address2 = null, string city = null, string state = null, string zip = null)
    {
        Address1 = address1; Address2 = address2; City = city; State = state; Zip = zip;
    }

    public string Address1 { get; set; }
    public string Address2 { get; set; }
    public string City { get; set; }
    public string State { get; set; }
    public string Zip { get; set; }
}

public class UserProfile
{
    public UserProfile(string firsName = null, string lastName = null, string email = null, string pictureUrl = null, string phone = null, Address address = null, Dictionary<string, string> settings = null, bool? emailVerified = null, DateTime? registrationDate = null, string status = null, double? monthlyLimit = null, string providerId = null, string provider = null, double? rewardsAmount = null)
    {
        FirsName = firsName; LastName = lastName; Email = email; PictureUrl = pictureUrl; Phone = phone; Address = address; Settings = settings;
        EmailVerified = emailVerified; RegistrationDate = registrationDate; Status = status; MonthlyLimit = monthlyLimit;
        ProviderId = providerId; Provider = provider; RewardsAmount = rewardsAmount;
    }

    public string FirsName { get; set; }
    public string LastName { get; set; }
    public string Email { get; set; }
    public string PictureUrl { get; set; }
    public string Phone { get; set; }
    public Address Address { get; set; }
    public Dictionary<string, string> Settings { get; set; }
    public bool? EmailVerified { get; set; }
    public DateTime? RegistrationDate { get; set; }
    public string Status { get; set; }
    public double? MonthlyLimit { get; set; }
    public string ProviderId { get; set; }
    public string Provider { get; set; }
    public double? RewardsAmount { get; set; }
}

public class UserResponse
{
    public UserResponse(UserProfile profile = null, ProjectResponse project = null, SpareChangeAccountResponse spareChangeAccount = null, FundingAccountResponse fundingAccount = null, double? balance = null, string referralCode = null)
    {
        Profile = profile; Project = project; SpareChangeAccount = spareChangeAccount; FundingAccount = fundingAccount; Balance = balance; ReferralCode = referralCode;
    }

    public UserProfile Profile { get; set; }
    public ProjectResponse Project { get; set; }
    public SpareChangeAccountResponse SpareChangeAccount { get; set; }
    public FundingAccountResponse FundingAccount { get; set; }
    public double? Balance { get; set; }
    public string ReferralCode { get; set; }
}

public class UpdateProfileRequest
{
    public UpdateProfileRequest(string firstName = null, string lastName = null, string phone = null, Address address = null, string pictureUrl = null)
    {
        FirstName = firstName; LastName = lastName; Phone = phone; Address = address; PictureUrl = pictureUrl;
    }

    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string Phone { get; set; }
    public Address Address { get; set; }
    public string PictureUrl { get; set; }
}

public class FundingAccountResponse
{
    public FundingAccountResponse(string last4 = null, string provider = null, string type = null, string kycStatus = null, string amlStatus = null, bool? isAcredited = null)
    {
        Last4 = last4; Provider = provider; Type = type; KycStatus = kycStatus; AmlStatus = amlStatus; IsAcredited = isAcredited;
    }

    public string Last4 { get; set; }
    public string Provider { get; set; }
    public string Type { get; set; }
    public string KycStatus { get; set; }
    public string AmlStatus { get; set; }
    public bool? IsAcredited { get; set; }
}

public class SpareChangeAccountResponse
{
    public SpareChangeAccountResponse(string accountName = null, string bankName = null, bool? enabled = null, string id = null, string last4 = null, double? roundupAmount = null, string type = null, string subType = null, string accountStatus = null)
    {
        AccountName = accountName; BankName = bankName; Enabled = enabled; Id = id; Last4 = last4; RoundupAmount = roundupAmount;
        Type = type; SubType = subType; AccountStatus = accountStatus;
    }

    public string AccountName { get; set; }
    public string BankName { get; set; }
    public bool? Enabled { get; set; }
    public string Id { get; set; }
    public string Last4 { get; set; }
    public double? RoundupAmount { get; set; }
    public string Type { get; set; }
    public string SubType { get; set; }
    public string AccountStatus { get; set; }
}

public class LinkAccountRequest
{
    public LinkAccountRequest(string publicToken = null) { PublicToken = publicToken; }

    public string PublicToken { get; set; }
}

public class LinkAnExternalAccountRequest
{
    public LinkAnExternalAccountRequest(string publicToken = null) { PublicToken = publicToken; }

    public string PublicToken { get; set; }
}

public class FinancialInformationResponse
{
    public FinancialInformationResponse(long? householdNetWorth = null, long? annualIncome = null, long? crowfundingSpend = null)
    {
        HouseholdNetWorth = householdNetWorth; AnnualIncome = annualIncome; CrowfundingSpend = crowfundingSpend;
    }

    public long? HouseholdNetWorth { get; set; }
    public long? AnnualIncome { get; set; }
    public long? CrowfundingSpend { get; set; }
}

public class SetFinancialInformationRequest
{
    public SetFinancialInformationRequest(long? householdNetWorth = null, long? annualIncome = null, double? crowfundedSpend = null)
    {
        HouseholdNetWorth = householdNetWorth; AnnualIncome = annualIncome; CrowfundedSpend = crowfundedSpend;
    }

    public long? HouseholdNetWorth { get; set; }
    public long? AnnualIncome { get; set; }
    public double? CrowfundedSpend { get; set; }
}

public class AcreditationStatusResponse
{
    public AcreditationStatusResponse(bool? isAcredited = null, double? investmentLimit = null, double? amountInvested = null, double? remainingLimit = null)
    {
        IsAcredited = isAcredited; InvestmentLimit = investmentLimit; AmountInvested = amountInvested; RemainingLimit = remainingLimit;
    }

    public bool? IsAcredited { get; set; }
    public double? InvestmentLimit { get; set; }
    public double? AmountInvested { get; set; }
    public double? RemainingLimit { get; set; }
}

public class IDVerificationRequest
{
    public IDVerificationRequest(byte[] idPhoto = null) { IdPhoto = idPhoto; }

    public byte[] IdPhoto { get; set; }
}

public class OnboardAnIndividualRequest
{
    public OnboardAnIndividualRequest(string addressLine1 = null, string addressLine2 = null, string city = null, string state = null, string zip = null, string citizenship = null,
        string firstName = null, string lastName = null, string dateOfBirth = null, long? phone = null, long? netWorth = null, string socialSecurityNumber = null,
        long? annualIncome = null, long? crowdfundingSpend = null, bool agreedToTerms = default, string employmentStatus = null, string employerName = null,
        string occupation = null, string investmentExperience = null, string riskTolerance = null, string notes = null)
    {
        AddressLine1 = addressLine1; AddressLine2 = addressLine2; City = city; State = state; Zip = zip; Citizenship = citizenship;
        FirstName = firstName; LastName = lastName; DateOfBirth = dateOfBirth; Phone = phone; NetWorth = netWorth; SocialSecurityNumber = socialSecurityNumber;
        AnnualIncome = annualIncome; CrowdfundingSpend = crowdfundingSpend; AgreedToTerms = agreedToTerms; EmploymentStatus = employmentStatus; EmployerName = employerName;
        Occupation = occupation; InvestmentExperience = investmentExperience; RiskTolerance = riskTolerance; Notes = notes;
    }

    public string AddressLine1 { get; set; }
    public string AddressLine2 { get; set; }
    public string City { get; set; }
    public string State { get; set; }
    public string Zip { get; set; }
    public string Citizenship { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string DateOfBirth { get; set; }
    public long? Phone { get; set; }
    public long? NetWorth { get; set; }
    public string SocialSecurityNumber { get; set; }
    public long? AnnualIncome { get; set; }
    public long? CrowdfundingSpend { get; set; }
    public bool AgreedToTerms { get; set; }
    public string EmploymentStatus { get; set; }
    public string EmployerName { get; set; }
    public string Occupation { get; set; }
    public string InvestmentExperience { get; set; }
    public string RiskTolerance { get; set; }
    public string Notes { get; set; }
}
