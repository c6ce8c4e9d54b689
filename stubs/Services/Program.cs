// Stand-in for the outside services the web app talks to, in one process: the Calbelor backend API, Segment, and Plaid Link's browser script.
using System.Globalization;
using Microsoft.AspNetCore.Http;
using Services;

CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.InvariantCulture;

var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
if (string.IsNullOrEmpty(builder.Configuration["urls"])) builder.WebHost.UseUrls("http://127.0.0.1:5100");
builder.Logging.AddSimpleConsole(o => { o.SingleLine = true; o.TimestampFormat = "HH:mm:ss "; });

var app = builder.Build();
var store = new Store(builder.Configuration["Seed"] ?? Path.Combine(AppContext.BaseDirectory, "seed.json"));

// One log line per request; malformed requests the framework rejects become a 4xx with a message.
app.Use(async (ctx, next) =>
{
    try { await next(); }
    catch (BadHttpRequestException e) when (!ctx.Response.HasStarted)
    {
        ctx.Response.StatusCode = e.StatusCode;
        await ctx.Response.WriteAsync(e.Message);
    }
    app.Logger.LogInformation("{Method} {Path}{Query} -> {Status}", ctx.Request.Method, ctx.Request.Path, ctx.Request.QueryString, ctx.Response.StatusCode);
});
app.UseStaticFiles();   // wwwroot/plaid/link-initialize.js

CalbelorApi.Map(app, store);
Segment.Map(app);
app.MapGet("/", () => "Calbelor stand-in services: /api/v1/..., /v1/{identify|track|screen}, /v1/calls, /plaid/link-initialize.js");

app.Run();
