/*
 * Backs a dialog that announces a newer version and offers to open the store page or the website,
 * or to dismiss it. The constructor fills the version into two localized captions and notifies
 * them so bound text refreshes, then picks an info icon that matches the current theme. Each
 * command ends by calling the close callback: true after a link was opened, false on cancel.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using QuadaRen.Translations;
using System;
using System.Threading.Tasks;

namespace QuadaRen.ViewModels
{
    internal partial class VersionUpdateViewModel : ViewModelBase
    {
        readonly Action<bool> _close;

        public string QuadaRenImagePath { get; } = string.Empty;
        public static bool? SkipNewVersion { get; set; } = false;
        public static bool StoreAvailable => OperatingSystem.IsWindows();
        /// <summary>
        /// The store button shows only on Windows and only when the app is not running as a
        /// packaged app.
        /// </summary>
        public static bool StoreButtonVisible => StoreAvailable && !InstallationDetector.IsRunningAsPackagedApp();

        public VersionUpdateViewModel(string newVersion, Action<bool> close)
        {
            _close = close;

            Strings.caption_new_version_available_ex.CachePlaceholderValue("version", newVersion);
            Strings.caption_new_version_available_ex.NotifyPlaceholdersUpdated();
            Strings.caption_skip_this_version.CachePlaceholderValue("version", newVersion);
            Strings.caption_skip_this_version.NotifyPlaceholdersUpdated();

            string theme = ThemeHelper.GetCurrentThemeKind();
            QuadaRenImagePath = $"avares://QuadaRen/Assets/msbox_info_{theme}.svg";
        }

        [RelayCommand]
        private async Task OpenStore()
        {
            await App.OpenExternalLinkAsync("ms-windows-store://pdp/?productid=YOUR_STORE_PRODUCT_ID");
            _close.Invoke(true);
        }

        [RelayCommand]
        private async Task Confirm()
        {
            // Opens the store page when a store license service exists and the website otherwise;
            // the link is awaited before the dialog closes.
            await App.OpenExternalLinkAsync(App.StoreLicenseService != null ? "ms-windows-store://pdp/?productid=YOUR_STORE_PRODUCT_ID" : "https://calculator-vendor.example/quadaren");
            _close.Invoke(true);
        }

        [RelayCommand]
        private void Cancel() => _close.Invoke(false);
    }
}
