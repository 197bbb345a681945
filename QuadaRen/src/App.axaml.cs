using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Input.Platform;
using Avalonia.Markup.Xaml;
using Avalonia.Svg.Skia;
using Avalonia.Threading;
using Microsoft.Extensions.DependencyInjection;
using MsBox.Avalonia;
using MsBox.Avalonia.Dto;
using MsBox.Avalonia.Enums;
using QuadaRen.Base;
using QuadaRen.Services;
using QuadaRen.Translations;
using QuadaRen.ViewModels;
using QuadaRen.Views;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("QuadaRen.Tests")]

namespace QuadaRen;

public partial class App : Application
{
    /// <summary>The settings file: AppOptions and CalculatorOptions side by side.</summary>
    private sealed class SettingsFile
    {
        public AppOptions? AppOptions { get; set; }
        public CalculatorOptions? CalculatorOptions { get; set; }
    }

    private static readonly SemaphoreSlim _saveLock = new(1, 1);

    public static string AppName => Utils.AppTitle;
    public static string AppVersion => (typeof(App).Assembly.GetName().Version ?? new Version(1, 0, 0)).ToString(3);
    public static string AppNameVersion => $"{AppName} {AppVersion}";

    /// <summary>True until the settings are loaded and the main window is set up.</summary>
    public static bool IsLoading { get; private set; } = true;

    /// <summary>A custom settings folder; when empty the per-user application folder is used.</summary>
    public static string? SettingsPath { get; set; }

    public static JsonSerializerOptions SaveOptions { get; } = new() { WriteIndented = true };

    public static IClipboard? ClipboardService { get; set; }
    public static IToastService? ToastService { get; set; }

    /// <summary>A store licensing service exists only in store builds; none on this platform.</summary>
    public static object? StoreLicenseService => null;

    public TrayIcon? TrayIcon => Avalonia.Controls.TrayIcon.GetIcons(this) is { Count: > 0 } icons ? icons[0] : null;

    internal static string SettingsFilePath => Path.Combine(Utils.GetApplicationDirectory(), "settings.json");

    public override void Initialize()
    {
        AvaloniaXamlLoader.Load(this);
    }

    public override void OnFrameworkInitializationCompleted()
    {
        LoadSettings();
        ApplyLanguage();
        ThemeHelper.Attach(this);
        MsBoxWindow.ButtonCaption = r => r switch
        {
            ButtonResult.Yes => Strings.caption_button_yes,
            ButtonResult.No => Strings.caption_button_no,
            ButtonResult.Cancel => Strings.caption_button_cancel,
            _ => Strings.caption_button_ok,
        };
        DataContext = new AppViewModel();

        if (ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
        {
            var window = CreateMainWindow();
            desktop.MainWindow = window;
            if (AppOptions.Instance.StartMinimized && !Utils.IsMacOS)
                window.WindowState = WindowState.Minimized;
        }
        IsLoading = false;
        base.OnFrameworkInitializationCompleted();
    }

    /// <summary>
    /// Builds the main window: its view model, the navigation service over its ViewHost with the
    /// view models from a service provider, and the home view.
    /// </summary>
    internal static MainWindow CreateMainWindow()
    {
        var window = new MainWindow();
        NavigationService? nav = null;
        var services = new ServiceCollection()
            .AddSingleton<HomeViewModel>()
            .AddTransient<OptionsViewViewModel>()
            .AddTransient(_ => new AboutViewModel(() => nav?.GoBack()))
            .AddTransient<CustomFunctionsViewModel>()
            .BuildServiceProvider();
        nav = new NavigationService(window.ViewHost, services);
        window.DataContext = new MainViewModel(nav);
        ClipboardService = window.Clipboard;
        nav.NavigateToHome(false);
        ToastService = HomeView.Instance;
        return window;
    }

    /// <summary>Reads settings.json (if any) into AppOptions.Instance and CalculatorOptions.Instance.</summary>
    internal static void LoadSettings()
    {
        if (!string.IsNullOrEmpty(SettingsPath))
            Utils.SetSettingsPath(SettingsPath);
        if (Utils.IsBrowser || !File.Exists(SettingsFilePath))
            return;
        try
        {
            var settings = JsonSerializer.Deserialize<SettingsFile>(File.ReadAllText(SettingsFilePath));
            if (settings?.AppOptions != null)
                AppOptions.Instance = settings.AppOptions;
            // CalcModel's first use replaces CalculatorOptions.Instance; it must come before the loaded options.
            _ = CalcModel.Instance;
            if (settings?.CalculatorOptions != null)
                CalculatorOptions.Instance = settings.CalculatorOptions;
        }
        catch (Exception ex)
        {
            ShowDebugError(ex);
        }
    }

    public static async Task SaveSettingsAsync()
    {
        if (Utils.IsBrowser)
            return;
        var text = JsonSerializer.Serialize(
            new SettingsFile { AppOptions = AppOptions.Instance, CalculatorOptions = CalculatorOptions.Instance }, SaveOptions);
        await _saveLock.WaitAsync();
        try
        {
            await File.WriteAllTextAsync(SettingsFilePath, text);
        }
        catch (Exception ex)
        {
            ShowDebugError(ex);
        }
        finally
        {
            _saveLock.Release();
        }
    }

    /// <summary>Runs an asynchronous action to its end on a pool thread and waits for it.</summary>
    public static void RunSync(Func<Task> action) => Task.Run(action).GetAwaiter().GetResult();

    /// <summary>"(default)" and unknown names give the base (invariant) texts.</summary>
    private static void ApplyLanguage()
    {
        CultureInfo culture;
        try
        {
            culture = AppOptions.Instance.LanguageID != "(default)" ? new(AppOptions.Instance.LanguageID) : CultureInfo.InvariantCulture;
        }
        catch (CultureNotFoundException)
        {
            culture = CultureInfo.InvariantCulture;
        }
        Strings.TranslationManager.CurrentCulture = culture;
        FunctionStrings.TranslationManager.CurrentCulture = culture;
    }

    /// <summary>
    /// Shows a modal message box (over owner, by default the main window) and returns the button pressed;
    /// Escape or closing the box gives Cancel.
    /// </summary>
    public static Task<ButtonResult> ShowMessageBoxAsync(string caption, string text, ButtonEnum buttons, Icon icon, Window? owner = null)
    {
        var vm = new MsBoxQuadaRenViewModel(new MessageBoxStandardParams
        {
            ContentTitle = caption, ContentMessage = text, ButtonDefinitions = buttons, Icon = icon,
        });
        Control? image = vm.QuadaRenHasIcon
            ? new Image { Source = new SvgImage { Source = SvgSource.Load(vm.QuadaRenImagePath, null) } }
            : null;
        var box = new MsBoxWindow(vm, image, MsBoxQuadaRenViewModel.BorderThickness) { Padding = vm.Padding };
        return box.ShowAsync(owner ?? MainWindow.Instance);
    }

    /// <summary>Errors the user can't act on: traced, and shown only with the ShowErrorsForDebug option.</summary>
    public static void ShowDebugError(Exception ex)
    {
        Trace.WriteLine(ex);
        if (AppOptions.Instance.ShowErrorsForDebug)
            Dispatcher.UIThread.Post(async () => await ShowMessageBoxAsync(
                AppName, MainViewModel.GetDebugMessageFromException(ex), ButtonEnum.Ok, Icon.Error));
    }

    /// <summary>Opens a URL with the system launcher; blank or malformed URLs are ignored.</summary>
    public static async Task OpenExternalLinkAsync(string url)
    {
        if (string.IsNullOrWhiteSpace(url))
            return;
        var launcher = TopLevel.GetTopLevel(MainWindow.Instance)?.Launcher;
        if (launcher == null)
            return;
        try
        {
            await launcher.LaunchUriAsync(new Uri(url));
        }
        catch (UriFormatException)
        {
            // url is not in a valid format
        }
    }

    /// <summary>
    /// Starts an update check unless one ran within 12 hours (force skips that wait); automatic
    /// checks (manual false) also need the CheckForUpdates option.
    /// </summary>
    public static void CheckForUpdates(bool manual, bool force = false)
    {
        if (!manual && !AppOptions.Instance.CheckForUpdates)
            return;
        if (!force && DateTime.UtcNow - AppOptions.Instance.LastUpdateCheck < TimeSpan.FromHours(12))
            return;
        _ = UpdateHelper.CheckForUpdatesAsync();
    }
}
