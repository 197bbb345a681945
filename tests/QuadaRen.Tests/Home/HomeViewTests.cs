/*
 * Drives the real main window headless through typed text, Enter, button clicks and view-model
 * commands. It checks the editor text, the result box, the formats panel, the clipboard and the
 * message boxes. Open points settings at a new temporary folder, resets the shared options and the
 * last CalcModel result, and lets each test adjust AppOptions before the window reads them.
 * Dispose closes the window, restores the settings path and deletes the folder. Evaluation
 * finishes asynchronously, so tests poll with WaitFor for the expected text before asserting.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Input.Platform;
using Avalonia.LogicalTree;
using Avalonia.Threading;
using QuadaRen.ViewModels;
using QuadaRen.Views;
using Xunit;

namespace QuadaRen.Tests.Home;

/// <summary>The calculator screen as App builds it (main window, navigation, HomeView, HomeViewModel), driven by keys and clicks.</summary>
public class HomeViewTests : IDisposable
{
    /// <summary>Settings and history of these tests go to a temporary folder, dropped afterwards.</summary>
    public void Dispose()
    {
        // Dispose runs after every test; _window and _dir are still null if the test never called
        // Open.
        _window?.Close();
        // Settings go back to the App's path, undoing the temporary folder that Open set.
        Utils.SetSettingsPath(App.SettingsPath);
        if (_dir != null && Directory.Exists(_dir))
            Directory.Delete(_dir, true);
    }

    private MainWindow? _window;
    private string? _dir;

    private (MainWindow Window, HomeView View, HomeViewModel Vm) Open(Action<AppOptions>? options = null)
    {
        string dir = _dir = Path.Combine(Path.GetTempPath(), "quadaren-home-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        Utils.SetSettingsPath(dir);
        // AppOptions starts fresh with update checks off. The callback runs before the window
        // exists, so the view starts with the test's choices.
        AppOptions.Instance = new AppOptions { CheckForUpdates = false };
        options?.Invoke(AppOptions.Instance);
        // Degrees and a cleared result are set on shared instances, so one test's angle unit or
        // last result does not reach the next.
        CalculatorOptions.Instance.DegreeFormat = AngleFormat.Degrees;
        CalcModel.Instance.ClearLastResult();
        var window = _window = App.CreateMainWindow();
        window.Show();
        // RunJobs lets queued layout and binding work finish before the view is read.
        Dispatcher.UIThread.RunJobs();
        var view = (HomeView)window.ViewHost.Content!;
        return (window, view, (HomeViewModel)view.DataContext!);
    }

    internal static void WaitFor(Func<bool> done)
    {
        // Polls at most 200 times with 10 ms sleeps, about two seconds, running queued UI work
        // each time. It does not fail on timeout, so the assertion that follows reports any
        // failure.
        for (int i = 0; i < 200 && !done(); i++)
        {
            Dispatcher.UIThread.RunJobs();
            Thread.Sleep(10);
        }
        // A last run handles work queued by the final change.
        Dispatcher.UIThread.RunJobs();
    }

    internal static void Type(MainWindow window, HomeView view, string text)
    {
        // Focus goes to the editor first so the text lands there and not on a keypad button.
        view.ExpressionEdit.Focus();
        window.KeyTextInput(text);
        Dispatcher.UIThread.RunJobs();
    }

    internal static void Enter(MainWindow window)
    {
        window.KeyPress(Key.Enter, RawInputModifiers.None, PhysicalKey.Enter, null);
        window.KeyRelease(Key.Enter, RawInputModifiers.None, PhysicalKey.Enter, null);
    }

    /// <summary>
    /// Raises the click directly without a pointer, so the focus stays where it was.
    /// </summary>
    private static void Click(Button button) => button.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));

    /// <summary>Runs the key's bound command with its bound parameter, as a click does.</summary>
    private static void Press(CalcButton key) => key.Command!.Execute(key.CommandParameter);

    /// <summary>
    /// Single throws if no key, or more than one, has the name.
    /// </summary>
    private static CalcButton KeyOf(HomeView view, string name) =>
        view.KeypadHost.GetLogicalDescendants().OfType<CalcButton>().Single(b => b.Name == name);

    [AvaloniaFact]
    public void EnterEvaluatesIntoTheEditorAndTheResultBox()
    {
        var (window, view, _) = Open();
        Type(window, view, "2+3");
        Enter(window);
        // The editor gets " = 5" appended after the expression, while the result box shows the
        // value alone.
        WaitFor(() => view.ExpressionEdit.Text == "2+3 = 5");
        Assert.Equal("2+3 = 5", view.ExpressionEdit.Text);
        Assert.Equal("5", view.ResultTextBox.Text);
    }

    [AvaloniaFact]
    public void EqualsButtonEvaluatesAndDropsTrailingEqualSign()
    {
        var (window, view, _) = Open();
        // The trailing = typed here is dropped before evaluation.
        Type(window, view, "6*7=");
        Click(view.CalculateButton);
        WaitFor(() => view.ExpressionEdit.Text == "6*7 = 42");
        Assert.Equal("6*7 = 42", view.ExpressionEdit.Text);
        Assert.Equal("42", view.ResultTextBox.Text);
    }

    [AvaloniaFact]
    public void LiveResultShowsWhileTyping()
    {
        // With ShowIntermediateResult, the result box follows the typing while the editor keeps
        // the bare expression.
        var (window, view, _) = Open(o => o.ShowIntermediateResult = true);
        Assert.Equal(string.Empty, view.ResultTextBox.Text ?? string.Empty);
        Type(window, view, "12*3");
        WaitFor(() => view.ResultTextBox.Text == "36");
        Assert.Equal("36", view.ResultTextBox.Text);
        Assert.Equal("12*3", view.ExpressionEdit.Text);
    }

    /// <summary>A pointer press focuses what it lands on, if that can take the focus; then the key's command runs.</summary>
    private static void PointerClick(Button key)
    {
        // Focuses with the pointer method, as a real press would. A toggle flips its own IsChecked
        // here, because running its command does not.
        key.Focus(NavigationMethod.Pointer);
        key.Command?.Execute(key.CommandParameter);
        if (key is ToggleButton toggle)
            toggle.IsChecked = !toggle.IsChecked;
        Dispatcher.UIThread.RunJobs();
    }

    // Keypad keys leave the focus and the selection in the editor: Sin wraps the selected 30, and Enter
    // after the invert toggle calculates.
    [AvaloniaFact]
    public void KeypadKeysAndInvertKeyInsertText()
    {
        var (window, view, vm) = Open();
        // Switching layout rebuilds the keypad; RunJobs lets it appear before KeyOf searches it.
        vm.LayoutSelectedCommand.Execute("Scientific");
        Dispatcher.UIThread.RunJobs();
        var sin = KeyOf(view, "ButtonSINASIN");
        Assert.Equal("Sin", sin.Content);
        Type(window, view, "30");
        view.ExpressionEdit.SelectAll();
        // With 30 selected, Sin wraps the selection as its argument.
        PointerClick(sin);
        Assert.Equal("Sin(30)", view.ExpressionEdit.Text);
        // The invert toggle changes the same key's caption and inserted function to Asin. Text
        // already in the editor stays Sin(30).
        PointerClick(view.KeypadHost.GetLogicalDescendants().OfType<ToggleButton>().Single(b => b.Name == "ButtonInvert"));
        Assert.Equal("Asin", sin.Content);
        Assert.Equal("Asin", sin.Payload);
        Enter(window);
        // Evaluated in degrees, as Open set, Sin(30) is 0.5.
        WaitFor(() => view.ExpressionEdit.Text == "Sin(30) = 0.5");
        Assert.Equal("Sin(30) = 0.5", view.ExpressionEdit.Text);
    }

    [AvaloniaFact]
    public void FinancialInvertedMedianKeyGivesTheStandardDeviation()
    {
        var (window, view, vm) = Open();
        vm.LayoutSelectedCommand.Execute("Financial");
        Dispatcher.UIThread.RunJobs();
        // Inverted keys make the median key insert the standard deviation. For (1;3) the mean is 2
        // and the squared deviations sum to 1 + 1 = 2; dividing by n - 1 = 1 and taking the root
        // gives 1.414.
        vm.CurrentViewModel.ButtonsInverted = true;
        Press(KeyOf(view, "ButtonMEDSD"));
        Type(window, view, "(1;3)");
        Enter(window);
        WaitFor(() => view.ResultTextBox.Text is { Length: > 0 });
        Assert.StartsWith("1.414", view.ResultTextBox.Text);
        // No owned window means no error box appeared.
        Assert.Empty(window.OwnedWindows);
    }

    [AvaloniaFact]
    public void LayoutSwitchShowsTheProgrammerKeypad()
    {
        var (_, view, vm) = Open();
        vm.LayoutSelectedCommand.Execute("Programmer");
        Dispatcher.UIThread.RunJobs();
        Assert.IsType<ProgrammerLayout>(view.KeypadHost.GetLogicalDescendants().OfType<KeyLayoutBase>().Single());
        // The Programmer keypad shows a dot as its decimal key.
        Assert.Equal(".", KeyOf(view, "ButtonNumDecSep").Content);
        Assert.True(vm.FormatsTabVisible);
    }

    [AvaloniaFact]
    public void SineOfThirtyDegreesIsOneHalfAndRadiansRecalculate()
    {
        var (window, view, vm) = Open();
        Type(window, view, "Sin(30)");
        Enter(window);
        WaitFor(() => view.ExpressionEdit.Text == "Sin(30) = 0.5");
        Assert.Equal("Sin(30) = 0.5", view.ExpressionEdit.Text);
        Assert.Equal("0.5", view.ResultTextBox.Text);
        // Changing the angle unit recalculates the last expression: the sine of 30 radians is
        // about -0.988.
        vm.MenuItemAngleSelectedCommand.Execute("Radians");
        WaitFor(() => view.ResultTextBox.Text != "0.5");
        Assert.StartsWith("-0.988", view.ResultTextBox.Text);
    }

    [AvaloniaFact]
    public void FormatsPanelShowsMinusOneAsOneByte()
    {
        var (window, view, vm) = Open();
        // The size is chosen before evaluation. The value -1 then shows as one byte: FF, 1111 1111
        // and octal 377, while the decimal box keeps the signed -1.
        vm.FormatsSizeSelectedCommand.Execute("-1");
        Type(window, view, "-1");
        Enter(window);
        WaitFor(() => view.ExpressionEdit.Text == "-1 = -1");
        Assert.Equal("FF", view.HexTextBox.Text);
        Assert.Equal("1111 1111", view.BinaryTextBox.Text);
        Assert.Equal("377", view.OctalTextBox.Text);
        Assert.Equal("-1", view.DecimalTextBox.Text);
    }

    [AvaloniaFact]
    public void BackspaceRemovesTheResultAndClearEmptiesTheEditor()
    {
        var (window, view, _) = Open(o => o.BackspaceRemovesResult = true);
        Type(window, view, "2+3");
        Enter(window);
        WaitFor(() => view.ExpressionEdit.Text == "2+3 = 5");
        // With BackspaceRemovesResult, the first press removes the whole " = 5" part and the next
        // removes one character.
        Click(view.BackspaceButton);
        Assert.Equal("2+3", view.ExpressionEdit.Text);
        Click(view.BackspaceButton);
        Assert.Equal("2+", view.ExpressionEdit.Text);
        // Clear empties both the editor and the result box.
        Click(view.ClearButton);
        Assert.Equal(string.Empty, view.ExpressionEdit.Text);
        Assert.Equal(string.Empty, view.ResultTextBox.Text);
    }

    [AvaloniaFact]
    public void TypedBracketGetsItsClosingPartnerOnce()
    {
        var (window, view, _) = Open(o => o.ClosePairSymbols = true);
        // ClosePairSymbols inserts the partner and leaves the caret between the two, at index 1.
        Type(window, view, "(");
        Assert.Equal("()", view.ExpressionEdit.Text);
        Assert.Equal(1, view.ExpressionEdit.CaretIndex);
    }

    [AvaloniaFact]
    public void AutoCopyPutsExpressionAndResultOnTheClipboard()
    {
        var (window, view, vm) = Open(o => o.AutoCopyEnabled = true);
        // AutoCopyAll makes Enter copy the expression together with its result and show the toast.
        vm.AutoCopyAllCommand.Execute(null);
        Type(window, view, "2+2");
        Enter(window);
        WaitFor(() => view.ToastBorder.IsVisible);
        string? text = null;
        // The clipboard read completes later; the continuation sets text, and WaitFor polls for
        // it.
        window.Clipboard!.GetTextAsync().ContinueWith(t => text = t.Result);
        WaitFor(() => text is not null);
        Assert.Equal("2+2 = 4", text);
        Assert.True(view.ToastBorder.IsVisible);
    }
    [AvaloniaFact]
    public void ErrorPutsTheCaretAtTheErrorAndShowsABox()
    {
        var (window, view, _) = Open(o => o.ClosePairSymbols = true);
        // The second Type lands inside the brackets, giving (2+) with the operand after + missing.
        Type(window, view, "(");
        Type(window, view, "2+");
        Assert.Equal("(2+)", view.ExpressionEdit.Text);
        Enter(window);
        // The error opens an owned message box. The caret moves to index 3, just before the
        // closing bracket, and the result box stays empty.
        WaitFor(() => window.OwnedWindows.Count > 0);
        var box = window.OwnedWindows.OfType<MsBox.Avalonia.MsBoxWindow>().Single();
        Assert.Equal(3, view.ExpressionEdit.CaretIndex);
        Assert.Equal(string.Empty, view.ResultTextBox.Text);
        box.Close();
    }

    [AvaloniaFact]
    public void OutputFormatSwitchRewritesTheResult()
    {
        var (window, view, vm) = Open();
        Type(window, view, "255");
        Enter(window);
        WaitFor(() => view.ExpressionEdit.Text == "255 = 255");
        // Changing the output format rewrites both the result box and the result part of the
        // editor line.
        vm.MenuItemFormatSelectedCommand.Execute("Hex");
        WaitFor(() => view.ResultTextBox.Text == "0xFF");
        Assert.Equal("255 = 0xFF", view.ExpressionEdit.Text);
        vm.MenuItemFormatSelectedCommand.Execute("Binary");
        WaitFor(() => view.ResultTextBox.Text == "0b11111111");
        Assert.Equal("0b11111111", view.ResultTextBox.Text);
    }

    [AvaloniaFact]
    public void EnterAfterAResultKeepsOnlyTheResult()
    {
        var (window, view, _) = Open(o => o.EnterRemovesExpression = true);
        Type(window, view, "2+3");
        Enter(window);
        WaitFor(() => view.ExpressionEdit.Text == "2+3 = 5");
        // With EnterRemovesExpression, Enter on a finished line keeps only the result. A further
        // Enter evaluates that result again, giving "5 = 5".
        Enter(window);
        Assert.Equal("5", view.ExpressionEdit.Text);
        Enter(window);
        WaitFor(() => view.ExpressionEdit.Text == "5 = 5");
        Assert.Equal("5 = 5", view.ExpressionEdit.Text);
    }

    [AvaloniaFact]
    public void TypingAfterAResultReplacesTheResult()
    {
        var (window, view, _) = Open(o => o.TypingRemovesResult = true);
        Type(window, view, "2+3");
        Enter(window);
        WaitFor(() => view.ExpressionEdit.Text == "2+3 = 5");
        // With TypingRemovesResult, typing drops the " = 5" part and continues the expression,
        // giving 2+3*2 rather than 5*2.
        Type(window, view, "*2");
        Assert.Equal("2+3*2", view.ExpressionEdit.Text);
    }

    [AvaloniaFact]
    public void BracketWrapsTheSelection()
    {
        var (window, view, _) = Open(o => o.ClosePairSymbols = true);
        Type(window, view, "1+2");
        view.ExpressionEdit.SelectAll();
        // An opening bracket typed over a selection wraps it instead of replacing it.
        Type(window, view, "(");
        Assert.Equal("(1+2)", view.ExpressionEdit.Text);
    }

    [AvaloniaFact]
    public void PasteInsertsAndSelectsTheClipboardText()
    {
        var (window, view, _) = Open(o => o.SelectPastedText = true);
        // The set is not awaited; RunJobs lets it finish before Paste reads the clipboard.
        window.Clipboard!.SetTextAsync("7*6");
        Dispatcher.UIThread.RunJobs();
        Click(view.PasteButton);
        WaitFor(() => view.ExpressionEdit.Text == "7*6");
        // SelectPastedText leaves the pasted text selected.
        Assert.Equal("7*6", view.ExpressionEdit.SelectedText);
    }

    [AvaloniaFact]
    public void CopyMenuCopiesTheResultAndBecomesTheDefault()
    {
        var (window, view, vm) = Open(o => o.CopyAction = ResultAction.All);
        Type(window, view, "2+3");
        Enter(window);
        WaitFor(() => view.ExpressionEdit.Text == "2+3 = 5");
        // The copy flyout's second item copies the result alone. Choosing it also saves Result as
        // the CopyAction and checks its menu entry.
        var item = ((MenuFlyout)view.CopyButton.Flyout!).Items.OfType<MenuItem>().ElementAt(1);
        item.RaiseEvent(new RoutedEventArgs(MenuItem.ClickEvent));
        string? text = null;
        window.Clipboard!.GetTextAsync().ContinueWith(t => text = t.Result);
        WaitFor(() => text is not null);
        Assert.Equal("5", text);
        Assert.Equal(ResultAction.Result, AppOptions.Instance.CopyAction);
        Assert.True(vm.CopyResultChecked);
    }

    [AvaloniaFact]
    public void EscapeClearsTheEditor()
    {
        var (window, view, _) = Open(o => o.EscapeClearsInput = true);
        Type(window, view, "1+1");
        // Only the key press is sent, and with EscapeClearsInput that press alone clears the
        // editor.
        window.KeyPress(Key.Escape, RawInputModifiers.None, PhysicalKey.Escape, null);
        Assert.Equal(string.Empty, view.ExpressionEdit.Text);
    }

    [AvaloniaFact]
    public void LayoutWithoutFormatsTabShowsTheKeypad()
    {
        var (_, _, vm) = Open();
        // A tab index is set before the layout changes. After switching to Scientific, the keypad
        // panel shows and the formats panel is hidden.
        vm.SelectedTabIndex = 3;
        vm.LayoutSelectedCommand.Execute("Scientific");
        Dispatcher.UIThread.RunJobs();
        Assert.True(vm.KeypadTabPanelVisible);
        Assert.False(vm.FormatsTabPanelVisible);
    }
}
