/*
 * Opens the options, about and custom-functions pages from the calculator screen. It checks that
 * each page replaces the content of the window's ViewHost and that leaving it puts back the same
 * HomeView instance. The tasks from the Show methods are discarded unawaited, and RunJobs lets
 * each page appear before the ViewHost is read.
 */
using System.Linq;
using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using Avalonia.Interactivity;
using Avalonia.LogicalTree;
using Avalonia.Threading;
using QuadaRen.ViewModels;
using QuadaRen.Views;
using Xunit;

namespace QuadaRen.Tests.Platform;

/// <summary>The mobile/browser page path: without a desktop lifetime HomeView opens pages through App's NavigationService.</summary>
public class NavigationTests
{
    /// <summary>
    /// Runs queued UI work after the click, so any navigation the click starts has finished when
    /// this returns.
    /// </summary>
    private static void Click(Button button)
    {
        button.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
        Dispatcher.UIThread.RunJobs();
    }

    [AvaloniaFact]
    public void PagesOpenInTheViewHostAndGoBackHome()
    {
        var window = App.CreateMainWindow();
        window.Show();
        Dispatcher.UIThread.RunJobs();
        var home = Assert.IsType<HomeView>(window.ViewHost.Content);

        _ = home.ShowOptionsAsync();
        Dispatcher.UIThread.RunJobs();
        var options = Assert.IsType<OptionsView>(window.ViewHost.Content);
        // The Back button returns to the very HomeView that opened the page.
        Click(options.FindControl<Button>("BackButton")!);
        Assert.Same(home, window.ViewHost.Content);

        _ = home.ShowAboutAsync();
        Dispatcher.UIThread.RunJobs();
        var about = Assert.IsType<AboutView>(window.ViewHost.Content);
        // About shows the app title in a TextBlock's inlines and a Docs entry as plain text.
        Assert.Contains(about.GetLogicalDescendants().OfType<TextBlock>(), t => t.Inlines?.Text == Utils.AppTitle);
        Assert.Contains(about.GetLogicalDescendants().OfType<TextBlock>(), t => t.Text == "Docs");
        ((AboutViewModel)about.DataContext!).ConfirmCommand.Execute(null);
        Assert.Same(home, window.ViewHost.Content);

        _ = home.ShowCustomFunctionsAsync();
        Dispatcher.UIThread.RunJobs();
        var functions = Assert.IsType<CustomFunctionsView>(window.ViewHost.Content);
        Assert.IsType<CustomFunctionsViewModel>(functions.DataContext);
        // The last button in the page's logical tree is the one that leaves it.
        Click(functions.GetLogicalDescendants().OfType<Button>().Last());
        Assert.Same(home, window.ViewHost.Content);
    }
}
