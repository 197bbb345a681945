/*
 * View models for the options UI. The shared base holds the selected theme and its fixed list of
 * choices. The window variant receives a close callback and completes the dialog by passing true
 * for Confirm or false for Cancel. Static flags tell the view which option controls to show on the
 * current platform.
 */
using System;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;

namespace QuadaRen.ViewModels;

public partial class OptionsBaseViewModel : ViewModelBase
{
    [ObservableProperty] private string _selectedTheme;

    // Theme settings
    public ObservableCollection<string> AvailableThemes { get; } = new() { "Light", "Dark", "System" };

    public OptionsBaseViewModel()
    {
        // Starts on "Light", the first entry, until a caller sets another theme.
        SelectedTheme = AvailableThemes.First();
    }

    public static bool ThemesAvailable => false;

    public static bool SettingsPathAvailable => false;
}

public partial class OptionsViewViewModel : OptionsBaseViewModel
{
}

public partial class OptionsWindowViewModel : OptionsBaseViewModel
{
    /// <summary>
    /// Supplied by the creator of the window; the bool tells it whether the options were confirmed.
    /// </summary>
    private readonly Action<bool> _close;

    public OptionsWindowViewModel(Action<bool> close)
    {
        _close = close;
    }

    [RelayCommand]
    private void Confirm() => _close(true);

    [RelayCommand]
    private void Cancel() => _close(false);

    // The following propertiers are used to determine visibility of options controls
    internal static bool MainMenuVisible => OperatingSystem.IsWindows() || OperatingSystem.IsLinux();
    /// <summary>
    /// Same rule as MainMenuVisible: shown only on Windows and Linux.
    /// </summary>
    internal static bool TrayOptionVisible => OperatingSystem.IsWindows() || OperatingSystem.IsLinux();
}
