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
using Tlumach;
using Xunit;

namespace QuadaRen.Tests.Translations;

// One class, so the tests that switch the shared culture run one after another.
public class TranslationTests
{
    // A second language is added the way a user adds one: a file in the Translations folder next to the executable.
    private static void DropFile(string name, string text)
    {
        var dir = Path.Combine(AppContext.BaseDirectory, "Translations");
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, name), text);
    }

    [Fact]
    public void CaptionsComeFromTheShippedEnglishFiles()
    {
        Assert.Equal("About", Strings.caption_about.CurrentValue);
        Assert.Equal("Monday", Strings.weekday_monday.GetValue(CultureInfo.InvariantCulture));
        Assert.Equal("lightblue", FunctionStrings.color_name_lightblue.GetValue(CultureInfo.InvariantCulture));
    }

    [Fact]
    public void PlaceholdersAreFilled()
    {
        Assert.Equal("The value of the constant \"pi\" cannot be changed.", Strings.message_CannotChangeConstantValue_S1.GetValue(new { name = "pi" }));
        Assert.Equal("corr expects arrays with the same number of elements (2 and 3).", ((BaseTranslationUnit)FunctionStrings.error_corr_different_elem_num).GetValue(2, 3));
    }

    [Fact]
    public void KeyMissingInACultureFallsBackToTheBaseFile()
    {
        DropFile("Strings_eo.toml", "caption_about = \"Pri\"\n");
        var cultures = TranslationManager.ListCultures(Strings.TranslationManager.ListTranslationFiles(typeof(Strings).Assembly, "strings"));
        Assert.Contains(cultures, c => c.Name == "eo");
        try
        {
            Strings.TranslationManager.CurrentCulture = new CultureInfo("eo");
            Assert.Equal("Pri", Strings.caption_about.CurrentValue);
            Assert.Equal("Cancel", Strings.caption_button_cancel.CurrentValue);
        }
        finally { Strings.TranslationManager.CurrentCulture = CultureInfo.InvariantCulture; }
    }

    [AvaloniaFact]
    public void CultureSwitchChangesABoundCaption()
    {
        DropFile("Strings_cy.toml", "caption_button_ok = \"Iawn\"\n");
        var ok = new PromptDialog().GetLogicalDescendants().OfType<Button>().First();
        Assert.Equal("OK", ok.Content);
        try
        {
            Strings.TranslationManager.CurrentCulture = new CultureInfo("cy");
            Assert.Equal("Iawn", ok.Content);
        }
        finally { Strings.TranslationManager.CurrentCulture = CultureInfo.InvariantCulture; }
        Assert.Equal("OK", ok.Content);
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
