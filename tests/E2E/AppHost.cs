/*
 * Runs one built program of the solution with `dotnet` on a loopback port and hands back a host
 * only once that program answers. Settings arrive as command-line switches and the environment
 * name as two environment variables. Standard output and error lines go into one locked buffer, so
 * tests can read Log while the process is still writing. Disposal kills the process tree and waits
 * for it to exit.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SolriNo.Tests.E2E;

/// <summary>
/// Runs one built program of the solution (the server or the stand-in services) on a free
/// 127.0.0.1 port, keeping what it writes for the tests to read.
/// </summary>
public sealed class AppHost : IAsyncDisposable
{
    private readonly Process _process;
    private readonly StringBuilder _log = new();

    public string Url { get; }

    private AppHost(Process process, string url)
    {
        _process = process;
        Url = url;
    }

    public string Log { get { lock (_log) return _log.ToString(); } }

    public static string RepositoryRoot { get; } = FindRoot();

    public static async Task<AppHost> StartAsync(string projectDir, string assembly, string readyPath,
        IDictionary<string, string>? settings = null, string environment = "Production")
    {
        // The port is picked here and then passed through --urls, so the program binds to the same
        // number that Url reports.
        var port = FreePort();
        var url = $"http://127.0.0.1:{port}";
        var info = new ProcessStartInfo("dotnet")
        {
            WorkingDirectory = Path.Combine(RepositoryRoot, projectDir),
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            UseShellExecute = false,
        };
        info.ArgumentList.Add(Path.Combine("bin", "Debug", "net10.0", assembly));
        info.ArgumentList.Add("--urls");
        info.ArgumentList.Add(url);
        // Each setting becomes one switch, e.g. key "Section:Key" with value "x" gives
        // "--Section:Key=x".
        foreach (var (key, value) in settings ?? new Dictionary<string, string>())
            info.ArgumentList.Add($"--{key}={value}");
        info.Environment["ASPNETCORE_ENVIRONMENT"] = environment;
        info.Environment["DOTNET_ENVIRONMENT"] = environment;

        var host = new AppHost(Process.Start(info)!, url);
        // These handlers run on the process's reader threads, possibly both at once, which is why
        // Append takes the lock.
        host._process.OutputDataReceived += (_, e) => host.Append(e.Data);
        host._process.ErrorDataReceived += (_, e) => host.Append(e.Data);
        host._process.BeginOutputReadLine();
        host._process.BeginErrorReadLine();

        using var http = new HttpClient();
        var deadline = DateTime.UtcNow.AddSeconds(60);
        // Any status other than 503 counts as ready, even 404 or 500. A refused connection is
        // retried every 250 ms only while the 60-second deadline holds and the process is alive;
        // otherwise the exception escapes to the caller.
        while (true)
        {
            try
            {
                if ((await http.GetAsync(url + readyPath)).StatusCode != HttpStatusCode.ServiceUnavailable) return host;
            }
            catch (HttpRequestException) when (DateTime.UtcNow < deadline && !host._process.HasExited)
            {
            }
            await Task.Delay(250);
        }
    }

    private void Append(string? line)
    {
        // A null line marks the end of that stream.
        if (line is null) return;
        lock (_log) _log.AppendLine(line);
    }

    private static int FreePort()
    {
        // Port 0 lets the OS choose; the listener is stopped on dispose so the child can bind the
        // number.
        using var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }

    private static string FindRoot()
    {
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        // Walks up from the test output directory until a folder holds SolriNo.sln.
        while (dir is not null && !File.Exists(Path.Combine(dir.FullName, "SolriNo.sln")))
            dir = dir.Parent;
        return dir?.FullName ?? throw new InvalidOperationException("SolriNo.sln not found above the test output.");
    }

    public async ValueTask DisposeAsync()
    {
        // Kills descendants too, but only if the process is still running; the wait ensures it has
        // exited before the handle is disposed.
        if (!_process.HasExited) _process.Kill(entireProcessTree: true);
        await _process.WaitForExitAsync();
        _process.Dispose();
    }
}
