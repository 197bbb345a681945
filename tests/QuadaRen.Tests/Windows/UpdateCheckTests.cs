/*
 * Tests of UpdateHelper.CheckForUpdatesAsync against a one-request HttpListener on the loopback
 * address. CheckAsync picks a free port, serves one canned response and points UpdateCheckUrl
 * there. It captures any VersionUpdateMessage through WeakReferenceMessenger, then returns the
 * result and the notice and restores the options. Changes builds a two-entry history whose newest
 * version each test chooses. The last test checks that the skip box of VersionUpdateWindow is
 * stored.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Avalonia.Headless.XUnit;
using Avalonia.Threading;
using CommunityToolkit.Mvvm.Messaging;
using QuadaRen.Base;
using QuadaRen.ViewModels;
using Xunit;

namespace QuadaRen.Tests.Windows;

// The update check against a local server on 127.0.0.1 (the UpdateCheckUrl setting).
public class UpdateCheckTests
{
    private static async Task<(UpdateCheckResult result, VersionUpdateMessage? notice)> CheckAsync(
        int status, string contentType, string body, string skip = "")
    {
        // Binding to port 0 lets the OS pick a free port, and stopping the probe frees that port
        // for HttpListener.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        using var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        // The server answers exactly one request and then closes the response; awaiting serve
        // later also surfaces any exception it threw.
        var serve = Task.Run(async () =>
        {
            var ctx = await listener.GetContextAsync();
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType;
            var bytes = Encoding.UTF8.GetBytes(body);
            await ctx.Response.OutputStream.WriteAsync(bytes);
            ctx.Response.Close();
        });

        var saved = AppOptions.Instance;
        AppOptions.Instance = new AppOptions { UpdateCheckUrl = $"http://127.0.0.1:{port}/changes.txt", SkipNotificationVersion = skip };
        VersionUpdateMessage? notice = null;
        var recipient = new object();
        // The handler keeps the last message received, and recipient serves as the key for
        // unregistering in finally.
        WeakReferenceMessenger.Default.Register<VersionUpdateMessage>(recipient, (_, m) => notice = m);
        try
        {
            var result = await UpdateHelper.CheckForUpdatesAsync(true);
            await serve;
            // RunJobs lets queued UI-thread work run before notice is read.
            Dispatcher.UIThread.RunJobs();
            return (result, notice);
        }
        finally
        {
            WeakReferenceMessenger.Default.UnregisterAll(recipient);
            // Restoring the saved options keeps this helper's URL and skip setting out of other
            // tests.
            AppOptions.Instance = saved;
        }
    }

    /// <summary>
    /// The newest entry comes first, then the running App.AppVersion, each closed by ---; a notice
    /// must carry only the entries newer than the running version.
    /// </summary>
    private static string Changes(string newest) =>
        $"Version {newest} (beta)\n- Faster sums.\n\n---\n\nVersion {App.AppVersion}\n- First release.\n\n---\n";

    [AvaloniaFact]
    public async Task ANewerVersionGivesTheNoticeWithTheNewerHistory()
    {
        var (result, notice) = await CheckAsync(200, "text/plain; charset=utf-8", Changes("99.0.0"));
        Assert.Equal(UpdateCheckResult.NewVersion, result);
        Assert.NotNull(notice);
        Assert.Equal("99.0.0", notice!.NewVersion);
        Assert.Contains("Faster sums.", notice.HistoryText);
        Assert.DoesNotContain("First release.", notice.HistoryText);
    }

    [AvaloniaFact]
    public async Task TheSameVersionGivesNone()
    {
        // ToString(3) formats the version as three parts, for example 1.0.0, so the newest entry
        // equals the running version.
        var current = System.Reflection.Assembly.GetEntryAssembly()?.GetName().Version ?? new Version(1, 0, 0);
        var (result, notice) = await CheckAsync(200, "text/plain", Changes(current.ToString(3)));
        Assert.Equal(UpdateCheckResult.NoUpdates, result);
        Assert.Null(notice);
    }

    [AvaloniaFact]
    public async Task HtmlOrNotFoundGiveNone()
    {
        // A 200 reply served as text/html counts as an error just as a 404 does, and neither sends
        // a notice; each call gets its own port and listener.
        var (html, notice1) = await CheckAsync(200, "text/html", Changes("99.0.0"));
        var (missing, notice2) = await CheckAsync(404, "text/plain", "not here");
        Assert.Equal(UpdateCheckResult.ErrorOccurred, html);
        Assert.Equal(UpdateCheckResult.ErrorOccurred, missing);
        Assert.Null(notice1);
        Assert.Null(notice2);
    }

    [AvaloniaFact]
    public async Task ASkippedVersionGivesNone()
    {
        // The skip setting equals the newest version, so the check reports no updates and sends no
        // notice.
        var (result, notice) = await CheckAsync(200, "text/plain", Changes("99.0.0"), skip: "99.0.0");
        Assert.Equal(UpdateCheckResult.NoUpdates, result);
        Assert.Null(notice);
    }

    [AvaloniaFact]
    public void TheSkipBoxOfTheNewVersionWindowIsRemembered()
    {
        var saved = AppOptions.Instance;
        AppOptions.Instance = new AppOptions();
        var wnd = new QuadaRen.Views.VersionUpdateWindow("99.0.0", "- Faster sums.");
        wnd.Show();
        Assert.Equal("- Faster sums.", wnd.HistoryTextBox.Text);
        wnd.SkipCheckBox.IsChecked = true;
        // Cancel with the box ticked still stores the window's version as SkipNotificationVersion.
        wnd.CancelButton.Command!.Execute(null);
        Assert.Equal("99.0.0", AppOptions.Instance.SkipNotificationVersion);
        AppOptions.Instance = saved;
    }
}
