/*
 * Window commands for the desktop app. Each command looks up the classic desktop lifetime and does
 * nothing when that lifetime is absent; show and hide also do nothing when there is no main
 * window. Showing restores and focuses the main window and reapplies the taskbar option, hiding
 * only minimizes it, and exiting shuts the lifetime down.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace QuadaRen.ViewModels
{
    public partial class AppViewModel : ObservableObject
    {
        [RelayCommand]
        internal void ShowMainWindow()
        {
            // restore program from minimized state
            if ((Application.Current?.ApplicationLifetime as IClassicDesktopStyleApplicationLifetime) is { } lifetime
                && lifetime.MainWindow is not null)
            {
                ((WindowBase)lifetime.MainWindow).Show();
                // Setting Normal after Show clears a minimized state before Activate gives the
                // window focus.
                lifetime.MainWindow.WindowState = WindowState.Normal;
                ((WindowBase)lifetime.MainWindow).Activate();

                // The taskbar entry is hidden only for AlwaysInTray; every other TaskbarBehavior
                // keeps it.
                lifetime.MainWindow.ShowInTaskbar = AppOptions.Instance.TaskbarOrTray != TaskbarBehavior.AlwaysInTray;
            } 
        }

        [RelayCommand]
        private void HideMainWindow()
        {
            // minimize program to background
            if ((Application.Current?.ApplicationLifetime as IClassicDesktopStyleApplicationLifetime) is { } lifetime
                && lifetime.MainWindow is not null)
            {
                // Only the state changes here; the window stays shown and ShowInTaskbar is left as
                // it was.
                lifetime.MainWindow.WindowState = WindowState.Minimized;
            }
        }

        [RelayCommand]
        private void ExitApplication()
        {
            if ((Application.Current?.ApplicationLifetime as IClassicDesktopStyleApplicationLifetime) is { } lifetime)
            {
                lifetime.Shutdown();
            }
        }
    }
}
