/*
 * Fills an options dialog from two shared settings objects, AppOptions.Instance for the
 * application and CalcModel.Instance.Options for the calculator, then lets the view model decide
 * how the dialog ends. The constructor builds the controls, attaches a view model whose callback
 * saves through SaveToOptions only on a true result, loads current values, adjusts the tray choice
 * on Linux and takes focus. Loading must follow InitializeComponent, since it writes straight into
 * the named controls.
 */
using QuadaRen.ViewModels;
using Avalonia.Controls;
using Avalonia.Media;
using Avalonia.Styling;
using MsBox.Avalonia;
using System;

namespace QuadaRen.Views;

public partial class OptionsWindow : DialogWindow
{
    public event EventHandler? OptionsApplied;

    public OptionsWindow()
    {
        InitializeComponent();
        // The callback gets the dialog result: true writes the control values back before closing,
        // false closes and leaves the stored options as they were; either way the same bool is
        // passed to Close as the dialog's result.
        OptionsWindowViewModel vm = new((result) =>
        {
            if (result) SaveToOptions();
            Close(result);
        });
        DataContext = vm;
        LoadFromOptions();

        // Loading runs before this removal, so a stored tray choice may already be selected when
        // its item is taken out.
        if (OperatingSystem.IsLinux())
        {
            // Hide the "Minimize to Tray" option on Linux platforms.
            TaskbarOrTrayComboBox.Items.RemoveAt(2);
            // If the stored choice was the third item, removing it leaves no selection and a
            // negative index, so the first item is chosen instead.
            if (TaskbarOrTrayComboBox.SelectedIndex < 0) TaskbarOrTrayComboBox.SelectedIndex = 0;
        }

        Focus();
    }

    private void LoadFromOptions()
    {
        StartWithSystemCheckbox.IsChecked = AppOptions.Instance.StartOnLogin;
        CheckForUpdatesCheckbox.IsChecked = AppOptions.Instance.CheckForUpdates;
        AlwaysOnTopCheckbox.IsChecked = AppOptions.Instance.AlwaysOnTop;
        MinimizeOnCloseCheckbox.IsChecked = AppOptions.Instance.MinimizeOnClose;
        // Enum values are cast straight to item positions, so the combo box items must stay in the
        // same order as the enum.
        TaskbarOrTrayComboBox.SelectedIndex = (int)AppOptions.Instance.TaskbarOrTray;
        EscapeHidesWindowCheckbox.IsChecked = AppOptions.Instance.EscapeHidesWindow;
        // The helper fills the language list itself and selects the entry matching the stored
        // language ID.
        LanguageOptionsHelper.PopulateComboBox(LanguageComboBox, AppOptions.Instance.LanguageID);
        ShowMainMenuCheckbox.IsChecked = AppOptions.Instance.MainMenuVisible;
        // On other systems the checkbox is hidden but still loaded, so its stored value is kept.
        ShowMainMenuCheckbox.IsVisible = OperatingSystem.IsWindows() || OperatingSystem.IsLinux();
        ShowSidePanelsCheckbox.IsChecked = AppOptions.Instance.SidePanelsVisible;
        ShowResultBoxCheckbox.IsChecked = AppOptions.Instance.ResultBoxVisible;
        ShowMemoryButtonsCheckbox.IsChecked = AppOptions.Instance.MemoryButtonsVisible;
        ShowFunctionListCheckbox.IsChecked = AppOptions.Instance.FunctionListVisible;
        EscapeClearsEditorCheckbox.IsChecked = AppOptions.Instance.EscapeClearsInput;
        EnterRemovesExpressionCheckbox.IsChecked = AppOptions.Instance.EnterRemovesExpression;
        BackspaceRemovesResultCheckbox.IsChecked = AppOptions.Instance.BackspaceRemovesResult;
        TypingRemovesResultCheckbox.IsChecked = AppOptions.Instance.TypingRemovesResult;
        ClosePairSymbolsCheckbox.IsChecked = AppOptions.Instance.ClosePairSymbols;
        InsertFullFunctionCheckbox.IsChecked = AppOptions.Instance.InsertFullFunction;
        CalcIntmResultCheckbox.IsChecked = AppOptions.Instance.ShowIntermediateResult;
        SelectPastedTextCheckbox.IsChecked = AppOptions.Instance.SelectPastedText;
        MemoryValueFormatComboBox.SelectedIndex = (int)AppOptions.Instance.MemoryValueFormat;
        // The line count is stored starting at one while the index starts at zero, so a stored 3
        // selects the third item, index 2.
        EditorLinesComboBox.SelectedIndex = AppOptions.Instance.ExpressionEditLinesNumber - 1;

        CalculatorOptions opts = CalcModel.Instance.Options;
        ShowDatesAsHumaneCheckbox.IsChecked = opts.TimePresentResultAsHumane;
        DateCopyLongFormatCheckbox.IsChecked = opts.DateCopyLongFormat;
        DateCopyWithSecondsComboBox.SelectedIndex = (int)opts.DateCopyWithSeconds;
        DateCopyZeroTimeCheckbox.IsChecked = opts.DateCopyIncludeZeroTime;
        NumberAddGroupSeparatorsCheckbox.IsChecked = opts.NumberAddGroupSeparators;
        NumberCopyResultAsHumaneCheckbox.IsChecked = opts.NumberCopyResultAsHumane;
        DateSeparatorComboBox.SelectedIndex = (int)opts.DateSeparator;
        // Custom separator text is loaded whatever the matching combo box shows, so it survives
        // switching to a preset and back.
        CustomDateSeparatorEdit.Text = opts.CustomDateSeparator;
        TimeSeparatorComboBox.SelectedIndex = (int)opts.TimeSeparator;
        CustomTimeSeparatorEdit.Text = opts.CustomTimeSeparator;
        DecimalSeparatorComboBox.SelectedIndex = (int)opts.DecimalSeparator;
        CustomDecimalSeparatorEdit.Text = opts.CustomDecimalSeparator;
        SecondaryDecimalSeparatorEdit.Text = opts.CustomSecondaryDecimalSeparator;
        CurrDecimalSeparatorComboBox.SelectedIndex = (int)opts.CurrencyDecimalSeparator;
        CustomCurrDecimalSeparatorEdit.Text = opts.CustomCurrencyDecimalSeparator;
        NumGroupSeparatorComboBox.SelectedIndex = (int)opts.NumberGroupSeparator;
        CustomNumGroupSeparatorEdit.Text = opts.CustomNumberGroupSeparator;
        CurrNumGroupSeparatorComboBox.SelectedIndex = (int)opts.CurrencyNumberGroupSeparator;
        CustomCurrNumGroupSeparatorEdit.Text = opts.CustomCurrencyNumberGroupSeparator;
        UseCStyleAssignmentsCheckbox.IsChecked = opts.UseCStyleAssignments;
        UseTernaryLogicCheckbox.IsChecked = opts.UseTernaryLogic;
        UseComplexNumbersCheckbox.IsChecked = opts.UseComplexNumbers;

        HistoryValueFormatComboBox.SelectedIndex = (int)AppOptions.Instance.HistoryValueFormat;
        TrackHistoryCheckbox.IsChecked = AppOptions.Instance.TrackHistory;
        SaveHistoryCheckbox.IsChecked = AppOptions.Instance.SaveHistory;
        // Clearing history is an action chosen each time, not a stored setting, so it always
        // starts unchecked.
        ClearHistoryCheckbox.IsChecked = false;
        ShowSecResultInHistoryCheckbox.IsChecked = AppOptions.Instance.ShowHexOrDecResultInHistory;
    }
}
