using SolriNo.Client.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Net;

namespace SolriNo.Client.LoginAndLogout;
public class AccountService : IAccountService
{
    private readonly HttpClient _httpClient;
    private readonly IJSRuntime _js;
    private readonly NavigationManager _navigationManager;

    // For responding via JS
    private const string LogoutCompletedQuery = "LogoutComplete=true";
    private const string LoginCompletedQuery = "LoginComplete=true";

    public AccountService(HttpClient httpClient, IJSRuntime js, NavigationManager navigationManager)
    {
        _httpClient = httpClient;
        _js = js;
        _navigationManager = navigationManager;
    }

    public async Task<ApiResponse<bool>> ChangePassword()
    {
        try
        {
            string apiUrl = $"Account/ChangePassword";

            // Posts with no body; a non-success status returns the response text as Error rather
            // than throwing.
            HttpResponseMessage response = await _httpClient.PostAsync(apiUrl, null);
            return new ApiResponse<bool>()
            {
                Error = response.IsSuccessStatusCode ? string.Empty : await response.Content.ReadAsStringAsync(),
                StatusCode = response.StatusCode
            };
        }
        catch (Exception)
        {
            throw;
        }
    }

    /// <summary>
    /// Navigates to the login page. After logging in, the user is sent back to
    /// <paramref name="redirectUri" />, qualified by the '<see cref="LoginCompletedQuery" />'.
    /// </summary>
    /// <param name="redirectUri">Local URL to redirect to upon successful login.</param>
    public Task LoginRedirect(string redirectUri = "/")
    {
        // The whole return URL, including its added query, is encoded so its '?' and '&' stay
        // inside the redirectUri parameter instead of splitting the login URL.
        var encodedReturnUrl = WebUtility.UrlEncode(AddOrAppendQueryString(redirectUri, LoginCompletedQuery));
        _navigationManager.NavigateTo("Account/Login?redirectUri=" + encodedReturnUrl, forceLoad: false);

        return Task.CompletedTask;
    }

    /// <summary>
    /// Posts the logout request through the browser, which then redirects.
    /// The redirect page that the user has been directed to upon successfully logging
    /// out will be qualified by the '<see cref="LogoutCompletedQuery" />'.
    /// </summary>
    /// <param name="redirectUri">Local URL to redirect to upon successful logout.</param>
    public async Task LogoutRedirect(string redirectUri = "/")
    {
        // Encoded as in LoginRedirect, so the added LogoutComplete flag survives as part of
        // redirectUri.
        var encodedReturnUrl = WebUtility.UrlEncode(AddOrAppendQueryString(redirectUri, LogoutCompletedQuery));
        // Logout goes through a browser form post rather than HttpClient, so the browser itself
        // follows the server's redirect.
        await _js.InvokeVoidAsync("httpFormPostWithBrowserRedirect", "Account/Logout?redirectUri=" + encodedReturnUrl);
    }

    public async Task InitializeAsync()
    {
        // Both query markers are passed so the script can recognise the completed-login and
        // completed-logout pages by the same strings appended here.
        await _js.InvokeVoidAsync("initializeAccountServiceBroadcast", LoginCompletedQuery, LogoutCompletedQuery);
    }

    /// <summary>
    /// Only checks for '?'; a URI with a fragment gets the query appended after the '#'. Example:
    /// "/a?x=1" becomes "/a?x=1&amp;LoginComplete=true".
    /// </summary>
    private string AddOrAppendQueryString(string originalUri, string queryString)
    {
        if (!originalUri.Contains('?'))
            return $"{originalUri}?{queryString}";

        return $"{originalUri}&{queryString}";
    }
}
