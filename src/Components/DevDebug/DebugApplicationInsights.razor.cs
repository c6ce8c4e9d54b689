/*
 * Sends Application Insights events and flushes each one immediately: one after every render
 * except the first, and one whenever TrackEvent runs, each named after this component and the
 * calling method.
 */
using BlazorApplicationInsights.Interfaces;
using BlazorApplicationInsights.Models;
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;

namespace SolriNo.Client.Components.DevDebug;

public partial class DebugApplicationInsights : ComponentBase
{
    [Inject]
    IApplicationInsights AppInsights { get; set; }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Skipping the first render means only re-renders produce the OnAfterRenderAsync event.
        if (firstRender)
        {
            return;
        }
        await AppInsights.TrackEvent(new EventTelemetry() { Name = $"{nameof(DebugApplicationInsights)}.{nameof(OnAfterRenderAsync)}" });
        // Flushing right after each event pushes the queued telemetry out now.
        await AppInsights.Flush();
    }
    private async Task TrackEvent()
    {
        await AppInsights.TrackEvent(new EventTelemetry() { Name = $"{nameof(DebugApplicationInsights)}.{nameof(TrackEvent)}" });
        await AppInsights.Flush();
    }


}
