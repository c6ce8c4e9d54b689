/*
 * Calls client service methods by name through a FakeHttpHandler and checks the request method and
 * path, plus how each method turns status, body or a thrown exception into its result. Two
 * adapters give the theories one shape: Api turns an ApiResponse into a Result record of content,
 * error and status, and Box returns a plain value as object. Run builds a handler with the given
 * status, body or exception, runs the named entry of Calls over its client, and returns the result
 * together with the handler so the recorded requests can be checked.
 */
using System.Net;
using System.Text.Json;
using Calbelor.Proxy.Api;
using Microsoft.Extensions.Logging.Abstractions;
using SolriNo.Client.ExternalServices.CalbelorApi;
using SolriNo.Client.Models;

namespace SolriNo.Tests.Unit;

public class ServiceResponseTests
{
    /// <summary>
    /// Every expected request path starts with this prefix.
    /// </summary>
    private const string Root = "/proxy-calbelor/api/v1/";

    private sealed record Result(object? Content, string? Error, HttpStatusCode Status);

    /// <summary>
    /// Wrapping in Result lets a test tell ApiResponse methods, via IsType&lt;Result&gt;, from
    /// methods returning plain values.
    /// </summary>
    private static async Task<object?> Api<T>(Task<ApiResponse<T>> call)
    {
        var r = await call;
        return new Result(r.Content, r.Error, r.StatusCode);
    }

    private static async Task<object?> Box<T>(Task<T> call) => await call;

    /// <summary>
    /// The data is complete except for CrowdfundingSpend "lots", which is not numeric and is
    /// expected to be sent as null.
    /// </summary>
    private static IdVerificationDataModel Applicant() => new()
    {
        Name = "Ana", LastName = "Lopez", Birthday = new DateTime(1990, 3, 5), AddressLine1 = "1 Main St",
        City = "Fresno", State = new State { Name = "California", Abbreviation = "CA" }, Zip = "93650",
        PhoneNumber = "555-123-4567", SocialSecurityNumber = "123-45-6789",
        NetWorth = "100000", Income = "50000", CrowdfundingSpend = "lots",
    };

    /// <summary>
    /// Each entry builds a fresh service over the given client. Invest and InvestWithWire differ
    /// only in the flag, and they reach different endpoints.
    /// </summary>
    private static readonly Dictionary<string, Func<HttpClient, Task<object?>>> Calls = new()
    {
        ["RedeemReferralCode"] = c => Api(new UserService(c).RedeemReferralCode("AB12")),
        ["UpdateFinancialInformation"] = c => Api(new UserService(c).UpdateFinancialInformation(new SetFinancialInformationRequest(1, 2, 3))),
        ["SaveProfileInfo"] = c => Api(new UserService(c).SaveProfileInfo(new UpdateProfileRequest("Ana"))),
        ["GetAcreditationStatus"] = c => Api(new UserService(c).GetAcreditationStatus()),
        ["OnboardIndividual"] = c => Api(new NorthCapitalService(c).OnboardIndividual(Applicant())),
        ["IdVerification"] = c => Api(new NorthCapitalService(c).IdVerification([1, 2, 3])),
        ["CancelInvestment"] = c => Api(new NorthCapitalService(c).CancelInvestment("p1")),
        ["DeleteFundingAccount"] = c => Api(new NorthCapitalService(c).DeleteFundingAccount()),
        ["CreatePost"] = c => Api(new DiscussionService(c, NullLogger<DiscussionService>.Instance).CreatePost(new DiscussionRequest("p1", EAffiliationType.Investor, "hi"))),
        ["ReplyPost"] = c => Api(new DiscussionService(c, NullLogger<DiscussionService>.Instance).ReplyPost(new DiscussionReplyRequest("d1", EAffiliationType.Investor, "hi"))),
        ["SaveUserResponseAsync"] = c => Api(new SurveyService(c).SaveUserResponseAsync(new Survey("s1"))),
        ["GetPortfolioAsync"] = c => Api(new PortfolioService(c).GetPortfolioAsync(new DateTime(2024, 1, 2))),
        ["GetUnrealisedEarningsAsync"] = c => Api(new PortfolioService(c).GetUnrealisedEarningsAsync(new DateTime(2024, 1, 2))),
        ["GetHomeOverview"] = c => Box(new UserService(c).GetHomeOverview()),
        ["GetProjects"] = c => Box(new ProjectService(c).GetProjects()),
        ["GetProjectDetail"] = c => Box(new ProjectService(c).GetProjectDetail("p-1")),
        ["GetPosts"] = c => Box(new DiscussionService(c, NullLogger<DiscussionService>.Instance).GetPosts("p1")),
        ["GetSurveysAsync"] = c => Box(new SurveyService(c).GetSurveysAsync("HDYHAU")),
        ["UploadDocument"] = c => Box(new NorthCapitalService(c).UploadDocument([1])),
        ["Invest"] = c => Box(new NorthCapitalService(c).Invest(25, "p1", investWithWire: false)),
        ["InvestWithWire"] = c => Box(new NorthCapitalService(c).Invest(25, "p1", investWithWire: true)),
        ["LinkAccount"] = c => Box(new SpareChangeService(c).LinkAccount("public-tok")),
        ["GetPlaidToken"] = c => Box(new SpareChangeService(c).GetPlaidToken()),
    };

    /// <summary>
    /// Defaults to 200 with an empty body; a non-null throws is set on the handler so the send
    /// fails.
    /// </summary>
    private static async Task<(object? Result, FakeHttpHandler Handler)> Run(string name, HttpStatusCode status = HttpStatusCode.OK,
        string body = "", Exception? throws = null)
    {
        var handler = new FakeHttpHandler { Status = status, Body = body, Throws = throws };
        return (await Calls[name](handler.Client()), handler);
    }

    // Success columns: Content (as text) and Error for a 200 with body "ok-body".
    [Theory]
    [InlineData("RedeemReferralCode", "POST", "User/RedeemReferralCode?referralCode=AB12", "ok-body", "")]
    [InlineData("UpdateFinancialInformation", "POST", "User/SetFinancialInformation", null, null)]
    [InlineData("SaveProfileInfo", "POST", "User/UpdateProfile", "ok-body", null)]
    [InlineData("GetAcreditationStatus", "GET", "Investments/GetAcreditationStatus", null, null)] // success: own test
    [InlineData("OnboardIndividual", "POST", "NorthCapital/OnboardIndividual", null, null)]      // success: own test
    [InlineData("IdVerification", "POST", "NorthCapital/IDVerification", "OK", "")]                // the reason phrase, not the body
    [InlineData("CancelInvestment", "POST", "Investments/CancelInvestment", null, null)]
    [InlineData("DeleteFundingAccount", "GET", "NorthCapital/DeleteFundingAccount", "False", null)]
    [InlineData("CreatePost", "POST", "Discussion/CreateDiscussionPost", "True", null)]
    [InlineData("ReplyPost", "POST", "Discussion/CreateDiscussionReply", "True", null)]
    [InlineData("SaveUserResponseAsync", "POST", "Survey/SaveSurveyResponseForUser", "False", null)]
    public async Task Status_is_kept_and_failure_body_becomes_Error(string name, string method, string path, string? okContent, string? okError)
    {
        // Every method must keep the 409 and return the body text as Error.
        var (failed, handler) = await Run(name, HttpStatusCode.Conflict, "server says no");

        var request = Assert.Single(handler.Requests);
        // The path includes the query, e.g. RedeemReferralCode?referralCode=AB12.
        Assert.Equal((method, Root + path), (request.Method.Method, request.PathAndQuery));
        var r = Assert.IsType<Result>(failed);
        Assert.Equal(("server says no", HttpStatusCode.Conflict), (r.Error, r.Status));

        // These two methods have their success cases tested separately.
        if (name is "GetAcreditationStatus" or "OnboardIndividual") return;
        var ok = Assert.IsType<Result>((await Run(name, HttpStatusCode.OK, "ok-body")).Result);
        // Content is compared via ToString, so booleans read "True"/"False" and a null column
        // means no content. IdVerification's "OK" is the reason phrase.
        Assert.Equal((okContent, okError, HttpStatusCode.OK), (ok.Content?.ToString(), ok.Error, ok.Status));
    }

    [Theory]
    [InlineData("GetAcreditationStatus", "Investments/GetAcreditationStatus", """{"isAcredited":true,"remainingLimit":250.5}""", "\"remainingLimit\":250.5")]
    [InlineData("GetProjects", "Projects", """{"total":1,"results":[{"id":"p1","name":"Solar"}]}""", "\"name\":\"Solar\"")]
    [InlineData("GetPosts", "Discussion?ProjectId=p1&Skip=0&Take=5", """{"total":7,"results":[]}""", "\"total\":7")]
    [InlineData("GetSurveysAsync", "Survey/GetSurveyForUser?screenName=HDYHAU", """{"id":"s1"}""", "\"id\":\"s1\"")]
    [InlineData("GetPortfolioAsync", "Portfolio?StartDate=", """{"totalInvested":1200}""", "\"totalInvested\":1200")]
    [InlineData("GetUnrealisedEarningsAsync", "Portfolio/UnrealisedEarnings?StartDate=", """[{"realisedEarnings":3.5}]""", "\"realisedEarnings\":3.5")]
    public async Task Success_json_is_read_as_camelCase(string name, string pathStart, string json, string readBackFragment)
    {
        var (result, handler) = await Run(name, HttpStatusCode.OK, json);

        // StartsWith is used because the StartDate value depends on the date passed.
        Assert.StartsWith(Root + pathStart, Assert.Single(handler.Requests).PathAndQuery);
        // ApiResponse methods are unwrapped to their content; plain getters already return the
        // model.
        if (result is Result r)
        {
            Assert.Equal(HttpStatusCode.OK, r.Status);
            result = r.Content;
        }
        // Serializing the result back as camelCase and finding the fragment shows that the JSON
        // field was bound into the model.
        Assert.Contains(readBackFragment, JsonSerializer.Serialize(result, JsonSerializerOptions.Web));
    }

    [Theory]
    [InlineData("RedeemReferralCode")]
    [InlineData("OnboardIndividual")]
    [InlineData("IdVerification")]
    [InlineData("GetUnrealisedEarningsAsync")]
    public async Task Transport_exception_becomes_500_with_its_message(string name)
    {
        // The thrown exception's message must become Error, with no content and status 500.
        var (result, _) = await Run(name, throws: new HttpRequestException("network down"));

        var r = Assert.IsType<Result>(result);
        Assert.Equal((null, "network down", HttpStatusCode.InternalServerError), (r.Content, r.Error, r.Status));
    }

    [Theory]
    [InlineData("GetHomeOverview", "Home/Overview")]
    [InlineData("GetProjects", "Projects")]
    [InlineData("GetProjectDetail", "Projects/p-1/details")]
    public async Task Getters_return_null_on_failure_status_null_body_or_exception(string name, string path)
    {
        // A 500 with a body yields null. Requests[0] is enough here, because only the method and
        // path are checked.
        var (failed, handler) = await Run(name, HttpStatusCode.InternalServerError, "{}");
        Assert.Null(failed);
        Assert.Equal(("GET", Root + path), (handler.Requests[0].Method.Method, handler.Requests[0].PathAndQuery));

        // A literal null body and a thrown exception also yield null.
        Assert.Null((await Run(name, HttpStatusCode.OK, "null")).Result);
        Assert.Null((await Run(name, throws: new HttpRequestException("down"))).Result);
    }

    /// <summary>
    /// UploadDocument returns the body on 200, and "" on failure or exception. Invest returns
    /// whether the call succeeded. LinkAccount returns "success" on 200 even with an empty body,
    /// and GetPlaidToken returns the body.
    /// </summary>
    [Theory]
    [InlineData("UploadDocument", 200, "doc-7", "doc-7", "NorthCapital/UploadDocument")]
    [InlineData("UploadDocument", 400, "bad", "", "NorthCapital/UploadDocument")]
    [InlineData("UploadDocument", 0, "", "", "NorthCapital/UploadDocument")] // 0: the send throws
    [InlineData("Invest", 200, "{}", "True", "Investments/Invest")]
    [InlineData("Invest", 400, "{}", "False", "Investments/Invest")]
    [InlineData("InvestWithWire", 200, "{}", "True", "Investments/InvestWithWireTransfer")]
    [InlineData("LinkAccount", 200, "", "success", "SpareChange/LinkAccount")]
    [InlineData("LinkAccount", 400, "bad", "", "SpareChange/LinkAccount")]
    [InlineData("GetPlaidToken", 200, "link-tok", "link-tok", "Plaid/LinkToken")]
    public async Task Plain_value_methods_map_status_to_value(string name, int status, string body, string expected, string path)
    {
        // A status of 0 stands for a send that throws.
        var (result, handler) = await Run(name, (HttpStatusCode)status, body,
            status == 0 ? new HttpRequestException("down") : null);

        // Convert.ToString renders booleans as "True"/"False" and leaves strings as they are.
        Assert.Equal(expected, Convert.ToString(result));
        Assert.Equal(Root + path, Assert.Single(handler.Requests).PathAndQuery);
    }

    [Fact]
    public async Task OnboardIndividual_sends_the_mapped_request_and_echoes_it()
    {
        var (result, handler) = await Run("OnboardIndividual", HttpStatusCode.OK, "");

        using var sent = JsonDocument.Parse(Assert.Single(handler.Requests).Body!);
        string[] fields = ["dateOfBirth", "state", "citizenship", "phone", "netWorth", "annualIncome", "crowdfundingSpend", "agreedToTerms"];
        // Phone loses its dashes; a non-numeric amount is sent as null.
        Assert.Equal(["\"03-05-1990\"", "\"CA\"", "\"U.S. citizen\"", "5551234567", "100000", "50000", "null", "true"],
            fields.Select(f => sent.RootElement.GetProperty(f).GetRawText()));
        var r = Assert.IsType<Result>(result);
        // On success Error is "", and Content is the request the service built.
        Assert.Equal("", r.Error);
        Assert.Equal("Ana", Assert.IsType<OnboardAnIndividualRequest>(r.Content).FirstName); // echoes the built request
    }

    [Fact]
    public async Task OnboardIndividual_with_missing_data_is_500_and_sends_nothing()
    {
        var (handler, data) = (new FakeHttpHandler(), Applicant());
        // Clearing the birthday leaves the data incomplete.
        data.Birthday = null;

        var r = await new NorthCapitalService(handler.Client()).OnboardIndividual(data);

        // Incomplete data yields a 500 with an error message and sends no request at all.
        Assert.Equal(HttpStatusCode.InternalServerError, r.StatusCode);
        Assert.False(string.IsNullOrEmpty(r.Error));
        Assert.Empty(handler.Requests);
    }
}
