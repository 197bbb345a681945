/*
 * View model for the new-version dialog. The constructor fills the version placeholder of two
 * translated captions and picks a theme-specific info icon. Each command ends by invoking the
 * close callback: true after opening a link through MainViewModel.OpenExternalLinkAsync, and false
 * on cancel.
 */
using QuadaRen.Base;
using QuadaRen.Translations;
using CommunityToolkit.Mvvm.Input;
using System;
using System.Threading.Tasks;
using Tlumach;

namespace QuadaRen.ViewModels
{
	internal partial class VersionUpdateViewModel : OptionsBaseViewModel
	{
		private readonly Action<bool> _close;

		public static bool? SkipNewVersion { get; set; } = false;

		// Share the same window behaviours in OptionsWindow AvaloniaUI as well
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		internal static bool CustomTitleBarVisible
		{
			get
			{
				return OperatingSystem.IsWindows();
			}
		}

		public static bool StoreAvailable
		{
			get
			{
				return OperatingSystem.IsWindows() && false;
			}
		}

		/// <summary>
		/// Visible only when the store is available and the app is not running as a packaged
		/// install.
		/// </summary>
		public static bool StoreButtonVisible
		{
			get
			{
				return StoreAvailable && !InstallationDetector.IsRunningAsPackagedApp();
			}
		}

		public string QuadaRenImagePath { get; } = string.Empty;

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public VersionUpdateViewModel(string newVersion, Action<bool> close)
		{
			_close = close;

			// Each caption first caches the version value and then notifies, so text bound to it
			// refreshes with the new version in place.
			Strings.caption_new_version_available_ex.CachePlaceholderValue("version", newVersion);
			Strings.caption_new_version_available_ex.NotifyPlaceholdersUpdated();

			Strings.caption_skip_this_version.CachePlaceholderValue("version", newVersion);
			Strings.caption_skip_this_version.NotifyPlaceholdersUpdated();

			var theme = AppOptions.Instance.GetCurrentThemeKind();
			QuadaRenImagePath = "avares://QuadaRen/Assets/msbox_info_" + theme + ".svg";
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[RelayCommand]
		private async Task OpenStore()
		{
			await MainViewModel.OpenExternalLinkAsync("https://calc-app.example/");
			_close.Invoke(true);
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[RelayCommand]
		private async Task Confirm()
		{
			// The link launch is awaited before closing, so the dialog stays open until that call
			// finishes.
			if (InstallationDetector.IsRunningAsPackagedApp())
			{
				await MainViewModel.OpenExternalLinkAsync("https://calc-app.example/");
			}
			else
			{
				await MainViewModel.OpenExternalLinkAsync("https://calc-app.example");
			}
			_close.Invoke(true);
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[RelayCommand]
		private void Cancel()
		{
			_close.Invoke(false);
		}

	}
}
