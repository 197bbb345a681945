/*
 * View models for the options screen and window. The base class offers a fixed list of theme names
 * with the first one preselected, plus static window chrome values. The window variant adds
 * title-bar and menu visibility, and Confirm and Cancel commands. These report the outcome through
 * the callback passed to its constructor: true for confirm, false for cancel.
 */
using QuadaRen.Base;
using QuadaRen.Services;
using Avalonia;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace QuadaRen.ViewModels
{
	public partial class OptionsBaseViewModel : ObservableObject
	{
		public ObservableCollection<string> AvailableThemes { get; } = new()
		{
			"Light", "Dark", "System"
		};

		[ObservableProperty]
		private string _selectedTheme;

		public OptionsBaseViewModel()
		{
			// SelectedTheme starts as Light, the first entry, so it is non-null once construction
			// finishes.
			SelectedTheme = AvailableThemes.First();
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public static Thickness BorderThickness { get { return Thickness.Parse(Utils.IsWindows10() ? "1" : "0"); } }

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public static string AppTitle { get { return Utils.AppTitle; } }

		public bool ThemesAvailable { get { return false; } }
		public bool SettingsPathAvailable { get { return false; } }
	}

	public partial class OptionsViewViewModel : OptionsBaseViewModel
	{
	}

	public partial class OptionsWindowViewModel : OptionsBaseViewModel
	{
		private readonly Action<bool> _close;

		/// <summary>
		/// Hides the base class's static BorderThickness with the same rule: one unit only when
		/// Utils.IsWindows10 reports true.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public static Thickness BorderThickness { get { return Thickness.Parse(Utils.IsWindows10() ? "1" : "0"); } }

		// Share the same window behaviours in OptionsWindow AvaloniaUI as well
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		internal static bool CustomTitleBarVisible
		{
			get
			{
				return OperatingSystem.IsWindows();
			}
		}

		/// <summary>
		/// Unlike MainViewModel.MainMenuVisible, this ignores the user option and depends only on
		/// the operating system.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		internal static bool MainMenuVisible
		{
			get
			{
				return OperatingSystem.IsWindows() || OperatingSystem.IsLinux();
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public static string AppNameVersion { get { return App.AppNameVersion; } }

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public OptionsWindowViewModel(Action<bool> close)
		{
			_close = close;
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[RelayCommand]
		private void Confirm()
		{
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
