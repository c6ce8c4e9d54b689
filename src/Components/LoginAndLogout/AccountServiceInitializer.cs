using SolriNo.Client.LoginAndLogout;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components;

namespace SolriNo.Client.Components.LoginAndLogout
{
    /// <summary>
    /// This component is required in order to have the client-side service properly initialized once the runtime is loaded.
    /// </summary>
    [AccountServiceInitializer.NoPrerenderWebAssemblyRenderMode]
    public class AccountServiceInitializer : ComponentBase
    {
        /// <summary>
        /// Used only after render, since the render mode below runs this component in the browser
        /// with no prerender.
        /// </summary>
        [Inject] private IAccountService AccountService { get; set; } = default!;

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder) { }

        /// <summary>
        /// Not limited to firstRender, so every render calls InitializeAsync again. This component
        /// renders nothing and has no parameters, so in practice it renders once.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await AccountService.InitializeAsync();
        }

        /// <summary>
        /// Interactive WebAssembly render mode without prerendering.
        /// </summary>
        private sealed class NoPrerenderWebAssemblyRenderModeAttribute : RenderModeAttribute
        {
            /// <summary>
            /// With prerender turned off, nothing runs on the server, and OnAfterRenderAsync first
            /// runs once the WebAssembly runtime has loaded.
            /// </summary>
            public override IComponentRenderMode Mode => new InteractiveWebAssemblyRenderMode(prerender: false);
        }
    }
}
