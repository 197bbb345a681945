/*
 * Main-window view model whose static commands drive app-level actions. Most of them send
 * SideMenuCloseMessage first, then either send a request message through the weak-reference
 * messenger or open a link through OpenExternalLinkAsync. Launcher and KeyboardService are static
 * slots that the window fills after it loads, so link opening does nothing until Launcher is set.
 * GetDebugMessageFromException turns an exception into diagnostic text. The three message classes
 * at the end carry no data; their type alone tells receivers what was requested.
 */
using QuadaRen.Services;
using QuadaRen.Models;
using QuadaRen.Base;
using Avalonia;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Platform.Storage;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using NCalc.Exceptions;
using System;
using System.Threading.Tasks;
using System.Text;

namespace QuadaRen.ViewModels
{
	public partial class MainViewModel : ViewModelBase
	{
		// this property are assigned later after MainWindow is loaded
		internal static ILauncher? Launcher { get; set; }
		private readonly INavigationService _nav;

		/// <summary>
		/// The border is one unit wide only when Utils.IsWindows10 reports true; everywhere else it
		/// is zero.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public static Thickness BorderThickness { get { return Thickness.Parse(Utils.IsWindows10() ? "1" : "0"); } }

		/// <summary>
		/// The menu shows only on Windows or Linux, and there only if the user option allows it.
		/// UpdateAfterOptionsChange raises this property so bindings recheck the option.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public static bool MainMenuVisible
		{
			get
			{
				return (OperatingSystem.IsWindows() || OperatingSystem.IsLinux()) && AppOptions.Instance.MainMenuVisible;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public static string AppTitle { get { return Utils.AppTitle; } }

		// Share the same window behaviours in OptionsWindow AvaloniaUI as well
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		internal static bool CustomTitleBarVisible
		{
			get
			{
				return OperatingSystem.IsWindows();
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		internal bool CustomFunctionsVisible { get { return false; } }

		// Implement keyboard service for binary function editor.
		// It is assigned by MainWindow
		public static ISoftKeyboardService? KeyboardService { get; set; }

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public MainViewModel()
		{
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public MainViewModel(INavigationService nav)
		{
			_nav = nav;
		}

		/// <summary>
		/// Blank input and an unassigned Launcher both return without effect. A string that Uri
		/// cannot parse is caught and ignored, so callers never see a format error.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public static async Task OpenExternalLinkAsync(string url)
		{
			if (string.IsNullOrWhiteSpace(url))
			{
				return;
			}

			if (Launcher == null)
			{
				return;
			}

			try
			{
				var uriString = new Uri(url);
				await Launcher.LaunchUriAsync(uriString);
			}
			catch (UriFormatException)
			{
				// url is not in a valid format
			}
		}

		/// <summary>
		/// Starts with the exception message on its own line. It then adds the inner exception's
		/// message and stack trace, or the outer stack trace when there is no inner exception. For
		/// NCalc parser errors it appends the outer position when its offset is above zero, and
		/// otherwise the inner parser exception's position if that offset is above zero. An offset
		/// of zero adds nothing.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public static string GetDebugMessageFromException(Exception ex)
		{

			StringBuilder message = new StringBuilder(ex.Message);
			message.AppendLine();
			if (ex.InnerException != null)
			{
				message.AppendLine(ex.InnerException.Message);
				if (!string.IsNullOrEmpty(ex.InnerException.StackTrace))
				{
					message.AppendLine(ex.InnerException.StackTrace);
				}
			}
			else
			{
				message.AppendLine(ex.StackTrace);
			}
			if (ex is NCalcParserException evalException)
			{
				if (evalException.Position.Offset > 0)
				{
					message.Append("Parser position: " + evalException.Position.ToString());
				}
				else
				{
					if (ex.InnerException is NCalcParserException parserException)
					{
						if (parserException.Position.Offset > 0)
						{
							message.Append("Parser position: " + parserException.Position.ToString());
						}
					}
				}
			}
			return message.ToString();
		}

		/// <summary>
		/// Sends the side-menu close message before the settings request, the same order the other
		/// menu commands use.
		/// </summary>
		[RelayCommand]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		internal static void Settings()
		{
			WeakReferenceMessenger.Default.Send(new SideMenuCloseMessage());
			WeakReferenceMessenger.Default.Send(new SettingsRequestedMessage());
		}

		[RelayCommand]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		internal static void CustomFunctions()
		{
			WeakReferenceMessenger.Default.Send(new SideMenuCloseMessage());
			WeakReferenceMessenger.Default.Send(new CustomFunctionsRequestedMessage());
		}

		[RelayCommand]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		internal static Task OpenHelpPage()
		{
			WeakReferenceMessenger.Default.Send(new SideMenuCloseMessage());
			return OpenExternalLinkAsync("https://calc-app.example/help");
		}

		[RelayCommand]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		internal static Task OpenHomePage()
		{
			WeakReferenceMessenger.Default.Send(new SideMenuCloseMessage());
			return OpenExternalLinkAsync("https://calc-app.example");
		}

		/// <summary>
		/// Shuts down only under a classic desktop lifetime. With any other lifetime, or no current
		/// application, the command does nothing.
		/// </summary>
		[RelayCommand]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		internal static void ExitApplication()
		{
			if (Avalonia.Application.Current?.ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
			{
				desktop.Shutdown();
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		internal static void VersionUpdate(string newVersion, string historyText)
		{
			WeakReferenceMessenger.Default.Send(new SideMenuCloseMessage());
			WeakReferenceMessenger.Default.Send(new VersionUpdateMessage(newVersion, historyText));
		}

		/// <summary>
		/// Re-raises MainMenuVisible because its value is recomputed from AppOptions on each read.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		internal void UpdateAfterOptionsChange()
		{
			OnPropertyChanged(nameof(MainMenuVisible));
		}
	}

	/// <summary>
	/// An empty message type whose type alone routes it through the messenger.
	/// </summary>
	internal class CustomFunctionsRequestedMessage
	{
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public CustomFunctionsRequestedMessage()
		{
		}
	}

	internal class SettingsRequestedMessage
	{
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public SettingsRequestedMessage()
		{
		}
	}

	internal class SideMenuCloseMessage
	{
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public SideMenuCloseMessage()
		{
		}
	}
}
