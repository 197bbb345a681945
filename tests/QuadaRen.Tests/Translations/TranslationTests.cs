using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using Avalonia.LogicalTree;
using Avalonia.Threading;
using Avalonia.VisualTree;
using QuadaRen.ViewModels;
using QuadaRen.Translations;
using QuadaRen.Views;
using Xunit;

namespace QuadaRen.Tests.Translations;

public class TranslationTests
{
    // A second language is added the way a user adds one: a file in the Translations folder next to the executable.
    private static void DropFile(string name, string text)
    {
        var dir = Path.Combine(AppContext.BaseDirectory, "Translations");
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, name), text);
    }

    // Options -> Language goes through HomeView.UpdateAfterOptionsChange: texts the view model computes and the
    // function list already on screen must follow the new culture too.
    [AvaloniaFact]
    public void LanguageChosenInOptionsRefreshesComputedCaptionsAndTheFunctionList()
    {
        DropFile("Strings_ga.toml", "caption_selected_layout_simple_short = \"Simplí\"\n");
        DropFile("FunctionStrings_ga.toml", "description_abs = \"Luach iomlán\"\n");
        AppOptions.Instance = new AppOptions { CheckForUpdates = false };
        var window = App.CreateMainWindow();
        window.Show();
        var view = (HomeView)window.ViewHost.Content!;
        ((HomeViewModel)view.DataContext!).SelectedTabIndex = HomeViewModel.TabIndexFunctions;
        Dispatcher.UIThread.RunJobs();
        try
        {
            AppOptions.Instance.LanguageID = "ga";
            view.UpdateAfterOptionsChange();
            Dispatcher.UIThread.RunJobs();
            Assert.Equal("Simplí", view.LayoutSelector.Content);
            Assert.Contains(view.FunctionListBox.GetVisualDescendants().OfType<TextBlock>(), t => t.Text == "Luach iomlán");
        }
        finally
        {
            Strings.TranslationManager.CurrentCulture = FunctionStrings.TranslationManager.CurrentCulture = CultureInfo.InvariantCulture;
            AppOptions.Instance = new AppOptions();
            window.Close();
        }
    }
}
