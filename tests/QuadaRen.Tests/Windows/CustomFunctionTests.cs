/*
 * Headless Avalonia tests of custom functions and the Functions tab. The first test writes one
 * good and one broken .abcf file into a fresh temp folder and points AppOptions at it. It then
 * loads them through HomeViewModel and checks the loader's counters and error position, the
 * description and parameters from FunctionInfoViewModel, evaluation through CalcModel, and list
 * filtering. The second test drives the main window with headless mouse and keyboard input. Both
 * replace the static AppOptions.Instance, CalcModel.Instance and FunctionItem.FilterText and reset
 * them in finally, so later tests do not inherit them.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.Input;
using Avalonia.Threading;
using Avalonia.VisualTree;
using QuadaRen.Functions;
using QuadaRen.ViewModels;
using QuadaRen.Views;
using Xunit;

namespace QuadaRen.Tests.Windows;

// *.abcf files in the custom-functions folder are loaded at start (HomeViewModel.LoadCustomFunctionsAsync),
// listed, described and callable; a broken file is logged with its line and column.
public class CustomFunctionTests
{
    /// <summary>
    /// gross has a full doc comment and an optional rate with default 20, so gross(100) is 100 * (1
    /// + 20 / 100) = 120; Twice has no doc comment and a parameter named result.
    /// </summary>
    private const string Good =
        "/// <summary>Adds the tax.</summary>\n" +
        "/// <param name=\"x\">net price</param>\n" +
        "/// <returns>gross price</returns>\n" +
        "function gross(x; rate := 20) := x * (1 + rate / 100)\n" +
        "function Twice(result) := 2 * result\n";

    private const string Broken = "\nfunction broken(x := ) := x\n";

    [AvaloniaFact]
    public async Task GoodFunctionsAreListedDescribedAndCallableAndABrokenFileIsLogged()
    {
        // A GUID in the folder name keeps each run's files apart from other runs and from the
        // user's own folder.
        var dir = Path.Combine(Path.GetTempPath(), "quadaren-abcf-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "a.abcf"), Good);
        File.WriteAllText(Path.Combine(dir, "b.abcf"), Broken);
        try
        {
            // CustomFunctionsDir is set before loading so the load reads only the two files
            // written above.
            AppOptions.Instance = new AppOptions { CustomFunctionsDir = dir };
            CalcModel.Instance = new CalcModel();
            var home = new HomeViewModel();
            await home.LoadCustomFunctionsAsync();

            var loader = CustomFunctionLoader.Instance!;
            // Comparing a tuple checks all three counters in one assertion, and a failure prints
            // all three together.
            Assert.Equal((2, 1, 1), (loader.FunctionsLoaded, loader.TotalFiles, loader.ErrorsOccurred));
            // Only entries with a positive line count as the parse error here, and Single also
            // asserts there is exactly one such entry.
            var error = loader.LoadingLog.Single(e => e.Line > 0);
            Assert.Equal(2, error.Line);
            Assert.True(error.Column > 0);
            Assert.Contains("b.abcf", error.ToString());

            var item = BuiltInFunctions.Definitions.OfType<CustomFunctionItem>().Single(f => f.Name == "gross");
            var info = new FunctionInfoViewModel { Item = item };
            Assert.Equal("Adds the tax.", info.FunctionDescription);
            // The row for the returns note comes first as result, then x and rate in declaration
            // order, so index 1 is x and index 2 is rate.
            Assert.Equal(new[] { "result", "x", "rate" }, info.Parameters.Select(p => p.Name));
            Assert.Equal("net price", info.Parameters[1].Description);
            Assert.True(info.Parameters[2].Optional);

            // With rate given, 100 * (1 + 10 / 100) = 110; Convert.ToDecimal accepts whichever
            // numeric type the evaluator returns.
            Assert.Equal(120m, Convert.ToDecimal(CalcModel.Instance.CalculateExpression("gross(100)")));
            Assert.Equal(110m, Convert.ToDecimal(CalcModel.Instance.CalculateExpression("gross(100; 10)")));
            // Without a returns note there is no result row, so a parameter may be named result.
            Assert.Equal(8, Convert.ToInt32(CalcModel.Instance.CalculateExpression("Twice(4)")));
            // Zero arguments falls below the one required, and the message gives the range 1 to 2
            // because rate is optional.
            Assert.Contains("0 arguments but takes 1 to 2", Assert.ThrowsAny<Exception>(() => CalcModel.Instance.CalculateExpression("gross()")).Message);

            // FilterText is static and applies to every FunctionItem at once, so "gros" shows
            // gross and hides a plain item named sin.
            FunctionItem.FilterText = "gros";
            Assert.True(item.IsVisibleInList);
            Assert.False(new FunctionItem { Name = "sin" }.IsVisibleInList);
        }
        finally
        {
            // Clearing the shared filter and replacing the singletons keeps this test's state out
            // of later tests.
            FunctionItem.FilterText = string.Empty;
            AppOptions.Instance = new AppOptions();
            CalcModel.Instance = new CalcModel();
            Directory.Delete(dir, true);
        }
    }

    // J34: on the Functions tab, search, then Insert wraps the editor's selection and Info opens the overlay (real clicks).
    [AvaloniaFact]
    public void FunctionsTabInsertWrapsTheSelectionAndInfoShowsTheParameters()
    {
        // InsertFullFunction is off, and the later assertion expects Insert to produce just the
        // name with the selection in parentheses.
        AppOptions.Instance = new AppOptions { CheckForUpdates = false, InsertFullFunction = false };
        var window = App.CreateMainWindow();
        try
        {
            window.Show();
            window.Activate();
            var view = (HomeView)window.ViewHost.Content!;
            var vm = (HomeViewModel)view.DataContext!;
            vm.SelectedTabIndex = HomeViewModel.TabIndexFunctions;
            view.FunctionSearchBox.Text = "round";
            // RunJobs processes the queued tab switch and search, and UpdateLayout then builds the
            // list items so the visual tree search below can find them.
            Dispatcher.UIThread.RunJobs();
            window.UpdateLayout();
            Assert.All(vm.VisibleFunctionDescriptions, f => Assert.True(f.IsVisibleInList));
            // Single fails if the filtered list shows Round zero times or more than once.
            var round = view.FunctionListBox.GetVisualDescendants().OfType<FunctionListElement>().Single(e => ((FunctionItem)e.DataContext!).Name == "Round");

            view.ExpressionEdit.Focus();
            window.KeyTextInput("2.567");
            // The typed text is selected so that Insert has a selection to wrap.
            view.ExpressionEdit.SelectAll();
            Click(window, round.InsertButton);
            Assert.Equal("Round(2.567)", view.ExpressionEdit.Text);

            // Info must make the overlay visible and bind it to the clicked function, whose
            // parameters include precision.
            Click(window, round.InfoButton);
            Assert.True(vm.IsFunctionInfoVisible);
            var info = (FunctionInfoViewModel)view.FunctionInfoDialog.DataContext!;
            Assert.Equal("Round", info.FunctionName);
            Assert.Contains(info.Parameters, p => p.Name == "precision");
        }
        finally
        {
            window.Close();
            FunctionItem.FilterText = string.Empty;
            AppOptions.Instance = new AppOptions();
        }
    }

    /// <summary>
    /// Clicks the centre of a control through the window's headless mouse input, so hit testing and
    /// button routing run as they do for a real click. TranslatePoint returns null when the control
    /// has no common visual root with the window, and .Value then throws. RunJobs afterwards runs
    /// the work the click queued before the caller asserts.
    /// </summary>
    private static void Click(Window window, Control control)
    {
        var point = control.TranslatePoint(new Point(control.Bounds.Width / 2, control.Bounds.Height / 2), window)!.Value;
        window.MouseDown(point, MouseButton.Left);
        window.MouseUp(point, MouseButton.Left);
        Dispatcher.UIThread.RunJobs();
    }
}
