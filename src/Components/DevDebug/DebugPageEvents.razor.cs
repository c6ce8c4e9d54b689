/*
 * Keeps an in-memory log of lifecycle and navigation events, each entry tagged with the current
 * base-relative path. Initialization logs once and subscribes to LocationChanged, and each render
 * and each navigation then append entries. Dispose removes the handler so the NavigationManager
 * stops calling into the component after it is gone.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;

namespace SolriNo.Client.Components.DevDebug;

public partial class DebugPageEvents : ComponentBase, IDisposable
{
    [Inject]
    NavigationManager NavigationManager { get; set; }
    [CascadingParameter] public Task<AuthenticationState> AuthenticationState { get; set; }


    /// <summary>
    /// Entries are only ever appended, so the list holds the whole history for this component
    /// instance.
    /// </summary>
    List<string> DebugEventLog = new List<string>();
    protected override async Task OnInitializedAsync()
    {
        var name = NavigationManager.ToBaseRelativePath(NavigationManager.Uri);
        DebugEventLog.Add($"{nameof(OnInitializedAsync)}:{name}");

        NavigationManager.LocationChanged += LocationChanged;
    }
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        var name = NavigationManager.ToBaseRelativePath(NavigationManager.Uri);
        // The bool prints as True on the first render and False afterwards.
        DebugEventLog.Add($"{nameof(OnAfterRenderAsync)}{name}:{firstRender}");
    }

    private void LocationChanged(object sender, Microsoft.AspNetCore.Components.Routing.LocationChangedEventArgs e)
    {
        var name = NavigationManager.ToBaseRelativePath(NavigationManager.Uri);
        DebugEventLog.Add($"{nameof(LocationChanged)}:{name}");
        // Navigation events arrive outside the render cycle, so a re-render is requested to show
        // the entry, and that render appends its own OnAfterRenderAsync entry.
        StateHasChanged();
    }

    void IDisposable.Dispose()
    {
        NavigationManager.LocationChanged -= LocationChanged;
    }
}
