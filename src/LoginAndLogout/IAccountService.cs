/*
 * Contract for login and logout redirects, both defaulting to the root path, a password change and
 * initialization.
 */
using SolriNo.Client.Models;

namespace SolriNo.Client.LoginAndLogout;

public interface IAccountService
{
    Task LoginRedirect(string redirectUri = "/");

    Task LogoutRedirect(string redirectUri = "/");

    Task<ApiResponse<bool>> ChangePassword();

    Task InitializeAsync();
    
}
