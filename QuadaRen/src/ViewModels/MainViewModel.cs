/*
 * Main-window commands and helpers are exposed here for menus and the side menu. Most commands are
 * static and talk to other parts of the app only through WeakReferenceMessenger: each menu action
 * first sends SideMenuCloseMessage and then its own request message, so the side menu closes
 * before the requested page or dialog opens. The macOS commands forward a selector to the shared
 * NSApplication through MacOSNative. GetDebugMessageFromException builds readable error text,
 * including the parser position when the expression parser fails.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using QuadaRen.Services;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using CommunityToolkit.Mvvm.Input;

namespace QuadaRen.ViewModels;

using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;
using NCalc.Exceptions;
using Models;

public partial class MainViewModel : ViewModelBase
{
    /// <summary>
    /// Null when the parameterless constructor is used.
    /// </summary>
    private readonly INavigationService _nav;

    public MainViewModel()
    {
    }

    public MainViewModel(INavigationService nav)
    {
        _nav = nav;
    }

    /// <summary>
    /// Static and settable from outside, so every instance shares one keyboard service.
    /// </summary>
    public static ISoftKeyboardService KeyboardService { get; set; }

    /// <summary>
    /// True only on Windows or Linux, and only when the user option also allows the menu.
    /// </summary>
    public static bool MainMenuVisible => (OperatingSystem.IsWindows() ||
                                           OperatingSystem.IsLinux()) &&
                                          AppOptions.Instance.MainMenuVisible;
    internal static bool CustomFunctionsVisible => false;

    /// <summary>
    /// Builds the message, a newline, then the inner message and inner stack trace when there is an
    /// inner exception (the outer stack trace is then left out), otherwise the outer stack trace. A
    /// parser position is appended last, without a trailing newline.
    /// </summary>
    public static string GetDebugMessageFromException(Exception ex)
    {
        var sb = new StringBuilder(ex.Message);
        sb.AppendLine();
        if (ex.InnerException != null)
        {
            sb.AppendLine(ex.InnerException.Message);
            if (!string.IsNullOrEmpty(ex.InnerException.StackTrace))
            {
                sb.AppendLine(ex.InnerException.StackTrace);
            }
        }
        else
        {
            sb.AppendLine(ex.StackTrace);
        }
        {
            // The outer parser exception's position is used when its offset is positive; only when
            // it is not is the inner exception checked for a parser position with a positive
            // offset.
            if (ex is NCalcParserException parserException)
            {
                if (parserException.Position.Offset>0) {
                    sb.Append("Parser position: "+parserException.Position.ToString());
                }
                else{
                    if (ex.InnerException is NCalcParserException innerParserException)
                    {
                        if (innerParserException.Position.Offset>0) {
                            sb.Append("Parser position: "+innerParserException.Position.ToString());
                        }
                    }
                }
            }
        }
        return sb.ToString();
    }

    [RelayCommand]
    internal static void Settings()
    {
        // The close message goes first so the side menu is dismissed before the settings view is
        // requested.
        WeakReferenceMessenger.Default.Send(new SideMenuCloseMessage());
        WeakReferenceMessenger.Default.Send(new SettingsRequestedMessage());
    }

    [RelayCommand]
    internal static void CustomFunctions()
    {
        WeakReferenceMessenger.Default.Send(new SideMenuCloseMessage());
        WeakReferenceMessenger.Default.Send(new CustomFunctionsRequestedMessage());
    }

    [RelayCommand]
    public void MacOSHide()
    {
        // Each of these three commands sends one AppKit selector to the shared application object;
        // see MacOSNative.SendSelector.
        MacOSNative.SendSelector("hide:");
    }

    [RelayCommand]
    public void MacOSHideOthers()
    {
        MacOSNative.SendSelector("hideOtherApplications:");
    }

    [RelayCommand]
    public void MacOSShowAll()
    {
        MacOSNative.SendSelector("unhideAllApplications:");
    }

    [RelayCommand]
    internal static void About()
    {
        WeakReferenceMessenger.Default.Send(new SideMenuCloseMessage());
        WeakReferenceMessenger.Default.Send(new AboutRequestedMessage());
    }

    [RelayCommand]
    internal static async Task OpenHelpPage()
    {
        WeakReferenceMessenger.Default.Send(new SideMenuCloseMessage());
        await App.OpenExternalLinkAsync("https://calculator.example/help");
    }

    [RelayCommand]
    internal static async Task OpenHomePage()
    {
        WeakReferenceMessenger.Default.Send(new SideMenuCloseMessage());
        await App.OpenExternalLinkAsync("https://calculator.example");
    }

    [RelayCommand]
    internal static void ExitApplication()
    {
        // Does nothing under a lifetime that is not a classic desktop one, because only that
        // lifetime exposes Shutdown.
        if (Application.Current?.ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
            desktop.Shutdown();
    }

    /// <summary>
    /// Carries the new version and its history text to whichever recipient handles
    /// VersionUpdateMessage, after closing the side menu.
    /// </summary>
    internal static void VersionUpdate(string newVersion, string historyText)
    {
        WeakReferenceMessenger.Default.Send(new SideMenuCloseMessage());
        WeakReferenceMessenger.Default.Send(new VersionUpdateMessage(newVersion, historyText));
    }

    internal void UpdateAfterOptionsChange()
    {
        // MainMenuVisible is static and computed, so bindings re-read it only when this instance
        // raises the notification.
        OnPropertyChanged(nameof(MainMenuVisible));
    }
}
