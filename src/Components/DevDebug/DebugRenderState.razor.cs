using Microsoft.AspNetCore.Components;
using System.Text.Json;

namespace SolriNo.Client.Components.DevDebug;

public partial class DebugRenderState : ComponentBase
{
}
