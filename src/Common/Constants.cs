/*
 * Holds the app's fixed text, numbers and lookup keys, grouped into nested classes by use:
 * messages, validation patterns, status and file-type values, web addresses, and the names of
 * screens, events and properties. Nearly every member is a const, which C# copies into each caller
 * at compile time, so a changed value only reaches code compiled against it. The two Segment
 * fields are different: they are static and writable, so they are read at runtime and any code in
 * the assembly may reassign them. Every nested class except ErrorMessages is internal, so only
 * code in this assembly can use it.
 */
namespace SolriNo.Client.Common;

public class Constants
{
    /// <summary>
    /// Generic text for an empty required field; a missing ID image has its own message in
    /// ErrorMessages.
    /// </summary>
    public const string REQUIRED_ERROR_MESSAGE = "This field is required";
    public const string SSN_HELPER = "We use it to validate your identity";
    public const int MAX_CHARACTERS_ALLOWED = 500;
    /// <summary>
    /// Display text that already includes the currency sign, not a number, so it can go into
    /// messages but cannot be used in arithmetic.
    /// </summary>
    public const string REFERRAL_AMOUNT = "$10";
    /// <summary>
    /// If page numbers count from 1, as the default page suggests, then page 2 at this size covers
    /// items 6 to 10.
    /// </summary>
    public const int DEFAULT_PAGE_SIZE = 5;
    public const int DEFAULT_PAGE_NUMBER = 1;
    /// <summary>
    /// An integer minimum; compared with a fractional amount it converts implicitly, so 4.99 falls
    /// below it.
    /// </summary>
    public const int MIN_INVEST_AMOUNT = 5;
    public const int REFERRAL_CODE_LENGTH = 6;
    /// <summary>
    /// Declared long so it compares with long sizes such as Stream.Length without a cast; written
    /// in decimal, it is 10,000,000, a little under 10 × 1024 × 1024 = 10,485,760.
    /// </summary>
    public const long MAX_FILE_SIZE = 10_000_000;
    /// <summary>
    /// Long legal notice kept as one literal; paragraphs are split by a mix of \r\n and \n
    /// sequences, so the visible spacing depends on how the view renders line breaks, and words
    /// such as "here" carry no links in the text itself.
    /// </summary>
    public const string DISCLAIMER = "IN MAKING AN INVESTMENT DECISION, INVESTORS MUST RELY ON THEIR OWN EXAMINATION OF THE ISSUER AND THE TERMS OF THE OFFERING, INCLUDING THE MERITS AND RISKS INVOLVED.\r\n\n\nINVESTMENTS ON CALBELOR ARE SPECULATIVE, ILLIQUID, AND INVOLVE A HIGH DEGREE OF RISK, INCLUDING THE POSSIBLE LOSS OF YOUR ENTIRE INVESTMENT.\r\n\nwww.fundsite.example is a website owned and operated by Calbelor Earth Inc. (\"Calbelor\"), which is neither a registered broker-dealer, investment advisor nor funding portal.\r\n\nUnless indicated otherwise with respect to a particular issuer, all securities-related activity is conducted by regulated affiliates of Calbelor: Calbelor Earth Securities, LLC, a funding portal registered here with the US Securities and Exchange Commission (SEC) and here as a member of the Financial Industry Regulatory Authority (FINRA).\r\n\nInvestment opportunities posted and accessible through the site are Regulation Crowdfunding offerings (JOBS Act Title III), which are offered to non-accredited and accredited investors alike. These offerings are made through Calbelor Earth Securities, LLC.\r\n\nAny securities offered on this website have not been recommended or approved by any federal or state securities commission or regulatory authority. Calbelor and its affiliates do not provide any investment advice or recommendation and do not provide any legal or tax advice with respect to any securities. All securities listed on this site are being offered by, and all information included on this site is the responsibility of, the applicable issuer of such securities. Calbelor does not verify the adequacy, accuracy or completeness of any information. Neither Calbelor nor any of its officers, directors, agents and employees makes any warranty, express or implied, of any kind whatsoever related to the adequacy, accuracy, or completeness of any information on this site or the use of information on this site. See additional general disclosures here.\r\n\nBy accessing this site and any pages on this site, you agree to be bound by our Terms of Use and Privacy Policy, as may be amended from time to time without notice or liability.\r\n\r\nCalifornia Investor Only - Do Not Sell My Personal Information;\r\n\nCalbelor does not sell personal information. For all customer inquiries, please write to info@fundsite.example.";

    /// <summary>
    /// Public like Constants itself, so code outside this assembly can read it, unlike the other
    /// nested groups.
    /// </summary>
    public class ErrorMessages
    {
        public const string REQUIRED_FILE = "You need to upload your ID image";
    }

    /// <summary>
    /// Account and identity-check states as readable text with spaces; string equality is exact, so
    /// any status compared with these must match case and spacing, e.g. "KYC Failed", not
    /// "KYC_FAILED".
    /// </summary>
    internal class EKycStatus
    {
        public const string Created = "Created";
        public const string DonationAccount = "Donation Account";
        public const string Onboarded = "Onboarded";
        public const string Approved = "Approved for Investing";
        public const string Initiated = "KYC Initiated";
        public const string Failed = "KYC Failed";
        public const string Review = "Ready for Review";
        public const string Disapproved = "Disapproved for Investing";
    }

    /// <summary>
    /// Content-type strings for the two image formats listed; a .jpg file maps to image/jpeg, and
    /// there is no image/jpg entry.
    /// </summary>
    internal class MIMEFileTypes
    {
        public const string JPG = "image/jpeg";
        public const string PNG = "image/png";
    }

    internal class Links
    {
        public const string HowDoesItWork = "https://www.fundsite.example/mobile-help-how-does-this-work";
        public const string FAQ = "https://www.fundsite.example/m/faqs";
        public const string EducationalMaterials = "https://www.fundsite.example/educational-materials/";
        public const string TermsOfService = "https://www.fundsite.example/m/terms";
        public const string PrivacyPolicy = "https://www.fundsite.example/m/privacy";
        public const string Referrals = "https://www.fundsite.example/referrals-terms/";
        public const string AboutUs = "https://www.fundsite.example/about-us/";
        public const string GetFunded = "https://forms.fundsite.example/t/mVkXbkjY8eus";
        public const string Blog = "https://www.fundsite.example/blog/";
    }

    /// <summary>
    /// Being named Regex, this class hides System.Text.RegularExpressions.Regex for code inside
    /// Constants that writes the bare name; elsewhere it is reached as Constants.Regex.
    /// </summary>
    internal class Regex
    {
        /// <summary>
        /// Anchored at both ends and needs at least one ASCII letter: "Smith" matches, while "",
        /// "O'Neil", "José" and "Ann Lee" do not.
        /// </summary>
        public const string OnlyCharacters = "^[A-Za-z]+$";
        /// <summary>
        /// Also allows whitespace and hyphens anywhere: "Mary-Jane Smith" matches, and so does " -
        /// ", since no letter is required; \s also accepts tabs and line breaks.
        /// </summary>
        public const string CharactersHyphensWhiteSpaces = @"^[A-Za-z\s\-]+$";
    }

    /// <summary>
    /// Explore has the same text as Pages.EXPLORE, so the two compare equal as strings.
    /// </summary>
    internal class ScreenNames
    {
        public const string Explore = "Explore";
        public const string HDYHAU = "HDYHAU";
    }

    /// <summary>
    /// The MODEL and MANUFACTURER values differ from their field names, so key strings must be
    /// taken from here and not rebuilt from the names.
    /// </summary>
    internal class DeviceProperties
    {
        public const string PLATFORM = "Platform";
        public const string PLATFORM_VERSION = "PlatformVersion";
        public const string MODEL = "DeviceModel";
        public const string MANUFACTURER = "DeviceManufacturer";
        public const string APP_VERSION = "AppVersion";
    }

    /// <summary>
    /// Static rather than const, so these values are read at runtime and can be reassigned; their
    /// names match the properties of SegmentOptions.
    /// </summary>
    internal class Segment
    {
        public static string WriteKey = "YOUR_SEGMENT_WRITE_KEY";
        public static bool AsyncWrites = true;
    }

    internal static class AppEvents
    {
        public const string FROM_BACKGROUND = "From Background";
        public const string APP_INSTALLED = "Application Installed";
        public const string APP_UPDATED = "Application Updated";
        public const string APP_OPENED = "Application Opened";
        public const string APP_BACKGROUNDED = "Application Backgrounded";
        public const string APP_CRASHED = "Application Crashed";
        public const string PROJECT_SHARE = "Project Share";
    }

    /// <summary>
    /// CONTRIBUTION_TYPE_ONE_TIME reads as a value to pair with the CONTRIBUTION_TYPE key rather
    /// than as a key of its own.
    /// </summary>
    internal static class PageProperties
    {
        public const string PROJECT_NAME = "Project Name";
        public const string PROJECT_ID = "Project Id";
        public const string HAS_FUNDING_ACCOUNT = "Has Funding Account";
        public const string HAS_SPECIFIED_AMOUNT = "Has Specified Amount";
        public const string CONTRIBUTION_TYPE = "Contribution Type";
        public const string CONTRIBUTION_TYPE_ONE_TIME = "One Time";
    }

    /// <summary>
    /// Two naming styles coexist here: the first group's values repeat their own field names in
    /// upper case with underscores, while the rest are readable titles such as "Onboarding, Name".
    /// </summary>
    internal static class Pages
    {
        public const string EMAIL_VERIFICATION_WELCOME_PAGE = "EMAIL_VERIFICATION_WELCOME_PAGE";
        public const string EMAIL_VERIFICATION_SUCCESSFUL_PAGE = "EMAIL_VERIFICATION_SUCCESSFUL_PAGE";
        public const string EMAIL_VERIFICATION_MAIN_PAGE = "EMAIL_VERIFICATION_MAIN_PAGE";
        public const string DONATE_OPTIONS_PAGE = "DONATE_OPTIONS_PAGE";
        public const string DONATION_SET_UP_INSTRUCTIONS_PAGE = "DONATION_SET_UP_INSTRUCTIONS_PAGE";
        public const string INVESTMENT_SET_UP_INSTRUCTIONS_PAGE = "INVESTMENT_SET_UP_INSTRUCTIONS_PAGE";
        public const string SELECT_AMOUNT_PAGE = "SELECT_AMOUNT_PAGE";
        public const string SUCCESS_DONATION_PAGE = "SUCCESS_DONATION_PAGE";
        public const string ID_VERIFICATION_WELCOME_PAGE = "ID_VERIFICATION_WELCOME_PAGE";

        public const string AUTH0_LOGIN = "Auth0 Login";
        public const string HOME = "Home";
        public const string EXPLORE = "Explore";
        public const string PROFILE = "Profile";
        public const string PROJECT_DETAIL = "Project Detail";
        public const string INVESTMENT_INSTRUCTIONS = "Investment Instructions";
        public const string INVESTMENT_INSTRUCTIONS_SIGNUP = "Investment Instructions Sign Up";
        public const string INVESTMENT_INSTRUCTIONS_LOGIN = "Investment Instructions Login";
        public const string INVESTMENT_LINK_FUNDING_ACCOUNT = "Investment, Link Funding Account";
        public const string INVESTMENT_SPECIFY_AMOUNT = "Investment, Specify Amount";
        public const string INVESTMENT_ONETIME_CHECKLIST = "Investment, One Time Checklist";
        public const string INVESTMENT_SUMMARY = "Investment Summary";
        public const string INVESTMENT_CANCELLED = "Investment Cancelled";
        public const string INVESTMENT_CONFIRMED = "Investment Confirmed";
        public const string REFERRAL_CODE_REDEEMED = "Referral Code Redeemed";
        public const string ACCREDITATION_LIMIT_REACHED = "Accreditation Limit Reached";
        public const string ACCREDITATION_LIMIT_REACHED_SUPPORT_CONTACTED = "Accreditation Limit Reached, Email Support";
        public const string ACCREDITATION_LIMIT_REACHED_CANCELLED_INVESTMENT = "Accreditation Limit Reached, Cancel Investment";
        public const string ACH_INVESTMENT_STARTED = "ACH Investment Started";
        public const string ACCREDITED_WIRE_INVESTMENT_STARTED = "Accredited Wire Investment Started";
        public const string ACCREDITED_ACH_INVESTMENT_STARTED = "Accredited ACH Investment Started";

        public const string INVESTOR_ONBOARDING_WELCOME = "Onboarding, Welcome";
        public const string INVESTOR_ONBOARDING_NAME = "Onboarding, Name";
        public const string INVESTOR_ONBOARDING_BIRTHDAY = "Onboarding, Birthday";
        public const string INVESTOR_ONBOARDING_ADDRESS = "Onboarding, Address";
        public const string INVESTOR_ONBOARDING_PHONE = "Onboarding, Phone";
        public const string INVESTOR_ONBOARDING_SSN = "Onboarding, SSN";
        public const string INVESTOR_ONBOARDING_FINANCIAL = "Onboarding, Financial Info";
        public const string INVESTOR_ONBOARDING_ID_INSTRUCTIONS = "Onboarding, ID Instructions";
        public const string INVESTOR_ONBOARDING_CAMERA_PERM_DECLINED = "Onboarding, Camera Permission Declined";
        public const string INVESTOR_ONBOARDING_NO_CAMERA_ACCESS = "Onboarding, No Camera Access";
        public const string INVESTOR_ONBOARDING_ID_CAPTURE = "Onboarding, ID Capture";
        public const string INVESTOR_ONBOARDING_ID_PREVIEW = "Onboarding, ID Preview";
        /// <summary>
        /// The value says manual verification is needed even though the field is named VERIFYING;
        /// only the value reaches callers.
        /// </summary>
        public const string INVESTOR_ONBOARDING_VERIFYING = "Onboarding, Manual Verification Needed";
        public const string INVESTOR_ONBOARDING_VERIFIED = "Onboarding, Auto Verified Investor";
        public const string INVESTOR_ONBOARDING_LATER = "Onboarding, Later";
        public const string INVESTOR_ONBOARDING_BACK = "Onboarding, Back";
        public const string INVESTOR_ONBOARDING_MAIN_BACK = "Main Onboarding, Skipped";

        /// <summary>
        /// Ends with a comma and a space, so it works as a prefix: appending "Terms" gives
        /// "Agreement, Terms", the same "Group, Detail" shape as other titles.
        /// </summary>
        public const string INVESTOR_AGREEMENT = "Agreement, ";
        public const string INVESTOR_AGREEMENTS_ACCEPTED = "Agreements Accepted";
        public const string EMAIL_VERIFICATION_NEEDED = "Email Verification Needed";
        public const string EMAIL_VERIFIED = "Email Verified";
        public const string EMAIL_VERIFICATION_FAILED = "Email Verification Failed";
        public const string PLAID_LINK_START = "Plaid Link Started";
        public const string PLAID_LINK_SUCCESS = "Plaid Link Succeeded";
        public const string PLAID_LINK_FAILED = "Plaid Link Failed";
        public const string SELECT_AMOUNT = "Select Amount";
        public const string CONTRIBUTION_ACCOUNTS = "Contributions Accounts";

        public const string LOGGING_OUT = "Logging Out";
        public const string RESET_PASSWORD = "Reset Password";
    }
}
