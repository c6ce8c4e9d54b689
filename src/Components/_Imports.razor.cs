/*
 * Global usings make these namespaces available in every file of the project. The empty _Imports
 * component is the type whose assembly Routes passes to the router.
 */
global using Calbelor.Proxy.Api;
global using SolriNo.Client.ExternalServices.CalbelorApi;
global using Microsoft.AspNetCore.Components.Forms;
global using Microsoft.AspNetCore.Components.Routing;
global using Microsoft.AspNetCore.Components.Web.Virtualization;
global using Microsoft.AspNetCore.Components.WebAssembly.Http;
global using Microsoft.JSInterop;
global using MudBlazor;
global using MudBlazor.Utilities;
global using System.Net;
global using System.Net.Http.Json;
global using System.Text.Json;

using Microsoft.AspNetCore.Components;

namespace SolriNo.Client.Components;

public class _Imports : ComponentBase
{
}
