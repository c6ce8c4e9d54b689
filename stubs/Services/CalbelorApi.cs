// Stand-in for the Calbelor backend API (/api/v1/...): users, onboarding (North Capital), investments, Plaid funding accounts, projects, discussions, surveys and portfolio.
using System.Globalization;
using System.Text.Json;
using System.Text.RegularExpressions;
using Calbelor.Proxy.Api;
using IO.Swagger.Model;

namespace Services;

public static class CalbelorApi
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static IResult Bad(string message) => Results.Text(message, "text/plain", statusCode: 400);
    static IResult Text(string message) => Results.Text(message, "text/plain");
    static readonly IResult Unauthorized = Results.Text("Unauthorized: a valid bearer token is required", "text/plain", statusCode: 401);
    static double R(double x) => Math.Round(x, 2);
    static string Money(double x) => "$" + x.ToString("N2", Inv);

    public static void Map(WebApplication app, Store store)
    {
        var log = app.Logger;
        var api = app.MapGroup("/api/v1");

        // Signed-in only; the whole request runs under the store lock.
        IResult Authed(HttpContext c, Func<User, IResult> f)
        {
            var t = Token.From(c);
            if (t == null) return Unauthorized;
            lock (store) return f(store.UserFor(t));
        }
        // Signed-in only, with a JSON body (missing or malformed body -> 400).
        async Task<IResult> WithBody<T>(HttpContext c, Func<User, T, IResult> f) where T : class
        {
            var t = Token.From(c);
            if (t == null) return Unauthorized;
            T? body;
            try { body = await JsonSerializer.DeserializeAsync<T>(c.Request.Body, Store.Json); }
            catch (Exception e) when (e is JsonException or NotSupportedException or FormatException or InvalidOperationException)
            {
                return Bad("Invalid request body: " + e.Message);
            }
            if (body == null) return Bad("A JSON request body is required");
            lock (store) return f(store.UserFor(t), body);
        }
        void PostBody<T>(string path, Func<User, T, IResult> f) where T : class =>
            api.MapPost(path, (Delegate)((HttpContext c) => WithBody(c, f)));
        // Served with or without a user.
        IResult Anyone(HttpContext c, Func<User?, IResult> f)
        {
            var t = Token.From(c);
            lock (store) return f(t == null ? null : store.UserFor(t));
        }

        // ---- Home (E1, E2)
        CommunityContributionsResponse Community() =>
            new(store.Users.Count, store.Users.Count, store.Projects.Sum(store.Funded), store.Projects.Count);

        api.MapGet("Home/Overview", (HttpContext c) => Anyone(c, _ => Results.Ok(new OverviewResponse(Community(), 0, 0, []))));

        api.MapGet("Home/AuthenticatedOverview", (HttpContext c) => Authed(c, u =>
        {
            var mine = store.InvestmentsOf(u).ToList();
            var now = DateTime.UtcNow;
            var projects = mine.Select(i => i.ProjectId).Distinct().Select(store.FindProject).OfType<Project>()
                .Select(p => new ProjectOverviewResponse(p.Id, p.FeatureImage, p.Name)).ToList();
            var thisMonth = mine.Where(i => i.Date.Year == now.Year && i.Date.Month == now.Month).Sum(i => i.Amount);
            return Results.Ok(new OverviewResponse(Community(), mine.Sum(i => i.Amount), thisMonth, projects));
        }));

        // ---- User (E3-E9)
        FundingAccountResponse? Funding(User u) => u.FundingAccountLast4 == null ? null
            : new(u.FundingAccountLast4, "Plaid", "checking", u.Status == "Approved for Investing" ? "Approved" : "Pending",
                u.Status == "Approved for Investing" ? "Approved" : "Pending", false);

        api.MapGet("User", (HttpContext c) => Authed(c, u => Results.Ok(new UserResponse(
            new UserProfile(u.FirstName, u.LastName, u.Email, null, u.Phone, u.Address ?? new Address("", "", "", "", ""), null, u.EmailVerified,
                u.RegistrationDate, u.Status, null, u.Id, u.Id.Split('|')[0], 0),
            null,
            u.SpareChangeLast4 == null ? null : new SpareChangeAccountResponse("Checking", "Plaid Sandbox Bank", true, u.Id, u.SpareChangeLast4, 0, "depository", "checking", "Linked"),
            Funding(u), 0, u.ReferralCode))));

        api.MapPost("User/RedeemReferralCode", (HttpContext c) => Authed(c, u =>
        {
            var code = c.Request.Query["referralCode"].ToString().Trim().ToUpperInvariant();
            if (code.Length == 0) return Bad("A referral code is required");
            if (u.RedeemedCode != null) return Bad("You have already redeemed a referral code");
            var owner = store.Users.Values.FirstOrDefault(x => x.ReferralCode == code);
            if (owner == null) return Bad($"Referral code '{code}' does not exist");
            if (owner == u) return Bad("You cannot redeem your own referral code");
            u.RedeemedCode = code;
            log.LogInformation("Referral code {Code} of {Owner} redeemed by {User}", code, owner.Id, u.Id);
            return Text("Referral code redeemed");
        }));

        PostBody<SetFinancialInformationRequest>("User/SetFinancialInformation", (u, r) =>
        {
            if (r.HouseholdNetWorth < 0 || r.AnnualIncome < 0 || r.CrowfundedSpend < 0) return Bad("Financial amounts must not be negative");
            u.HouseholdNetWorth = r.HouseholdNetWorth;
            u.AnnualIncome = r.AnnualIncome;
            u.CrowdfundingSpend = r.CrowfundedSpend is double s ? (long)Math.Round(s) : null;
            return Text("Financial information updated");
        });

        api.MapGet("User/GetFinancialInformation", (HttpContext c) => Authed(c, u =>
            Results.Ok(new FinancialInformationResponse(u.HouseholdNetWorth, u.AnnualIncome, u.CrowdfundingSpend))));

        PostBody<UpdateProfileRequest>("User/UpdateProfile", (u, r) =>
        {
            if (string.IsNullOrWhiteSpace(r.FirstName)) return Bad("First name is required");
            if (string.IsNullOrWhiteSpace(r.LastName)) return Bad("Last name is required");
            if (r.Address != null && !Store.States.Contains(r.Address.State ?? "")) return Bad($"State '{r.Address.State}' is not a valid US state abbreviation");
            u.FirstName = r.FirstName.Trim();
            u.LastName = r.LastName.Trim();
            if (r.Phone != null) u.Phone = r.Phone;
            if (r.Address != null) u.Address = r.Address;
            return Text("Profile updated");
        });

        api.MapGet("Investments/GetAcreditationStatus", (HttpContext c) => Authed(c, u => Results.Ok(store.Accreditation(u))));

        api.MapPost("User/ResendEmailVerification", (HttpContext c) => Authed(c, u =>
        {
            u.VerificationResends++;
            log.LogInformation("Verification email resent to {Email} ({User}), resend #{Count}", u.Email, u.Id, u.VerificationResends);
            return Text("Verification email sent");
        }));

        // ---- North Capital: onboarding and ID (E10-E12)
        PostBody<OnboardAnIndividualRequest>("NorthCapital/OnboardIndividual", (u, r) =>
        {
            var state = r.State?.Trim().ToUpperInvariant() ?? "";
            var phone = r.Phone?.ToString(Inv) ?? "";
            var error =
                string.IsNullOrWhiteSpace(r.FirstName) ? "First name is required" :
                string.IsNullOrWhiteSpace(r.LastName) ? "Last name is required" :
                string.IsNullOrWhiteSpace(r.AddressLine1) ? "Address line 1 is required" :
                string.IsNullOrWhiteSpace(r.City) ? "City is required" :
                !Store.States.Contains(state) ? $"State '{r.State}' is not a valid US state abbreviation" :
                !Regex.IsMatch(r.Zip ?? "", @"^\d{5}$") ? "Zip code must be 5 digits" :
                !DateTime.TryParseExact(r.DateOfBirth, "MM-dd-yyyy", Inv, DateTimeStyles.None, out var dob) ? "Date of birth must be in the format MM-dd-yyyy" :
                dob.AddYears(18) > DateTime.UtcNow.Date ? "You must be at least 18 years old to invest" :
                !Regex.IsMatch(r.SocialSecurityNumber ?? "", @"^\d{3}-\d{2}-\d{4}$") ? "Social security number must be in the format ###-##-####" :
                phone.Length != 10 ? "Phone number must have 10 digits" :
                r.NetWorth < 0 || r.AnnualIncome < 0 || r.CrowdfundingSpend < 0 ? "Financial amounts must not be negative" : null;
            if (error != null) return Bad(error);

            u.FirstName = r.FirstName.Trim();
            u.LastName = r.LastName.Trim();
            u.Address = new Address(r.AddressLine1.Trim(), r.AddressLine2?.Trim() ?? "", r.City.Trim(), state, r.Zip);
            u.Phone = $"{phone[..3]}-{phone[3..6]}-{phone[6..]}";
            u.DateOfBirth = r.DateOfBirth;
            u.HouseholdNetWorth = r.NetWorth;
            u.AnnualIncome = r.AnnualIncome;
            u.CrowdfundingSpend = r.CrowdfundingSpend;
            if (u.Status != "Approved for Investing") u.Status = "Onboarded";
            log.LogInformation("User {User} onboarded, status {Status}", u.Id, u.Status);
            return Text("Onboarding information received");
        });

        static bool IsImage(byte[]? b) => b != null &&
            (b.AsSpan().StartsWith((byte[])[0xFF, 0xD8, 0xFF]) || b.AsSpan().StartsWith((byte[])[0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A]));

        PostBody<IDVerificationRequest>("NorthCapital/IDVerification", (u, r) =>
        {
            if (!IsImage(r.IdPhoto)) return Bad("The ID photo must be a JPEG or PNG image");
            if (!Store.StatusAtLeastOnboarded(u.Status)) return Bad("Please complete onboarding before verifying your ID");
            u.Status = "Approved for Investing";
            log.LogInformation("User {User} ID verified ({Bytes} bytes), approved for investing", u.Id, r.IdPhoto.Length);
            return Text("ID verified");
        });

        PostBody<IDVerificationRequest>("NorthCapital/UploadDocument", (u, r) =>
        {
            if (!IsImage(r.IdPhoto)) return Bad("The ID photo must be a JPEG or PNG image");
            u.DocumentsUploaded++;
            return Text("Document uploaded");
        });

        // ---- Investments (E13, E14, E17)
        IResult Invest(User u, InvestmentRequest r, bool wire)
        {
            if (u.Status != "Approved for Investing") return Bad("Your account is not approved for investing yet");
            if (!wire && u.FundingAccountLast4 == null) return Bad("Please link a funding account before investing");
            var p = store.FindProject(r.ProjectId);
            if (p == null) return Bad($"Project '{r.ProjectId}' does not exist");
            if (!store.AcceptingInvestments(p)) return Bad("This project is not accepting investments");
            if (r.Amount is not double raw || !double.IsFinite(raw)) return Bad("An investment amount is required");
            var amount = R(raw);
            if (amount < 5) return Bad("The minimum investment is $5.00");
            var needed = R(p.Goal - store.Funded(p));
            if (amount > needed) return Bad($"The amount exceeds what the project still needs ({Money(needed)})");
            var left = R(store.Accreditation(u).RemainingLimit ?? 0);
            if (amount > left) return Bad($"The amount exceeds your remaining investment limit ({Money(left)})");
            var inv = new Investment(u.Id, p.Id, amount, DateTime.UtcNow, wire, Store.NewReference());
            store.Investments.Add(inv);
            log.LogInformation("User {User} invested {Amount} in {Project} ({Kind}), ref {Ref}", u.Id, amount, p.Id, wire ? "wire" : "ACH", inv.Reference);
            return Results.Ok(new InvestmentResponse(inv.Date, p.Id, amount, "Created", inv.Reference));
        }
        PostBody<InvestmentRequest>("Investments/Invest", (u, r) => Invest(u, r, false));
        PostBody<InvestmentRequest>("Investments/InvestWithWireTransfer", (u, r) => Invest(u, r, true));

        PostBody<CancelProjectInvestmentsRequest>("Investments/CancelInvestment", (u, r) =>
        {
            var p = store.FindProject(r.ProjectId);
            if (p == null) return Bad($"Project '{r.ProjectId}' does not exist");
            if (!Store.AcceptingCancellations(p)) return Bad("This project no longer accepts cancellations");
            var n = store.Investments.RemoveAll(i => i.UserId == u.Id && i.ProjectId == p.Id);
            if (n == 0) return Bad("You have no investments in this project to cancel");
            log.LogInformation("User {User} cancelled {Count} investment(s) in {Project}", u.Id, n, p.Id);
            return Results.Ok(new CancellationResponse(n, n, []));
        });

        // ---- Plaid and funding accounts (E15, E16, E18, E25, E26)
        // A public token is "public-sandbox-" + base64url(JSON {"linkToken","account"}), made by the Link stand-in script.
        string? Exchange(string? publicToken)
        {
            const string prefix = "public-sandbox-";
            if (publicToken == null || !publicToken.StartsWith(prefix)) return null;
            try
            {
                // Unlike Plaid, where a public token is opaque and becomes an access token only
                // through a call to Plaid's token exchange endpoint, this stub decodes the token
                // itself and keeps only the account number inside it; no access token is produced.
                var json = JsonDocument.Parse(Store.FromBase64Url(publicToken[prefix.Length..])).RootElement;
                var link = json.GetProperty("linkToken").GetString();
                var account = json.GetProperty("account").GetString() ?? "";
                // Plaid public tokens are short-lived and can be exchanged only once. Here the
                // link token is only looked up and never removed, so the same public token is
                // accepted again.
                return link != null && store.LinkTokens.ContainsKey(link) && Regex.IsMatch(account, @"^\d{4,17}$") ? account : null;
            }
            catch (Exception e) when (e is FormatException or JsonException or InvalidOperationException or KeyNotFoundException)
            {
                return null;
            }
        }
        IResult Link(User u, LinkAnExternalAccountRequest r, bool replace)
        {
            if (!replace && u.FundingAccountLast4 != null) return Bad("A funding account is already linked; update it instead");
            if (Exchange(r.PublicToken) is not string account) return Bad("Invalid Plaid public token");
            u.FundingAccountLast4 = account[^4..];
            log.LogInformation("User {User} funding account set, ending {Last4}", u.Id, u.FundingAccountLast4);
            return Results.Ok(Funding(u));
        }
        PostBody<LinkAnExternalAccountRequest>("NorthCapital/LinkAnExternalAccount", (u, r) => Link(u, r, false));
        PostBody<LinkAnExternalAccountRequest>("NorthCapital/UpdateFundingAccount", (u, r) => Link(u, r, true));

        api.MapGet("NorthCapital/DeleteFundingAccount", (HttpContext c) => Authed(c, u =>
        {
            if (u.FundingAccountLast4 == null) return Bad("There is no funding account to delete");
            u.FundingAccountLast4 = null;
            return Text("Funding account deleted");
        }));

        api.MapGet("Plaid/LinkToken", (HttpContext c) => Authed(c, u =>
        {
            // Plaid creates link tokens through its own API, and they expire. This stub builds one
            // from a GUID and records it against the user's id, and Exchange never checks how old
            // it is.
            var token = "link-sandbox-" + Guid.NewGuid();
            store.LinkTokens[token] = u.Id;
            return Text(token);
        }));

        PostBody<LinkAccountRequest>("SpareChange/LinkAccount", (u, r) =>
        {
            if (Exchange(r.PublicToken) is not string account) return Bad("Invalid Plaid public token");
            u.SpareChangeLast4 = account[^4..];
            return Text("Account linked");
        });

        // ---- Discussion (E19-E21)
        api.MapGet("Discussion", (HttpContext c) => Anyone(c, _ =>
        {
            var q = c.Request.Query;
            var projectId = q["ProjectId"].ToString();
            if (projectId.Length == 0) return Bad("ProjectId is required");
            if (store.FindProject(projectId) == null) return Results.Text($"Project '{projectId}' does not exist", "text/plain", statusCode: 404);
            int skip = 0, take = 5;
            if (q.ContainsKey("Skip") && (!int.TryParse(q["Skip"], out skip) || skip < 0)) return Bad("Skip must be a non-negative whole number");
            if (q.ContainsKey("Take") && (!int.TryParse(q["Take"], out take) || take < 1 || take > 100)) return Bad("Take must be a whole number from 1 to 100");
            var all = store.Threads.Where(t => t.ProjectId == projectId).Select(t => t.Discussion).ToList();
            return Results.Ok(new DiscussionResponsePaginatedResponse(all.Count, skip, all.Skip(skip).Take(take).ToList()));
        }));

        static string? CheckPost(EAffiliationType affiliation, string? comment) =>
            string.IsNullOrWhiteSpace(comment) ? "A comment is required" :
            comment.Length > 2000 ? "The comment is too long (2000 characters at most)" :
            !Enum.IsDefined(affiliation) ? $"Unknown affiliation {(int)affiliation}" : null;

        PostBody<DiscussionRequest>("Discussion/CreateDiscussionPost", (u, r) =>
        {
            if (CheckPost(r.Affiliation, r.Comment) is string error) return Bad(error);
            if (store.FindProject(r.ProjectId) is not Project p) return Bad($"Project '{r.ProjectId}' does not exist");
            store.Threads.Insert(0, new(p.Id, new DiscussionResponse(Guid.NewGuid().ToString("N"),
                new PostResponse(u.DisplayName, r.Affiliation, DateTime.UtcNow, r.Comment.Trim()), [])));
            return Results.Ok(true);
        });

        PostBody<DiscussionReplyRequest>("Discussion/CreateDiscussionReply", (u, r) =>
        {
            if (CheckPost(r.Affiliation, r.Comment) is string error) return Bad(error);
            var thread = store.Threads.FirstOrDefault(t => t.Discussion.DiscussionId == r.DiscussionId);
            if (thread == null) return Bad($"Discussion '{r.DiscussionId}' does not exist");
            thread.Discussion.Replies.Add(new PostResponse(u.DisplayName, r.Affiliation, DateTime.UtcNow, r.Comment.Trim()));
            return Results.Ok(true);
        });

        // ---- Projects (E22-E24)
        api.MapGet("Projects", (HttpContext c) => Anyone(c, _ =>
        {
            var list = store.Projects.Where(p => !store.FullyFunded(p) && !Store.Closed(p)).Select(store.ToResponse).ToList();
            return Results.Ok(new ProjectResponsePaginatedResponse(list.Count, 0, list));
        }));

        api.MapGet("Projects/GetFundedProjects", (HttpContext c) => Anyone(c, _ =>
        {
            var list = store.Projects.Where(p => store.FullyFunded(p) || Store.Closed(p)).Select(store.ToResponse).ToList();
            return Results.Ok(new ProjectResponsePaginatedResponse(list.Count, 0, list));
        }));

        api.MapGet("Projects/{id}/details", (HttpContext c, string id) => Anyone(c, u =>
        {
            if (store.FindProject(id) is not Project p) return Results.Text($"Project '{id}' does not exist", "text/plain", statusCode: 404);
            var now = DateTime.UtcNow;
            var share = u == null ? 0 : store.Share(u, p);
            var paid = p.Distributions.Where(d => d.Date <= now).ToList();
            List<ContributionResponse> Rows(IEnumerable<Distribution> ds) =>
                ds.Select(d => new ContributionResponse(d.Date.ToString("M/d/yyyy", Inv), R(d.Amount * share))).ToList();
            var distributions = u == null ? null : new ProjectDistributionsResponse(store.Invested(u, p), R(paid.Sum(d => d.Amount) * share),
                Rows(paid.AsEnumerable().Reverse()), Rows(p.Distributions.Where(d => d.Date > now)));
            var accrued = u == null ? 0 : store.Accrued(u, p);
            var reap = !p.Reap ? null : new ReapInformationResponse(p.FundingDate, p.AnnualInterest, R(p.AnnualInterest / 12), paid.Count == p.Distributions.Count,
                Money(accrued), Money(paid.Sum(d => d.Principal) * share), Money(paid.Sum(d => d.Interest) * share));
            var d = p.Details;
            return Results.Ok(new ProjectDetailResponse(p.Id, distributions, d.Goal, d.Links, reap, d.Company, d.Media, d.FinancialDocuments, d.Members,
                d.FinancialDetails, p.Reap ? Money(accrued) : null));
        }));

        // ---- Surveys (E27, E28)
        api.MapGet("Survey/GetSurveyForUser", (HttpContext c) => Authed(c, u =>
        {
            var screen = c.Request.Query["screenName"].ToString();
            if (screen.Length == 0) return Bad("screenName is required");
            var s = store.Surveys.FirstOrDefault(x => string.Equals(x.ScreenName, screen, StringComparison.OrdinalIgnoreCase));
            if (s == null) return Results.Text($"No survey for screen '{screen}'", "text/plain", statusCode: 404);
            if (store.SurveyAnswers.ContainsKey((u.Id, s.Id))) return Results.NoContent();
            return Results.Ok(new Survey(s.Id, s.ScreenName, Guid.NewGuid().ToString(),
                s.Questions.Select(q => new SurveyQuestion(q.Question, [.. q.Choices], null, null)).ToList(), DateTime.UtcNow, null));
        }));

        PostBody<Survey>("Survey/SaveSurveyResponseForUser", (u, r) =>
        {
            var s = store.Surveys.FirstOrDefault(x => x.Id == r.Id) ?? store.Surveys.FirstOrDefault(x => x.ScreenName == r.ScreenName);
            if (s == null) return Bad("Unknown survey");
            var answer = (r.Questions?.FirstOrDefault()?.UserResponse is { Length: > 0 } a ? a : r.Questions?.FirstOrDefault()?.UserSelectedChoices)?.Trim();
            if (string.IsNullOrEmpty(answer)) return Bad("Please choose an answer");
            if (!s.Questions[0].Choices.Contains(answer)) return Bad($"'{answer}' is not one of the choices");
            store.SurveyAnswers[(u.Id, s.Id)] = answer;
            log.LogInformation("User {User} answered survey {Survey}: {Answer}", u.Id, s.ScreenName, answer);
            return Text("Survey response saved");
        });

        // ---- Portfolio (E29, E30)
        List<Project> InvestedProjects(User u) =>
            store.InvestmentsOf(u).Select(i => i.ProjectId).Distinct().Select(store.FindProject).OfType<Project>().ToList();

        api.MapGet("Portfolio", (HttpContext c) => Authed(c, u =>
        {
            var start = ParseStart(c.Request.Query["StartDate"]);
            var now = DateTime.UtcNow;
            var disbursements = new List<DisbursementResponse>();
            var rows = new List<ProjectPortfolioResponse>();
            double accrued = 0;
            foreach (var p in InvestedProjects(u))
            {
                var share = store.Share(u, p);
                var paid = p.Distributions.Where(d => d.Date >= start && d.Date <= now)
                    .Select(d => new DisbursementResponse(p.Id, d.Date, R(d.Amount * share), p.Name, R(d.Principal * share), R(d.Interest * share), "Paid")).ToList();
                disbursements.AddRange(paid);
                var invested = store.Invested(u, p);
                var earned = paid.Sum(d => d.InterestPaid ?? 0);
                rows.Add(new ProjectPortfolioResponse(p.Name, invested, store.StatusOf(p), R(earned), invested > 0 ? R(earned / invested * 100) : 0));
                accrued += store.Accrued(u, p);
            }
            var interest = R(disbursements.Sum(d => d.InterestPaid ?? 0));
            return Results.Ok(new PortfolioResponse(store.InvestmentsOf(u).Sum(i => i.Amount), interest, R(accrued),
                R(disbursements.Sum(d => d.PrincipalRepaid ?? 0)), interest, [.. disbursements.OrderBy(d => d.RepaymentDate)], rows));
        }));

        api.MapGet("Portfolio/UnrealisedEarnings", (HttpContext c) => Authed(c, u =>
        {
            var now = DateTime.UtcNow;
            var start = ParseStart(c.Request.Query["StartDate"]);
            if (start < now.AddYears(-20)) start = now.AddYears(-20);
            var projects = InvestedProjects(u);
            var months = new List<PortfolioEarningsResponse>();
            for (var m = new DateTime(start.Year, start.Month, 1, 0, 0, 0, DateTimeKind.Utc); m <= now; m = m.AddMonths(1))
            {
                double realised = 0, unrealised = 0;
                foreach (var p in projects)
                {
                    var share = store.Share(u, p);
                    foreach (var d in p.Distributions.Where(d => d.Date >= m && d.Date >= start && d.Date < m.AddMonths(1)))
                        if (d.Date <= now) realised += d.Amount * share; else unrealised += d.Amount * share;
                }
                months.Add(new PortfolioEarningsResponse(m, R(realised), R(unrealised)));
            }
            return Results.Ok(months);
        }));
    }

    // StartDate comes as DateTime.ToString() in the sender's culture; try a few cultures, first in the exact
    // format that ToString() writes (so "05.03.2024" is 5 March, not May 3), then leniently; else 12 months ago.
    static readonly string[] Cultures = ["", "en-US", "en-GB", "de-DE", "fr-FR", "es-ES", "nl-NL", "pt-BR", "ja-JP", "zh-CN"];
    public static DateTime ParseStart(string? s)
    {
        if (!string.IsNullOrWhiteSpace(s))
            foreach (var exact in new[] { true, false })
                foreach (var name in Cultures)
                {
                    CultureInfo culture;
                    try { culture = CultureInfo.GetCultureInfo(name); } catch (CultureNotFoundException) { continue; }
                    const DateTimeStyles styles = DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal;
                    if (exact ? DateTime.TryParseExact(s, culture.DateTimeFormat.GetAllDateTimePatterns('G'), culture, styles, out var d)
                              : DateTime.TryParse(s, culture, styles, out d)) return d;
                }
        return DateTime.UtcNow.AddMonths(-12);
    }
}
