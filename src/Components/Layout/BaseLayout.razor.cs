/*
 * Layout code-behind that only injects the account service for the layout's markup.
 */
using Calbelor.Proxy.Entities;
using SolriNo.Client.LoginAndLogout;
using Microsoft.AspNetCore.Components;

namespace SolriNo.Client.Components.Layout
{
    public partial class BaseLayout
    {
        [Inject]
        private IAccountService? AccountService { get; set; }
    }
}
