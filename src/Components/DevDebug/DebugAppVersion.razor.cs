/*
 * Reads the assembly's informational version once on initialization and splits it at '+' into a
 * version part and a commit-hash part, both defaulting to empty strings.
 */
using Microsoft.AspNetCore.Components;
using System.Linq;
using System.Reflection;

namespace SolriNo.Client.Components.DevDebug;

public partial class DebugAppVersion : ComponentBase
{
    public string Version { get; set; }

    public string CommitHash { get; set; }

    protected override void OnInitialized()
    {
        var informationalVersion = typeof(DebugAppVersion).Assembly
            .GetCustomAttributes(typeof(AssemblyInformationalVersionAttribute))
            .Cast<AssemblyInformationalVersionAttribute>()
            .FirstOrDefault()?.InformationalVersion.Split('+');
        Version = informationalVersion?[0] ?? "";
        // For "1.2.0+abc" Version is "1.2.0" and CommitHash "abc"; with no '+' the array has one
        // element and CommitHash stays empty.
        CommitHash = (informationalVersion?.Length > 1 ? informationalVersion[1] : null) ?? "";
    }
}
