/*
 * Runs the calculator screen headlessly as App.CreateMainWindow builds it, then checks memory
 * cells, variables, side-panel events and the history list with its history.json file. Each test
 * starts with Open, which makes a fresh AppOptions and a new temporary settings folder unless
 * sameFolder keeps the previous one. Dispose undoes what tests leave in the shared CalcModel and
 * option singletons, so the next test starts clean. Calc types an expression and presses Enter,
 * Cell runs one entry of a memory button's drop-down, and CloseBox reads and dismisses a message
 * box.
 */
using System;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Threading;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.Input;
using Avalonia.LogicalTree;
using Avalonia.Threading;
using Avalonia.VisualTree;
using MsBox.Avalonia;
using QuadaRen.Translations;
using QuadaRen.ViewModels;
using QuadaRen.Views;
using Xunit;

namespace QuadaRen.Tests.Memory;

/// <summary>Memory cells, variables, side panels and history on the calculator screen as App builds it.</summary>
public class MemoryHistoryTests : IDisposable
{
    /// <summary>
    /// Holds the window from the latest Open so Dispose can close it; an earlier window in the same
    /// test has to be closed by the test itself.
    /// </summary>
    private MainWindow? _window;
    /// <summary>
    /// The temporary settings folder made by Open, kept so a later Open with sameFolder points at
    /// the same folder.
    /// </summary>
    private string _dir = string.Empty;

    /// <summary>Closes the window and puts back what the tests change: cells, variables, options, settings folder.</summary>
    public void Dispose()
    {
        // The ten cells mc0 to mc9 live on the shared CalcModel.Instance, so a value stored by one
        // test would otherwise be seen by the next.
        _window?.Close();
        for (int i = 0; i <= 9; i++)
            CalcModel.Instance.SetVariable("mc" + i, 0);
        CalcModel.Instance.DeleteVariable("r");
        // One test turns C-style assignments on; turning them off keeps "=" from being read as an
        // assignment in later tests.
        CalculatorOptions.Instance.UseCStyleAssignments = false;
        // Open pointed the settings at its temporary folder, so App's own path is put back here.
        Utils.SetSettingsPath(App.SettingsPath);
    }

    private (MainWindow Window, HomeView View, HomeViewModel Vm) Open(Action<AppOptions>? options = null, bool sameFolder = false)
    {
        if (!sameFolder)
        {
            File.Delete(Path.Combine(App.SettingsPath, "history.json")); // the view reads history from there after its first options update
            // The "N" format gives the GUID as 32 hex digits with no dashes, so each Open gets its
            // own folder name.
            _dir = Path.Combine(Path.GetTempPath(), "quadaren-memory-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_dir);
            AppOptions.Instance = new AppOptions { CheckForUpdates = false };
            // The callback runs on the new options before the window is created, so a test can,
            // for example, show a side panel from the start.
            options?.Invoke(AppOptions.Instance);
        }
        // This also runs for sameFolder, which makes the reopened window read the history saved by
        // the previous one.
        Utils.SetSettingsPath(_dir);
        // Clearing the last result keeps a result from an earlier test from being stored by a
        // memory button; the no-result test relies on this.
        CalcModel.Instance.ClearLastResult();
        var window = _window = App.CreateMainWindow();
        window.Show();
        window.Activate();
        // Runs the queued dispatcher work so the view is built and bound before the caller touches
        // it.
        Dispatcher.UIThread.RunJobs();
        var view = (HomeView)window.ViewHost.Content!;
        return (window, view, (HomeViewModel)view.DataContext!);
    }

    private static void WaitFor(Func<bool> done) => Home.HomeViewTests.WaitFor(done);

    /// <summary>Types into the emptied editor and presses Enter.</summary>
    private static void Calc(MainWindow window, HomeView view, string text)
    {
        view.ExpressionEdit.Text = string.Empty;
        Home.HomeViewTests.Type(window, view, text);
        Home.HomeViewTests.Enter(window);
        // The wait ends when the editor shows " = " after a result or when any owned window such
        // as an error box opens, so Calc returns on both success and failure.
        WaitFor(() => view.ExpressionEdit.Text!.Contains(" = ") || window.OwnedWindows.Count > 0);
    }

    /// <summary>Runs "Cell n" of a memory button's drop-down (filled by PopulateMemoryMenus).</summary>
    private static void Cell(SplitButton button, int n)
    {
        // Entry n of the drop-down must be "Cell n"; the header is checked before the command
        // runs, so a menu in another order fails here.
        var item = (MenuItem)((MenuFlyout)button.Flyout!).Items[n]!;
        Assert.Equal("Cell " + n, item.Header);
        item.Command!.Execute(item.CommandParameter);
        Dispatcher.UIThread.RunJobs();
    }

    /// <summary>The text of the message box over the window, which is then closed.</summary>
    private static string CloseBox(MainWindow window)
    {
        WaitFor(() => window.OwnedWindows.OfType<MsBoxWindow>().Any());
        var box = window.OwnedWindows.OfType<MsBoxWindow>().Single();
        // MsBoxWindow builds a single SelectableTextBlock, for the message, so the first one found
        // holds the box's text.
        string text = box.GetLogicalDescendants().OfType<SelectableTextBlock>().First().Text!;
        box.Close();
        Dispatcher.UIThread.RunJobs();
        return text;
    }

    /// <summary>A variable as the editor would get it back.</summary>
    private static string? Cell(string name) =>
        CalcModel.Instance.GetValueAsText(CalcModel.Instance.GetVariable(name), new NumberFormatParameters { Target = FormatTarget.Reuse });

    [AvaloniaFact]
    public void MemoryButtonsAddSubtractReadAndClearACell()
    {
        var (window, view, _) = Open();
        // Trace: 7 plus an empty cell 3 gives 7; then 2 subtracted gives 5; reading cell 3 puts 5
        // in the emptied editor; storing the last result, 2, fills cell 1; clearing cell 3 makes
        // it 0.
        Calc(window, view, "7");
        Cell(view.ButtonMemoryPlus, 3);
        WaitFor(() => Cell("mc3") == "7");
        Assert.Equal("7", Cell("mc3"));
        Calc(window, view, "2");
        Cell(view.ButtonMemoryMinus, 3);
        WaitFor(() => Cell("mc3") == "5");
        Assert.Equal("5", Cell("mc3"));
        view.ExpressionEdit.Text = string.Empty;
        Cell(view.ButtonMemoryRead, 3);
        Assert.Equal("5", view.ExpressionEdit.Text);
        Cell(view.ButtonMemorySet, 1);
        Assert.Equal("2", Cell("mc1"));
        Cell(view.ButtonMemoryClear, 3);
        Assert.Equal("0", Cell("mc3"));
    }

    [AvaloniaFact]
    public void StoringWithoutAResultShowsTheNoResultBox()
    {
        var (window, view, _) = Open();
        // Nothing has been calculated since Open cleared the last result, so the store is refused
        // and cell 2 stays 0.
        Cell(view.ButtonMemorySet, 2);
        Assert.Equal(Strings.message_NoResultToStore, CloseBox(window));
        Assert.Equal("0", Cell("mc2"));
    }

    [AvaloniaFact]
    public void AddingAFloatToABigIntegerCellShowsTheTypeBox()
    {
        var (window, view, _) = Open();
        // Ten to the power 30 is held as a BigInteger; adding 1.5 is refused and the cell keeps
        // its exact value.
        var big = BigInteger.Pow(10, 30);
        CalcModel.Instance.SetVariable("mc4", big);
        Calc(window, view, "1.5");
        Cell(view.ButtonMemoryPlus, 4);
        Assert.Equal(Strings.message_CannotAddSubtractBigIntAndFloat, CloseBox(window));
        Assert.Equal(big, CalcModel.Instance.GetVariable("mc4"));
    }

    [AvaloniaFact]
    public void AssignmentListsTheVariableWhichInsertsAndDeletes()
    {
        // The memory panel is shown from the start so list elements are created for the variable.
        var (window, view, vm) = Open(o => o.MemorySidePanelVisible = true);
        Calc(window, view, "r := 2");
        Assert.Equal("r := 2 = 2", view.ExpressionEdit.Text);
        var item = vm.MemoryItems.Last();
        Assert.Equal("r", item.Name);
        window.UpdateLayout();
        // Scrolling the item into view between two layout passes makes its MemorySideListElement
        // exist before it is looked up.
        view.MemorySideListBox.ScrollIntoView(item);
        window.UpdateLayout();
        var element = view.MemorySideListBox.GetVisualDescendants().OfType<MemorySideListElement>().Single(e => e.DataContext == item);
        Assert.Contains(element.GetVisualDescendants().OfType<TextBlock>(), t => t.Text == "2");
        view.ExpressionEdit.Text = "10*";
        // With the caret after "10*", inserting the value gives "10*2", then inserting the name
        // appends r; the last choice is remembered in AppOptions as Name.
        view.ExpressionEdit.CaretIndex = 3;
        vm.MemoryInsertCommand.Execute(item);
        Assert.Equal("10*2", view.ExpressionEdit.Text);
        vm.MemoryInsertNameCommand.Execute(item);
        Assert.Equal("10*2r", view.ExpressionEdit.Text);
        Assert.Equal(MemoryAction.Name, AppOptions.Instance.MemoryInsertAction);
        vm.MemoryItemDeleteCommand.Execute(item);
        Dispatcher.UIThread.RunJobs();
        Assert.Null(CalcModel.Instance.GetVariable("r"));
    }

    [AvaloniaFact]
    public async System.Threading.Tasks.Task CStyleAssignmentWorksAndNullOrConstantNamesAreRefused()
    {
        var (_, _, vm) = Open();
        // Set after Open, so "r = 4" assigns r; the constant pi and null are refused with
        // different messages.
        CalculatorOptions.Instance.UseCStyleAssignments = true;
        vm.UserExpression = "r = 4";
        Assert.True(await vm.CalculateAsync(false));
        Assert.Equal("4", Cell("r"));
        vm.UserExpression = "pi = 3";
        Assert.False(await vm.CalculateAsync(false));
        Assert.Contains("\"pi\" cannot be changed", vm.LastError);
        vm.UserExpression = "null = 3";
        Assert.False(await vm.CalculateAsync(false));
        Assert.Equal(QuadaRen.Translations.Strings.message_CannotChangeValueOfNull.CurrentValue, vm.LastError);
    }

    [AvaloniaFact]
    public void MemoryListValueFollowsTheDisplayFormatOption()
    {
        var (_, _, vm) = Open();
        CalcModel.Instance.SetVariable("r", "text");
        var item = vm.MemoryItems.Single(i => i.Name == "r");
        // The value is read in Reuse form first; switching to Prettified must raise
        // PropertyChanged for DisplayValue, while InsertValue keeps the Reuse text.
        AppOptions.Instance.MemoryValueFormat = FormatTarget.Reuse;
        string reuse = item.DisplayValue;
        string? raised = null;
        item.PropertyChanged += (_, e) => raised = e.PropertyName;
        AppOptions.Instance.MemoryValueFormat = FormatTarget.Prettified;
        Assert.Equal(nameof(item.DisplayValue), raised);
        Assert.Equal(item.InsertValue, reuse);
        Assert.NotEqual(reuse, item.DisplayValue);
    }

    /// <summary>
    /// The view widens or narrows the desktop lifetime's main window by the panel on this event (seen in the
    /// started program: 405, 665, 965, 705, 405 pixels); a headless test app has no such lifetime.
    /// </summary>
    [AvaloniaFact]
    public void HidingOrShowingASidePanelAsksTheViewToResize()
    {
        var (_, view, vm) = Open();
        var events = new System.Collections.Generic.List<(SidePanel, bool)>();
        vm.SidePanelVisibility += (_, e) => events.Add((e.Panel, e.IsShown));
        // Fresh options start with the memory panel hidden; each setter then raises one event, in
        // the order the properties are set.
        Assert.False(view.MemoryPanel.IsVisible);
        vm.MemorySidePanelVisible = true;
        vm.HistorySidePanelVisible = true;
        vm.MemorySidePanelVisible = false;
        Assert.Equal(new[] { (SidePanel.Memory, true), (SidePanel.History, true), (SidePanel.Memory, false) }, events);
        Assert.True(AppOptions.Instance.HistorySidePanelVisible);
    }

    [AvaloniaFact]
    public void HistoryListsNewestFirstAndReusesCommentsAndDeletes()
    {
        var (window, view, vm) = Open(o => o.HistorySidePanelVisible = true);
        Calc(window, view, "10");
        Calc(window, view, "2+3");
        // The later calculation is listed first.
        Assert.Equal(new[] { "2+3", "10" }, vm.HistoryItems.Select(i => i.Expression));
        var top = vm.HistoryItems[0];
        // ItemDate holds the calculation time in the short "t" time format.
        Assert.Equal(DateTime.Now.ToString("t"), top.ItemDate);
        view.ExpressionEdit.Text = "1+";
        view.ExpressionEdit.CaretIndex = 2;
        // Reusing an entry inserts its expression in parentheses at the caret, so "1+" becomes
        // "1+(10)".
        vm.HistoryReuseCommand.Execute(vm.HistoryItems[1]);
        Assert.Equal("1+(10)", view.ExpressionEdit.Text);

        vm.HistoryItemCommentCommand.Execute(top);
        Dispatcher.UIThread.RunJobs();
        Assert.True(view.TextEditDialog.IsVisible);
        // KeyTextInput types into whichever control has focus, so the prompt box must be focused
        // first.
        WaitFor(() => view.TextEditDialog.PromptDialogTextBox.IsFocused);
        Assert.True(view.TextEditDialog.PromptDialogTextBox.IsFocused);
        window.KeyTextInput("my sum");
        // The first button of the dialog is taken as its confirm button.
        view.TextEditDialog.GetLogicalDescendants().OfType<Button>().First().Command!.Execute(null);
        Dispatcher.UIThread.RunJobs();
        Assert.False(view.TextEditDialog.IsVisible);
        Assert.Equal("my sum", top.Comment);
        string file = Path.Combine(Utils.GetApplicationDirectory(), "history.json");
        // The new comment must be written to history.json in the settings folder.
        WaitFor(() => File.Exists(file) && File.ReadAllText(file).Contains("my sum"));
        Assert.Contains("\"my sum\"", File.ReadAllText(file));
        Dispatcher.UIThread.RunJobs();
        var comment = view.HistorySideListBox.GetVisualDescendants().OfType<TextBlock>().Single(t => t.Text == "my sum");
        Assert.True(comment.IsVisible);

        vm.HistoryItemDeleteCommand.Execute(top);
        Dispatcher.UIThread.RunJobs();
        Assert.Equal("10", vm.HistoryItems.Single().Expression);
    }

    [AvaloniaFact]
    public void SecondaryResultAddsTheHexForm()
    {
        var (window, view, vm) = Open(o => o.ShowHexOrDecResultInHistory = true);
        Calc(window, view, "10");
        // Ten is shown with its hex form 0A in parentheses, with or without a 0x prefix; Result
        // keeps the plain "10".
        Assert.Matches(@"^10 \( (0x)?0A \) $", vm.HistoryItems[0].DisplayResult);
        Assert.Equal("10", vm.HistoryItems[0].Result);
    }

    [AvaloniaFact]
    public void HistoryIsSavedReadAfterARestartAndDeletedBySaveOffOrClear()
    {
        var (window, view, _) = Open();
        // The view's first options update makes App.SettingsPath the folder of settings and history.
        string file = Path.Combine(Utils.GetApplicationDirectory(), "history.json");
        File.Delete(file);
        Calc(window, view, "6*7");
        WaitFor(() => File.Exists(file));
        Assert.Contains("6*7", File.ReadAllText(file));
        // The first window is closed so the reopened one loads the history from the saved file
        // alone.
        window.Close();

        var (_, _, vm) = Open(sameFolder: true);
        WaitFor(() => vm.HistoryItems.Count > 0);
        Assert.Equal("6*7", vm.HistoryItems.Single().Expression);
        // The saved result of 6*7 comes back as 42.
        Assert.Equal("42", vm.HistoryItems[0].Result);

        // Turning saving off removes the file but keeps the list in memory.
        AppOptions.Instance.SaveHistory = false;
        vm.UpdateAfterOptionsChange();
        Assert.False(File.Exists(file));
        Assert.Single(vm.HistoryItems);
        AppOptions.Instance.SaveHistory = true;
        File.WriteAllText(file, "[]");
        // ClearHistoryNow deletes the file and empties the list, and is reset once used.
        HomeViewModel.ClearHistoryNow = true;
        vm.UpdateAfterOptionsChange();
        Assert.False(File.Exists(file));
        Assert.Empty(vm.HistoryItems);
        Assert.False(HomeViewModel.ClearHistoryNow);
    }
}
