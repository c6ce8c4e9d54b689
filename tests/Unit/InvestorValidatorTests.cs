/*
 * Checks InvestorValidator one property at a time. Valid builds an Investor that passes every
 * rule, and each test breaks one property by reflection or assignment. The messages from
 * ValidateValue are compared exactly, so an extra message fails a test as surely as a missing one.
 */
using Microsoft.AspNetCore.Components.Forms;
using SolriNo.Client.Common;
using SolriNo.Client.Models;
using SolriNo.Client.Validators;

namespace SolriNo.Tests.Unit;

public class InvestorValidatorTests
{
    private const string Required = Constants.REQUIRED_ERROR_MESSAGE;
    private const string NameError = "Only letters, spaces and hyphens are allowed";
    private const string ZipError = "The zip code has 5 digits";
    private const string PhoneError = "The phone number has the form 000-000-0000";
    private const string SsnError = "The SSN has the form 000-00-0000";

    /// <summary>
    /// A minimal IBrowserFile whose stream holds a single byte, so FileId can hold an upload
    /// without a browser.
    /// </summary>
    private sealed class FakeFile : IBrowserFile
    {
        public string Name => "id.png";
        public DateTimeOffset LastModified => default;
        public long Size => 1;
        public string ContentType => "image/png";
        public Stream OpenReadStream(long maxAllowedSize, CancellationToken cancellationToken) => new MemoryStream([1]);
    }

    /// <summary>
    /// Every field holds a value the rules accept, so a case's errors come only from the value it
    /// sets.
    /// </summary>
    private static Investor Valid() => new()
    {
        Name = "Ana", LastName = "Lopez", BirthDate = new DateTime(1990, 3, 5), AddressLine1 = "1 Main St",
        City = "Fresno", State = "California", ZipCode = "93650", Country = "USA",
        PhoneNumber = "555-123-4567", SocialSecurityNumber = "123-45-6789", FileId = new FakeFile(),
    };

    /// <summary>
    /// ValidateValue takes the model and a property name and returns the messages for that property
    /// alone.
    /// </summary>
    private static async Task<string[]> Validate(object model, string property) =>
        (await new InvestorValidator().ValidateValue(model, property)).ToArray();

    [Theory]
    [InlineData("Name", "Mary-Jo Ann", null)]
    [InlineData("Name", "", Required)]
    [InlineData("Name", "R2D2", NameError)]
    [InlineData("LastName", "O'Neil", NameError)]
    [InlineData("AddressLine1", "", Required)]
    [InlineData("City", " ", Required)]          // blank counts as missing
    [InlineData("State", "", Required)]
    [InlineData("Country", "", Required)]
    [InlineData("ZipCode", "93650", null)]
    [InlineData("ZipCode", "9365", ZipError)]
    [InlineData("PhoneNumber", "555-123-4567", null)]
    [InlineData("PhoneNumber", "5551234567", PhoneError)]
    [InlineData("PhoneNumber", null, Required)]
    [InlineData("SocialSecurityNumber", "123-45-6789", null)]
    [InlineData("SocialSecurityNumber", "123-45-678", SsnError)]
    public async Task Text_fields_follow_required_and_mask_rules(string property, string? value, string? error)
    {
        var investor = Valid();
        // Setting the property by name lets one theory cover every text field, and passing null
        // tests a missing value.
        typeof(Investor).GetProperty(property)!.SetValue(investor, value);

        // A null error requires no messages; otherwise exactly that one, so "9365", with four
        // digits, gives only the zip error.
        Assert.Equal(error is null ? [] : [error], await Validate(investor, property));
    }

    [Fact]
    public async Task Birth_date_and_id_file_are_required()
    {
        var investor = Valid();
        Assert.Empty(await Validate(investor, nameof(Investor.BirthDate)));
        Assert.Empty(await Validate(investor, nameof(Investor.FileId)));

        investor.BirthDate = null;
        investor.FileId = null;

        Assert.Equal([Required], await Validate(investor, nameof(Investor.BirthDate)));
        Assert.Equal([Constants.ErrorMessages.REQUIRED_FILE], await Validate(investor, nameof(Investor.FileId)));
    }

    [Fact]
    public async Task Fields_without_a_rule_and_other_models_have_no_errors()
    {
        // A property with no rule, an unknown property name and a model that is not an Investor
        // all give no errors rather than an exception.
        Assert.Empty(await Validate(new Investor(), nameof(Investor.ReferralCode)));
        Assert.Empty(await Validate(new Investor(), "NoSuchProperty"));
        Assert.Empty(await Validate(new object(), nameof(Investor.Name)));
    }
}
