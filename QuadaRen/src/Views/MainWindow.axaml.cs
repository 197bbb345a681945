/*
 * Code-behind for the main calculator window, which decides whether it lives in the taskbar or the
 * tray according to AppOptions.TaskbarOrTray. Every WindowState change goes through
 * OnWindowStateChanged, which compares against _lastState to detect a restore, hides the window to
 * the tray on minimize unless the mode is AlwaysInTaskbar, saves StartMinimized and updates
 * IsMinimized/IsNotMinimized. Closing, Escape and the title-bar buttons all end in the same
 * minimize or hide paths. On macOS the native menus are built from MainViewModel commands once
 * that view model becomes the DataContext.
 */
using QuadaRen.Translations;
using QuadaRen.ViewModels;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Platform;
using Avalonia.Threading;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Timer = System.Timers.Timer;

namespace QuadaRen.Views;

public partial class MainWindow : Window
{
    #region Properties

    /// <summary>
    /// Set together with IsNotMinimizedProperty by OnWindowStateChanged. Both default to false, so
    /// the pair is only opposite once that method has run.
    /// </summary>
    public static readonly StyledProperty<bool> IsMinimizedProperty = 
        AvaloniaProperty.Register<MainWindow, bool>(nameof(IsMinimized), defaultValue: false);

    public static readonly StyledProperty<bool> IsNotMinimizedProperty =
        AvaloniaProperty.Register<MainWindow, bool>(nameof(IsNotMinimized), defaultValue: false);

    public bool IsMinimized
    {
        get => GetValue(IsMinimizedProperty);
        private set => SetValue(IsMinimizedProperty, value);
    }

    public bool IsNotMinimized
    {
        get => GetValue(IsNotMinimizedProperty);
        private set => SetValue(IsNotMinimizedProperty, value);
    }

    /// <summary>
    /// Assigned in the constructor, so it holds the most recently constructed window and is null
    /// before any window exists.
    /// </summary>
    internal static MainWindow? Instance { get; private set; }

    /// <summary>
    /// The state seen on the previous OnWindowStateChanged call. It starts at the enum default,
    /// Normal, so the first notification never counts as a restore.
    /// </summary>
    private WindowState _lastState;

    #endregion

    #region Constructor

    public MainWindow()
    {
        InitializeComponent();

        Instance = this;

        Title = Utils.AppTitle;

        // Fills the "name" placeholder for the About caption here, on every platform. The Hide and
        // Quit captions are only filled in SetupNativeMenu.
        Translations.Strings.caption_menu_about_name.CachePlaceholderValue("name", Utils.AppTitle);

        // On Windows the system frame is removed and the client area covers the whole window, so
        // the view draws its own title bar and TitleBar_PointerPressed provides the dragging.
        if (OperatingSystem.IsWindows())
        {
            // https://github.com/AvaloniaUI/Avalonia/discussions/14534#discussioncomment-8845405
            SystemDecorations = SystemDecorations.None;
            ExtendClientAreaToDecorationsHint = true;
            ExtendClientAreaChromeHints = ExtendClientAreaChromeHints.NoChrome;
            TransparencyLevelHint = [WindowTransparencyLevel.None];
        }
        // Only AlwaysInTray starts without a taskbar button; the other modes start with one.
        ShowInTaskbar = AppOptions.Instance.TaskbarOrTray != TaskbarBehavior.AlwaysInTray;

        KeyDown += MainWindow_KeyDown;
        Opened += MainWindow_Opened;
        Closing += MainWindow_Closing;
        Deactivated += MainWindow_Deactivated;
        DataContextChanged += MainWindow_DataContextChanged;

        // Routes every WindowState change, including minimizes from the OS, through
        // OnWindowStateChanged.
        this.GetObservable(WindowStateProperty).Subscribe(OnWindowStateChanged);
    }

    #endregion

    /// <summary>
    /// Builds a window menu (Calculator → Settings; Help → help page, website) and an application
    /// menu (About, Hide, Hide Others, Show All, Quit), all bound to MainViewModel commands. It
    /// replaces any menu already set on the window and the application.
    /// </summary>
    private void SetupNativeMenu(MainViewModel mainViewModel)
    {
        var itemCalculator = new NativeMenuItem { Header = Translations.Strings.caption_menu_calculator };
        var menuCalculator = new NativeMenu();
        var itemHelp = new NativeMenuItem { Header = Translations.Strings.caption_menu_help };
        var menuHelp = new NativeMenu();
        var itemSettings = new NativeMenuItem
        {
            Header = Translations.Strings.caption_menu_settings,
            Command = mainViewModel.SettingsCommand,
        };
        var itemHelpFile = new NativeMenuItem
        {
            Header = Translations.Strings.caption_menu_help,
            Command = mainViewModel.OpenHelpPageCommand,
        };
        var itemHomepage = new NativeMenuItem
        {
            Header = Translations.Strings.caption_menu_website,
            Command = mainViewModel.OpenHomePageCommand,
        };

        menuCalculator.Items.Add(itemSettings);
        menuHelp.Items.Add(itemHelpFile);
        menuHelp.Items.Add(itemHomepage);

        itemCalculator.Menu = menuCalculator;
        itemHelp.Menu = menuHelp;

        var mainMenu = new NativeMenu();
        mainMenu.Items.Add(itemCalculator);
        mainMenu.Items.Add(itemHelp);
        NativeMenu.SetMenu(this, mainMenu);

        // The application menu: Program turns off Avalonia's default items (About, Hide, Quit ...).
        Translations.Strings.caption_menu_hide_name.CachePlaceholderValue("name", Utils.AppTitle);
        Translations.Strings.caption_menu_quit_name.CachePlaceholderValue("name", Utils.AppTitle);
        var appMenu = new NativeMenu();
        appMenu.Items.Add(new NativeMenuItem { Header = Translations.Strings.caption_menu_about_name, Command = mainViewModel.AboutCommand });
        appMenu.Items.Add(new NativeMenuItemSeparator());
        appMenu.Items.Add(new NativeMenuItem { Header = Translations.Strings.caption_menu_hide_name, Command = mainViewModel.MacOSHideCommand });
        appMenu.Items.Add(new NativeMenuItem { Header = Translations.Strings.caption_menu_hide_others, Command = mainViewModel.MacOSHideOthersCommand });
        appMenu.Items.Add(new NativeMenuItem { Header = Translations.Strings.caption_menu_show_all, Command = mainViewModel.MacOSShowAllCommand });
        appMenu.Items.Add(new NativeMenuItemSeparator());
        appMenu.Items.Add(new NativeMenuItem { Header = Translations.Strings.caption_menu_quit_name, Command = mainViewModel.ExitApplicationCommand });
        // Setting the menu on the Application replaces the application menu, since Program turns
        // off Avalonia's default items.
        NativeMenu.SetMenu(Application.Current!, appMenu);
    }

    /// <summary>
    /// Async void, so callers never await it. Save failures are swallowed inside, and the property
    /// updates at the end run after the save completes.
    /// </summary>
    private async void OnWindowStateChanged(WindowState newState)
    {
        // Restore from minimized: leaving Minimized for Normal or Maximized.
        if (_lastState == WindowState.Minimized &&
            (newState == WindowState.Normal || newState == WindowState.Maximized))
        {
            if (AppOptions.Instance.TaskbarOrTray != TaskbarBehavior.AlwaysInTaskbar)
            {
                // Example: AlwaysInTray on Windows gives showTrayIcon = true, so the taskbar
                // button stays hidden and the tray icon shows. Any other non-taskbar mode, or
                // macOS, gives false, which shows the taskbar button and hides the tray icon.
                var showTrayIcon = !Utils.IsMacOS && AppOptions.Instance.TaskbarOrTray == TaskbarBehavior.AlwaysInTray;
                ShowInTaskbar = !showTrayIcon;
                if (((App)Application.Current!).TrayIcon is { } trayIcon)
                {
                    trayIcon.IsVisible = showTrayIcon;
                }
            }
            else
            {
                // In AlwaysInTaskbar mode a restore only puts the caret back in the expression
                // box. HomeView.Instance is asserted non-null here.
                HomeView.Instance!.ExpressionEdit.Focus();
            }
        }
        else if (newState == WindowState.Minimized &&
            AppOptions.Instance.TaskbarOrTray != TaskbarBehavior.AlwaysInTaskbar)
        {
            // Use the next messaging cycle to avoid 'IVisual instance is not in a valid state to show: NeedsEnqueueDraw' exception.
            Dispatcher.UIThread.Post(() =>
            {
                // Runs later at Background priority, so the window is hidden to the tray only
                // after the minimize itself has been processed.
                ShowInTaskbar = false;
                Hide();
                if (((App)Application.Current!).TrayIcon is { } trayIcon)
                {
                    trayIcon.IsVisible = true;
                }
            }, DispatcherPriority.Background);
        }

        // Persists whether the app should start minimized, except while App is still loading and
        // on macOS. Any exception from saving is ignored.
        if (!App.IsLoading && !Utils.IsMacOS)
        {
            try
            {
                AppOptions.Instance.StartMinimized = newState == WindowState.Minimized;
                await App.SaveSettingsAsync();
            }
            catch
            {
                // ignore
            }
        }

        // Updated only after the comparisons above, which need the previous state.
        _lastState = newState;

        IsMinimized = newState == WindowState.Minimized;
        IsNotMinimized = newState != WindowState.Minimized;
    }

    private void MainWindow_DataContextChanged(object? sender, EventArgs e)
    {
        // Other DataContext types are ignored, and menus are built only on macOS.
        if (DataContext is MainViewModel mainViewModel)
        {
            if (Utils.IsMacOS)
            {
                SetupNativeMenu(mainViewModel);
            }
        }
    }

    private void MainWindow_KeyDown(object? sender, KeyEventArgs e)
    {
        // Only a bare Escape counts; with Shift or any other modifier it falls through.
        if (e is {Key: Key.Escape, KeyModifiers: KeyModifiers.None})
        {
            if (!IsActive)
            {
                return;
            }
            // Acts only on the bubbling pass, after the focused control has seen the key.
            if (e.Route == RoutingStrategies.Bubble)
            {
                // Clearing takes priority. If the focused expression box had content that
                // ClearInput removed, the key is handled and stops here. For example, the first
                // Escape clears "2+3" and a second Escape (with EscapeHidesWindow) minimizes.
                if (AppOptions.Instance.EscapeClearsInput && HomeView.Instance is { ExpressionEdit.IsFocused: true } && HomeView.Instance.ClearInput())
                {
                    e.Handled = true;
                    return;
                }
                if (AppOptions.Instance.EscapeHidesWindow && Utils.IsDesktop)
                {
                    // Minimizing goes through OnWindowStateChanged, which may then hide the window
                    // to the tray.
                    WindowState = WindowState.Minimized;
                }
            }
        }
    }

    private void MainWindow_Opened(object? sender, EventArgs e)
    {
        // The tray icon is hidden at open unless the mode is AlwaysInTray.
        if (AppOptions.Instance.TaskbarOrTray != TaskbarBehavior.AlwaysInTray)
        {
            if (((App)Application.Current!).TrayIcon is { } trayIcon)
            {
                trayIcon.IsVisible = false;
            }
        }
    }

    /// <summary>
    /// When MinimizeOnClose is off, nothing is cancelled and the window closes normally.
    /// </summary>
    private async void MainWindow_Closing(object? sender, CancelEventArgs e)
    {
        if (AppOptions.Instance.MinimizeOnClose)
        {
            // The order is just to stop the Closing event processing.
            e.Cancel = true;
            // Use the next messaging cycle to avoid 'IVisual instance is not in a valid state to show: NeedsEnqueueDraw' exception.
            Dispatcher.UIThread.Post(() =>
            {
                // AlwaysInTaskbar keeps the taskbar button and just minimizes. Other modes hide
                // the window and show the tray icon instead, as a minimize does.
                if (AppOptions.Instance.TaskbarOrTray == TaskbarBehavior.AlwaysInTaskbar)
                {
                    ShowInTaskbar = true;
                    WindowState = WindowState.Minimized;
                }
                else
                {
                    ShowInTaskbar = false;
                    Hide();
                    if (((App)Application.Current!).TrayIcon is { } trayIcon)
                    {
                        trayIcon.IsVisible = true;
                    }
                }
            }, DispatcherPriority.Background);

            try
            {
                // A close that was turned into a hide also marks the next start as minimized. Save
                // failures are ignored.
                AppOptions.Instance.StartMinimized = true;
                await App.SaveSettingsAsync();
            }
            catch
            {
                // ignore
            }
        }
    }

    private void MainWindow_Deactivated(object? sender, EventArgs e)
    {
    }

    private void TitleBar_PointerPressed(object? sender, PointerPressedEventArgs e)
    {
        // Dragging applies only under a classic desktop lifetime that has a main window.
        if (Application.Current?.ApplicationLifetime is IClassicDesktopStyleApplicationLifetime {MainWindow: not null})
        {
            // Does not make sense on mobile.
            if (e.GetCurrentPoint(this).Properties.IsLeftButtonPressed)
            {
                // Starts an OS-driven move while the left button is held on the custom title bar.
                BeginMoveDrag(e);
            }
        }
    }

    public void Window_Minimize(object? sender, RoutedEventArgs e)
    {
        // Same path as the OS minimize: OnWindowStateChanged decides whether the window goes to
        // the tray.
        WindowState = WindowState.Minimized;
    }

    public void Window_Close(object? sender, RoutedEventArgs e)
    {
        // Goes through MainWindow_Closing, so with MinimizeOnClose set this hides or minimizes the
        // window instead of closing it.
        Close();
    }

    public async void Window_Help(object? sender, RoutedEventArgs e)
    {
        // Opens the help page through App.OpenExternalLinkAsync.
        await App.OpenExternalLinkAsync("https://calculator.example/help");
    }

    void Icon_PointerPressed(object? sender, PointerPressedEventArgs e)
    {
        // A left-button double click on the icon closes the window, with the same MinimizeOnClose
        // handling as the close button, and marks the event handled.
        if (e.GetCurrentPoint(this).Properties.IsLeftButtonPressed && e.ClickCount == 2)
        {
            Close();
            e.Handled = true;
        }
    }
}
