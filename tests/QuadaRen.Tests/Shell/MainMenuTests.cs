/*
 * Builds the main window as the App does and checks its menu: which items are visible, and that
 * the Settings and About items open their pages in the ViewHost by way of the HomeView. Items are
 * found by the command they are bound to, so the checks do not depend on captions.
 */
using System.Linq;
using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using Avalonia.LogicalTree;
using Avalonia.Threading;
using QuadaRen.ViewModels;
using QuadaRen.Views;
using Xunit;

namespace QuadaRen.Tests.Shell;

/// <summary>The main window's menu, built the way App builds it; without a desktop lifetime the pages open in its ViewHost.</summary>
public class MainMenuTests
{
    private static (MainWindow Window, MainViewModel Vm) Open()
    {
        var window = App.CreateMainWindow();
        window.Show();
        Dispatcher.UIThread.RunJobs();
        return (window, (MainViewModel)window.DataContext!);
    }

    /// <summary>
    /// Single fails if no menu item, or more than one, uses the command.
    /// </summary>
    private static MenuItem Item(MainWindow window, System.Windows.Input.ICommand command) =>
        window.GetLogicalDescendants().OfType<MenuItem>().Single(m => m.Command == command);

    [AvaloniaFact]
    public void MenuShowsItsItemsAndHidesCustomFunctions()
    {
        var (window, vm) = Open();
        Assert.IsType<HomeView>(window.ViewHost.Content);
        Assert.True(window.GetLogicalDescendants().OfType<Menu>().Single().IsVisible);
        // The custom functions item exists in the menu but is hidden.
        Assert.False(Item(window, vm.CustomFunctionsCommand).IsVisible);
        Assert.True(Item(window, vm.ExitApplicationCommand).IsVisible);
        Assert.True(Item(window, vm.OpenHelpPageCommand).IsVisible);
    }

    [AvaloniaFact]
    public void SettingsItemReachesTheHomeViewWhichOpensTheOptions()
    {
        var (window, vm) = Open();
        // The command passes through the main view model to the HomeView, which places an
        // OptionsView in the ViewHost.
        Item(window, vm.SettingsCommand).Command!.Execute(null);
        Dispatcher.UIThread.RunJobs();
        Assert.IsType<OptionsView>(window.ViewHost.Content);
    }

    [AvaloniaFact]
    public void AboutItemReachesTheHomeViewWhichOpensAbout()
    {
        var (window, vm) = Open();
        Item(window, vm.AboutCommand).Command!.Execute(null);
        Dispatcher.UIThread.RunJobs();
        Assert.IsType<AboutView>(window.ViewHost.Content);
    }
}
