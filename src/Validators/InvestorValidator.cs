using System.Text.RegularExpressions;
using SolriNo.Client.Common;
using SolriNo.Client.Models;

namespace SolriNo.Client.Validators;

/// <summary>
/// The rules of the investor form. MudForm calls <see cref="ValidateValue" /> with the model and the
/// name of the field's property; a property with no rule is valid.
/// </summary>
public class InvestorValidator
{
    private static readonly Dictionary<string, Func<Investor, string?>> Rules = new()
    {
        [nameof(Investor.Name)] = i => Name(i.Name),
        [nameof(Investor.LastName)] = i => Name(i.LastName),
        [nameof(Investor.BirthDate)] = i => i.BirthDate is null ? Constants.REQUIRED_ERROR_MESSAGE : null,
        [nameof(Investor.AddressLine1)] = i => Required(i.AddressLine1),
        [nameof(Investor.City)] = i => Required(i.City),
        [nameof(Investor.State)] = i => Required(i.State),
        [nameof(Investor.ZipCode)] = i => Pattern(i.ZipCode, @"^\d{5}$", "The zip code has 5 digits"),
        [nameof(Investor.Country)] = i => Required(i.Country),
        [nameof(Investor.PhoneNumber)] = i => Pattern(i.PhoneNumber, @"^\d{3}-\d{3}-\d{4}$", "The phone number has the form 000-000-0000"),
        [nameof(Investor.SocialSecurityNumber)] = i => Pattern(i.SocialSecurityNumber, @"^\d{3}-\d{2}-\d{4}$", "The SSN has the form 000-00-0000"),
        [nameof(Investor.FileId)] = i => i.FileId is null ? Constants.ErrorMessages.REQUIRED_FILE : null,
    };

    public Func<object, string, Task<IEnumerable<string>>> ValidateValue => (model, propertyName) =>
    {
        var error = model is Investor investor && Rules.TryGetValue(propertyName, out var rule) ? rule(investor) : null;
        return Task.FromResult<IEnumerable<string>>(error is null ? [] : [error]);
    };

    private static string? Required(string? value) =>
        string.IsNullOrWhiteSpace(value) ? Constants.REQUIRED_ERROR_MESSAGE : null;

    private static string? Name(string? value) =>
        Pattern(value, Constants.Regex.CharactersHyphensWhiteSpaces, "Only letters, spaces and hyphens are allowed");

    private static string? Pattern(string? value, string pattern, string message) =>
        Required(value) ?? (Regex.IsMatch(value!, pattern) ? null : message);
}
