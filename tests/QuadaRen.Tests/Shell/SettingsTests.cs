using System;
using System.IO;
using System.Threading.Tasks;
using Avalonia.Headless.XUnit;
using QuadaRen.ViewModels;
using Xunit;

namespace QuadaRen.Tests.Shell;

/// <summary>Settings file round trip and the update-check throttle (shared statics: one class, run in turn).</summary>
public class SettingsTests
{
    private static async Task WithSettingsFolder(Func<string, Task> test)
    {
        var dir = Path.Combine(Path.GetTempPath(), "quadaren-shell-" + Guid.NewGuid().ToString("N"));
        var (app, calc, path) = (AppOptions.Instance, CalculatorOptions.Instance, App.SettingsPath);
        App.SettingsPath = dir;
        Utils.SetSettingsPath(dir);
        AppOptions.Instance = new AppOptions();
        CalculatorOptions.Instance = new CalculatorOptions();
        try
        {
            await test(dir);
        }
        finally
        {
            (AppOptions.Instance, CalculatorOptions.Instance, App.SettingsPath) = (app, calc, path);
            Utils.SetSettingsPath(path);
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
        }
    }

    [AvaloniaFact]
    public Task ChosenLayoutAndAngleUnitAreBackAfterANewLoad() => WithSettingsFolder(async dir =>
    {
        // The user picks a keypad layout and an angle unit on the calculator screen; both save the settings.
        var vm = new HomeViewModel();
        vm.LayoutSelectedCommand.Execute(nameof(SelectedLayout.Programmer));
        await vm.MenuItemAngleSelectedCommand.ExecuteAsync(nameof(AngleFormat.Radians));
        await App.SaveSettingsAsync(); // waits for any save still running
        Assert.True(File.Exists(Path.Combine(dir, "settings.json")));

        // A new start: fresh options, then the load the App does before the first window.
        AppOptions.Instance = new AppOptions();
        CalculatorOptions.Instance = new CalculatorOptions();
        App.LoadSettings();

        Assert.Equal(SelectedLayout.Programmer, AppOptions.Instance.CurrentLayout);
        Assert.Equal(AngleFormat.Radians, CalculatorOptions.Instance.DegreeFormat);
    });

    [AvaloniaFact]
    public Task UpdateCheckWaitsTwelveHoursUnlessForced() => WithSettingsFolder(_ =>
    {
        // Nothing listens on port 1, so a check that does start fails fast without leaving the machine.
        AppOptions.Instance.UpdateCheckUrl = "http://localhost:1/changes.txt";
        AppOptions.Instance.CheckForUpdates = true;
        var recent = DateTime.UtcNow - TimeSpan.FromHours(1);

        // A check started by UpdateHelper moves LastUpdateCheck at once.
        AppOptions.Instance.LastUpdateCheck = recent;
        App.CheckForUpdates(false);
        App.CheckForUpdates(true);
        Assert.Equal(recent, AppOptions.Instance.LastUpdateCheck);

        App.CheckForUpdates(true, true);
        Assert.NotEqual(recent, AppOptions.Instance.LastUpdateCheck);

        var old = DateTime.UtcNow - TimeSpan.FromHours(13);
        AppOptions.Instance.LastUpdateCheck = old;
        App.CheckForUpdates(false);
        Assert.NotEqual(old, AppOptions.Instance.LastUpdateCheck);

        // Automatic checks also need the option.
        AppOptions.Instance.CheckForUpdates = false;
        AppOptions.Instance.LastUpdateCheck = old;
        App.CheckForUpdates(false);
        Assert.Equal(old, AppOptions.Instance.LastUpdateCheck);
        return Task.CompletedTask;
    });
}
