/*
 * Application-level commands that act on the desktop main window. ShowMainWindow restores and
 * focuses it and reapplies the taskbar option, HideMainWindow minimizes it, Settings brings the
 * window up before opening settings, and ExitApplication hands off to MainViewModel.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Controls.Primitives;
using Avalonia.Media;
using Avalonia.Styling;
using QuadaRen.Views;


namespace QuadaRen.ViewModels;

public partial class AppViewModel : ObservableObject
{
    [RelayCommand]
    internal static void ShowMainWindow()
    {
        // Does nothing unless the app runs under a classic desktop lifetime whose main window is a
        // MainWindow.
        if (Application.Current?.ApplicationLifetime is IClassicDesktopStyleApplicationLifetime lifetime
            && lifetime.MainWindow is MainWindow mainWindow)
        {
            mainWindow.Show();
            // Show alone leaves a minimized window minimized, so the state is reset to Normal
            // before Activate brings it forward.
            mainWindow.WindowState = WindowState.Normal;
            mainWindow.Activate();

            // The taskbar entry is hidden only when the option is AlwaysInTray.
            mainWindow.ShowInTaskbar = AppOptions.Instance.TaskbarOrTray != TaskbarBehavior.AlwaysInTray;
        }
    }

    [RelayCommand]
    private static void HideMainWindow()
    {
        if (Application.Current?.ApplicationLifetime is IClassicDesktopStyleApplicationLifetime lifetime
            && lifetime.MainWindow is MainWindow mainWindow)
        {
            // The window is minimized rather than closed, so ShowMainWindow can restore the same
            // instance.
            mainWindow.WindowState = WindowState.Minimized;
        }
    }

    [RelayCommand]
    private static void Settings()
    {
        // The window is shown first so that settings open on a visible window.
        ShowMainWindow();
        MainViewModel.Settings();
    }

    [RelayCommand]
    private static void ExitApplication() => MainViewModel.ExitApplication();
}
