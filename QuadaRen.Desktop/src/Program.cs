/*
 * Runs the Avalonia desktop app, and on Windows brackets the run with starting and stopping the
 * main process id publisher; the builder sets per-monitor DPI, macOS menu options, the Inter font
 * and warning-level trace logging.
 */
using Avalonia;
using Avalonia.Logging;
using Avalonia.Native;
using System;
using QuadaRen.Base;

namespace QuadaRen.Desktop;

public static class Program
{
    [STAThread]
    public static void Main(string[] args)
    {
        if (OperatingSystem.IsWindows())
        {
            MainProcessIdPublisher.Start();
        }
        // Blocks until the desktop lifetime ends, so the Windows stop below runs only after the
        // app has closed.
        BuildAvaloniaApp()
            .StartWithClassicDesktopLifetime(args);
        if (OperatingSystem.IsWindows())
        {
            MainProcessIdPublisher.Stop();
        }

    }

    public static AppBuilder BuildAvaloniaApp()
    {
        // Force .SVG reading
        GC.KeepAlive(typeof(Avalonia.Svg.Skia.SvgImageExtension).Assembly);

        // Force windows use DPI
        var builder = AppBuilder.Configure<App>()
            .UsePlatformDetect()
            .With(new Win32PlatformOptions()
            {
                DpiAwareness = Win32DpiAwareness.PerMonitorDpiAware
            });

        // Windows options are set above; the macOS options here turn off the default application
        // menu items.
        return builder
                .With(new MacOSPlatformOptions
                {
                    DisableDefaultApplicationMenuItems = true
                })
                .WithInterFont()
                .LogToTrace(LogEventLevel.Warning);
    }
}
