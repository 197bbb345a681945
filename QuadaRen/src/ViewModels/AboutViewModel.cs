/*
 * Backs an about dialog by exposing the app's name and version text and homepage, plus commands to
 * check for updates, open a link and close the dialog. The creator supplies the close action
 * through the constructor, and the confirm command invokes it. Update results other than
 * no-updates and error show no message here.
 */
using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using QuadaRen;
using QuadaRen.Base;
using QuadaRen.Translations;
using MsBox.Avalonia;
using MsBox.Avalonia.Enums;

namespace QuadaRen.ViewModels;

internal partial class AboutViewModel : ViewModelBase
{
    #region Commands

    [RelayCommand]
    private async Task CheckForUpdates()
    {
        try
        {
            var result = await UpdateHelper.CheckForUpdatesAsync(true);
            if (result == UpdateCheckResult.NoUpdates)
            {
                await App.ShowMessageBoxAsync("QuadaRen", Strings.message_NoUpdatesFound, ButtonEnum.Ok, Icon.Info);
            }
            else if (result == UpdateCheckResult.ErrorOccurred)
            {
                await App.ShowMessageBoxAsync("QuadaRen", Strings.message_UpdateCheckFailed, ButtonEnum.Ok, Icon.Error);
            }
        }
        catch (Exception ex)
        {
            // Exceptions go to the app's debug error display instead of escaping the async
            // command.
            App.ShowDebugError(ex);
        }
    }

    [RelayCommand]
    private async Task OpenUri(object? uri) => await App.OpenExternalLinkAsync(uri?.ToString() ?? AppHomepage);

    [RelayCommand]
    private void Confirm()
    {
        _close();
    }

    #endregion

    #region Properties

    public static string AppNameVersion => App.AppNameVersion;

    /// <summary>
    /// Recomputed on every read, so it reflects the current platform and license state.
    /// </summary>
    public static string AppNameVersionEx => GetAppNameVersionEx();

    public static string AppHomepage => "https://www.vendor.example/calculator";

    #endregion

    #region Constructors

    public AboutViewModel(Action close)
    {
        _close = close;
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// On Windows, a packaged run gets the store suffix, and an unpackaged run with a store license
    /// service present gets the "no package" variant; every other case returns the plain name and
    /// version.
    /// </summary>
    private static string GetAppNameVersionEx()
    {
        if (OperatingSystem.IsWindows())
        {
            if (InstallationDetector.IsRunningAsPackagedApp())
            {
                return App.AppNameVersion + " (MS Store)";
            }
            else if (App.StoreLicenseService != null)
            {
                return App.AppNameVersion + " (MS Store, no package)";
            }
        }

        return App.AppNameVersion;
    }

    #endregion

    #region Private Variables

    private readonly Action _close;

    #endregion
}
