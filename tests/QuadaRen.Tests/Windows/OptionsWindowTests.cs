/*
 * Headless tests of OptionsWindow. Each test opens the dialog through Open on fresh AppOptions and
 * CalcModel instances, changes controls, leaves through OK, Cancel, Apply or Enter, and then
 * checks the static option objects. The OK test also round-trips through App.SaveSettingsAsync and
 * App.LoadSettings. The autostart test reads its file under XDG_CONFIG_HOME, which TestAppBuilder
 * sets for the tests.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Avalonia.Controls;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.Input;
using Avalonia.LogicalTree;
using Avalonia.Threading;
using System.Linq;
using QuadaRen.Views;
using Xunit;

namespace QuadaRen.Tests.Windows;

// The Options dialog loads every option, OK/Apply/Enter save them, Cancel keeps nothing.
public class OptionsWindowTests
{
    /// <summary>
    /// Fresh singletons make the dialog load default values, and the tests that expect AlwaysOnTop
    /// off or TrackHistory on rely on this; Show and Activate give a live window whose IsVisible
    /// and focus behave as at run time.
    /// </summary>
    private static OptionsWindow Open()
    {
        AppOptions.Instance = new AppOptions();
        CalcModel.Instance = new CalcModel();
        var wnd = new OptionsWindow();
        wnd.Show();
        wnd.Activate();
        return wnd;
    }

    [AvaloniaFact]
    public async Task OkStoresTheControlsAndTheSettingsFileKeepsThem()
    {
        var wnd = Open();
        // The box starts unticked, which shows the dialog read the fresh defaults.
        Assert.False(wnd.AlwaysOnTopCheckbox.IsChecked);
        wnd.AlwaysOnTopCheckbox.IsChecked = true;
        wnd.ShowResultBoxCheckbox.IsChecked = false;
        // The third entry stands for three editor lines, as the assertion below expects.
        wnd.EditorLinesComboBox.SelectedIndex = 2;
        wnd.UseTernaryLogicCheckbox.IsChecked = true;
        // Executing the command directly runs the same save-and-close as a click, without pointer
        // input.
        wnd.OKButton.Command!.Execute(null);

        Assert.False(wnd.IsVisible);
        Assert.True(AppOptions.Instance.AlwaysOnTop);
        Assert.False(AppOptions.Instance.ResultBoxVisible);
        Assert.Equal(3, AppOptions.Instance.ExpressionEditLinesNumber);
        // The ternary logic option lands in CalculatorOptions.Instance rather than in AppOptions.
        Assert.True(CalculatorOptions.Instance.UseTernaryLogic);

        // The tests' own settings folder (TestAppBuilder) stands for the user's.
        await App.SaveSettingsAsync();
        // The singletons are replaced before loading, so the values checked next can only come
        // from the saved file.
        AppOptions.Instance = new AppOptions();
        CalcModel.Instance = new CalcModel();
        App.LoadSettings();
        Assert.True(AppOptions.Instance.AlwaysOnTop);
        Assert.False(AppOptions.Instance.ResultBoxVisible);
        Assert.Equal(3, AppOptions.Instance.ExpressionEditLinesNumber);
        Assert.True(CalculatorOptions.Instance.UseTernaryLogic);
    }

    [AvaloniaFact]
    public void CancelKeepsNothing()
    {
        var wnd = Open();
        wnd.AlwaysOnTopCheckbox.IsChecked = true;
        wnd.TrackHistoryCheckbox.IsChecked = false;
        wnd.CancelButton.Command!.Execute(null);

        Assert.False(wnd.IsVisible);
        // Both values are still their defaults, although the boxes were changed before Cancel.
        Assert.False(AppOptions.Instance.AlwaysOnTop);
        Assert.True(AppOptions.Instance.TrackHistory);
    }

    [AvaloniaFact]
    public void ApplyStoresAndRaisesOptionsAppliedWithTheDialogOpen()
    {
        var wnd = Open();
        int applied = 0;
        wnd.OptionsApplied += (_, _) => applied++;
        wnd.MinimizeOnCloseCheckbox.IsChecked = true;
        // Raising the Click event runs the button's click handling without going through its
        // Command.
        wnd.ApplyButton.RaiseEvent(new Avalonia.Interactivity.RoutedEventArgs(Button.ClickEvent));

        Assert.Equal(1, applied);
        Assert.True(AppOptions.Instance.MinimizeOnClose);
        // Apply leaves the dialog open, so the test closes it itself.
        Assert.True(wnd.IsVisible);
        wnd.Close();
    }

    // Start with the system: OK writes the autostart entry (the tests' XDG_CONFIG_HOME, TestAppBuilder), unticked OK removes it.
    [AvaloniaFact]
    public void StartWithTheSystemWritesAndRemovesTheAutostartEntry()
    {
        // XDG_CONFIG_HOME must be set, or the null-forgiving operator lets Path.Combine throw.
        string file = Path.Combine(Environment.GetEnvironmentVariable("XDG_CONFIG_HOME")!, "autostart", "QuadaRen.desktop");
        var wnd = Open();
        wnd.StartWithSystemCheckbox.IsChecked = true;
        wnd.OKButton.Command!.Execute(null);
        // The Exec line quotes the running process path, which in this run is the test host.
        Assert.Contains($"Exec=\"{Environment.ProcessPath}\"", File.ReadAllText(file));

        // A second dialog has to show the box ticked, read back after the first OK wrote the
        // entry.
        wnd = new OptionsWindow();
        wnd.Show();
        Assert.True(wnd.StartWithSystemCheckbox.IsChecked);
        wnd.StartWithSystemCheckbox.IsChecked = false;
        wnd.OKButton.Command!.Execute(null);
        // OK with the box unticked deletes the entry file.
        Assert.False(File.Exists(file));
    }

    [AvaloniaFact]
    public void EnterSavesWhatWasTypedAndACustomDecimalSeparatorIsUsed()
    {
        var wnd = Open();
        // Index 2 chooses the custom separator, as the assertion below shows, and that enables the
        // custom separator edit.
        wnd.DecimalSeparatorComboBox.SelectedIndex = 2;
        wnd.NumGroupSeparatorComboBox.SelectedIndex = 2;
        Assert.True(wnd.CustomDecimalSeparatorEdit.IsEnabled);
        wnd.CustomDecimalSeparatorEdit.Text = string.Empty;
        // The separators are on the Calculation tab; the user types there and presses Enter.
        wnd.GetLogicalDescendants().OfType<TabControl>().Single().SelectedIndex = 2;
        Dispatcher.UIThread.RunJobs();
        wnd.UpdateLayout();
        // Focus returns false unless the edit can take focus, which needs its tab selected and
        // laid out; that is why the tab switch, RunJobs and UpdateLayout come first.
        Assert.True(wnd.CustomDecimalSeparatorEdit.Focus());
        wnd.KeyTextInput(",");
        // Enter is pressed and released while the edit has focus, and the dialog must treat it as
        // OK and save the typed comma.
        wnd.KeyPress(Key.Enter, RawInputModifiers.None, PhysicalKey.Enter, null);
        wnd.KeyRelease(Key.Enter, RawInputModifiers.None, PhysicalKey.Enter, null);

        Assert.False(wnd.IsVisible);
        Assert.Equal(NCalc.AdvancedExpressionOptions.SeparatorType.Custom, CalculatorOptions.Instance.DecimalSeparator);
        Assert.Equal(",", CalculatorOptions.Instance.CustomDecimalSeparator);
        // With a comma as the decimal separator, "1,5*2" reads as 1.5 * 2 = 3.
        Assert.Equal(3m, Convert.ToDecimal(CalcModel.Instance.CalculateExpression("1,5*2")));
    }
}
