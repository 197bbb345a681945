/*
 * Checks a text changelog on the web for a newer release on desktop builds. When it finds one, it
 * hands the version and release notes to the main view model on the UI thread.
 * CheckForUpdatesAsync downloads the file and requires a 200 status and a text/plain body. It then
 * uses GetVersion to read the first version heading, CheckVersion to compare it with the running
 * assembly, and ExtractHistory to cut the notes. Failures come back as ErrorOccurred rather than
 * as exceptions. The stored last-check time is first set twelve hours back and moves to the real
 * time only when a new version is reported.
 */
using System;
using System.Net;
using System.Reflection;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

using Avalonia.Threading;

namespace QuadaRen.Base;

/// <summary>
/// NoUpdates also covers non-desktop runs, a skipped version and a version that isn't newer.
/// </summary>
internal enum UpdateCheckResult { NoUpdates, ErrorOccurred, NewVersion }

internal static class UpdateHelper
{
    /// <summary>The manual check (About window) reports its outcome; the automatic one ignores it.</summary>
    public static Task<UpdateCheckResult> CheckForUpdatesAsync(bool manual) => CheckForUpdatesAsync(CancellationToken.None);


    public static async Task<UpdateCheckResult> CheckForUpdatesAsync(CancellationToken cancellationToken = default)
    {
        if (!Utils.IsDesktop)
        {
            return UpdateCheckResult.NoUpdates;
        }
        
        // Save current check time
        var checkTime = DateTime.UtcNow;

        //Change last check for the sake of code execution in the case of error or exception
        AppOptions.Instance.LastUpdateCheck = checkTime - TimeSpan.FromHours(12);

        using var httpClient = new HttpClient();

        HttpResponseMessage? response = null;
        try
        {
            // Uses the configured address when it is non-empty and a built-in default otherwise,
            // passing retryCount 1. A null response counts as an error.
            response = await Utils.SendHttpRequestAsync(
                                            httpClient, HttpMethod.Get,
                                            AppOptions.Instance.UpdateCheckUrl is { Length: > 0 } url ? url : "https://updates.example/calc/changes.txt",
                                            retryCount: 1,
                                            cancellationToken: cancellationToken);
            if (response == null)
            {
                return UpdateCheckResult.ErrorOccurred;
            }
        }
        catch (QuadaRenDebugError e)
        {
            App.ShowDebugError(e);
            return UpdateCheckResult.ErrorOccurred;
        }
        catch (Exception e)
        {
            App.ShowDebugError(e);
            return UpdateCheckResult.ErrorOccurred;
        }
        

        if (response.StatusCode != HttpStatusCode.OK)
        {
            App.ShowDebugError(new QuadaRenDebugError($"Update check returned status code '{response.StatusCode}'"));
            return UpdateCheckResult.ErrorOccurred;
        }

        string? contentType = string.Empty;
        // Only the first Content-Type value is read, and parameters after ';' are cut, so
        // "text/plain; charset=utf-8" passes as "text/plain". A missing header leaves the empty
        // string, which fails the check below, while a header with no values gives null.
        if (response.Content.Headers.TryGetValues("Content-Type", out var values))
        {
            var enumerator = values?.GetEnumerator();
            contentType = enumerator != null && enumerator.MoveNext() ? enumerator.Current : null;
        }
        if (contentType == null)
        {
            return UpdateCheckResult.ErrorOccurred;
        }
        
        int index = contentType.IndexOf(';');
        if (index >= 0)
        {
            contentType = contentType.Substring(0, index);
        }

        if (!contentType.Equals("text/plain", StringComparison.OrdinalIgnoreCase))
        {
            return UpdateCheckResult.ErrorOccurred;
        }

        var changesText = await response.Content.ReadAsStringAsync(cancellationToken);
        var newVersion = GetVersion(changesText);

        // A version the user chose to skip is treated as no update before any comparison.
        if (newVersion.Length == 0 || newVersion.Equals(AppOptions.Instance.SkipNotificationVersion))
        {
            return UpdateCheckResult.NoUpdates;
        }
        else
        {
            if (!CheckVersion(newVersion))
            {
                return UpdateCheckResult.NoUpdates;
            }
            var historyText = ExtractHistory(changesText);
            // Posting runs the view-model update on the UI thread whichever thread this
            // continuation is on.
            Dispatcher.UIThread.Post(() => {
                QuadaRen.ViewModels.MainViewModel.VersionUpdate(newVersion, historyText);
            });
        }

        //No need to check until half a day has passed
        AppOptions.Instance.LastUpdateCheck = checkTime;
        return UpdateCheckResult.NewVersion;
    }

    /// <summary>
    /// Returns the notes for versions newer than the running one. After removing carriage returns,
    /// it finds the line "Version &lt;AppVersion&gt;" and keeps the text before the last "\n---"
    /// separator that comes before that line. When either one is not found, the whole text is
    /// returned.
    /// </summary>
    public static string ExtractHistory(string changesText)
    {
        changesText = changesText.Replace("\r", String.Empty);
        int index = changesText.IndexOf("\nVersion " + App.AppVersion, StringComparison.OrdinalIgnoreCase);
        if (index > 1)
        {
            index = changesText.Substring(0, index - 1).LastIndexOf("\n---");
            if (index > 0)
            {
                return changesText.Substring(0, index - 1);
            }
        }
        return changesText;
    }
    
    /// <summary>
    /// Reads the first "Version " heading: the text after that 8-character word up to the next
    /// space (or the next newline when no space follows), with trailing non-digits removed. For
    /// example, "Version 2.3.1, new" gives "2.3.1,", which is trimmed to "2.3.1". An empty string
    /// means no usable version.
    /// </summary>
    public static string GetVersion(string changesText)
    {
        int index = changesText.IndexOf("Version ", StringComparison.OrdinalIgnoreCase);
        if (index == -1)
        {
            return String.Empty;
        }
        int endIndex = changesText.IndexOf(' ', index + 8);
        if (endIndex == -1)
        {
            endIndex = changesText.IndexOf('\n', index + 8);
        }
        if (endIndex == -1)
        {
            return String.Empty;
        }

        var versionFullText = changesText[(index + 8)..endIndex];
        if (versionFullText.Length == 0)
        {
            return String.Empty;
        }

        index = versionFullText.Length - 1;
        while ((index >= 0) && (!Char.IsDigit(versionFullText[index])))
        {
            index--;
        }
        if (index < 0)
        {
            return String.Empty;
        }

        return versionFullText.Substring(0, index + 1);
    }
    
    public static bool CheckVersion(string newVersionStr)
    {
        // Falls back to 1.0.0 when the entry assembly or its version is unavailable.
        var currVersion = Assembly.GetEntryAssembly()?.GetName().Version ?? new Version(1, 0, 0);
        Version? newVersion = null;
        if (!Version.TryParse(newVersionStr, out newVersion))
        {
            return false;
        }

        if (currVersion == null || newVersion == null)
        {
            return false;
        }
        
        return (newVersion.CompareTo(currVersion) > 0);
    }
}
