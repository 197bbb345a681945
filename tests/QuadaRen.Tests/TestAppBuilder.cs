using Avalonia;
using Avalonia.Headless;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
[assembly: Avalonia.Headless.AvaloniaTestApplication(typeof(QuadaRen.Tests.TestAppBuilder))]

namespace QuadaRen.Tests;

/// <summary>Runs the views headless on the program's own App.</summary>
public static class TestAppBuilder
{
    public static AppBuilder BuildAvaloniaApp()
    {
        // Tests never read or write the user's own settings.
        App.SettingsPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "quadaren-tests-" + System.Environment.ProcessId);
        System.Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", App.SettingsPath);
        return AppBuilder.Configure<App>()
        .UseSkia()
        .UseHeadless(new AvaloniaHeadlessPlatformOptions { UseHeadlessDrawing = false });
    }
}
