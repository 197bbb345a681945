/*
 * Sets up the options dialog, then fills its controls from the app-wide settings in
 * AppOptions.Instance and the calculator settings in CalcModel.Instance.Options. The view model
 * gets a callback: a true result calls SaveToOptions and then closes with that result, and a false
 * result closes without saving. The constructor applies window settings for the platform before
 * loading values, then changes the Linux combo box items after loading. This means the stored
 * selection is applied to the full item list first.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using QuadaRen.Base;
using QuadaRen.Functions;
using QuadaRen.Parser;

namespace QuadaRen.Views;

public partial class OptionsWindow : DialogWindow
{
    public OptionsWindow()
    {
        InitializeComponent();

        // On Windows the system frame and chrome are switched off and the client area is extended
        // over them, so the dialog's own content fills the whole window, with no transparency.
        if (OperatingSystem.IsWindows())
        {
            SystemDecorations = SystemDecorations.None;
            ExtendClientAreaToDecorationsHint = true;
            ExtendClientAreaChromeHints = Avalonia.Platform.ExtendClientAreaChromeHints.NoChrome;
            TransparencyLevelHint = new[] { Avalonia.Controls.WindowTransparencyLevel.None };
        }

        // The callback only runs when the view model invokes it. Saving happens before Close, so
        // the settings are written before the caller sees the result.
        var vm = new ViewModels.OptionsWindowViewModel(result =>
        {
            if (result)
                SaveToOptions();
            Close(result);
        });
        DataContext = vm;


        // Topmost is only ever set to true here, so it stays at its default when AlwaysOnTop is
        // off.
        if (AppOptions.Instance.AlwaysOnTop)
            Topmost = true;

        LoadFromOptions();

        // Linux drops the third entry of the taskbar/tray list. If a stored value of 2 was
        // selected and removing it leaves nothing selected, index 0 is used instead.
        if (OperatingSystem.IsLinux())
        {
            TaskbarOrTrayComboBox.Items.RemoveAt(2);
            if (TaskbarOrTrayComboBox.SelectedIndex < 0)
                TaskbarOrTrayComboBox.SelectedIndex = 0;
        }


    }





    /// <summary>
    /// Copies each stored setting into its control. ClearHistoryCheckbox is reset to unchecked on
    /// every load instead of being read from storage.
    /// </summary>
    private void LoadFromOptions()
    {
        StartWithSystemCheckbox.IsChecked = AppOptions.Instance.StartOnLogin;
        CheckForUpdatesCheckbox.IsChecked = AppOptions.Instance.CheckForUpdates;
        AlwaysOnTopCheckbox.IsChecked = AppOptions.Instance.AlwaysOnTop;
        MinimizeOnCloseCheckbox.IsChecked = AppOptions.Instance.MinimizeOnClose;
        // Enum values are used directly as list positions, so the combo box items must stay in the
        // same order as the enum members. The same applies to every (int) cast below.
        TaskbarOrTrayComboBox.SelectedIndex = (int)AppOptions.Instance.TaskbarOrTray;
        EscapeHidesWindowCheckbox.IsChecked = AppOptions.Instance.EscapeHidesWindow;
        LanguageOptionsHelper.PopulateComboBox(LanguageComboBox, AppOptions.Instance.LanguageID);

        ShowMainMenuCheckbox.IsChecked = AppOptions.Instance.MainMenuVisible;
        // The main menu option is shown only on Windows and Linux, but its checked state is loaded
        // on every platform.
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
        // The stored line count starts at 1 and the list index starts at 0. For example, 3 lines
        // selects index 2.
        EditorLinesComboBox.SelectedIndex = AppOptions.Instance.ExpressionEditLinesNumber - 1;

        // The date, number, separator and syntax settings below come from the calculator model,
        // not from AppOptions.
        var calcoptions = CalcModel.Instance.Options;

        ShowDatesAsHumaneCheckbox.IsChecked = calcoptions.TimePresentResultAsHumane;
        DateCopyLongFormatCheckbox.IsChecked = calcoptions.DateCopyLongFormat;
        DateCopyWithSecondsComboBox.SelectedIndex = (int)calcoptions.DateCopyWithSeconds;
        DateCopyZeroTimeCheckbox.IsChecked = calcoptions.DateCopyIncludeZeroTime;

        NumberAddGroupSeparatorsCheckbox.IsChecked = calcoptions.NumberAddGroupSeparators;
        NumberCopyResultAsHumaneCheckbox.IsChecked = calcoptions.NumberCopyResultAsHumane;


        DateSeparatorComboBox.SelectedIndex = (int)calcoptions.DateSeparator;
        // Each separator combo box has a matching text box for a custom value, and the text is
        // loaded whatever the combo box selection is.
        CustomDateSeparatorEdit.Text = calcoptions.CustomDateSeparator;
        TimeSeparatorComboBox.SelectedIndex = (int)calcoptions.TimeSeparator;
        CustomTimeSeparatorEdit.Text = calcoptions.CustomTimeSeparator;

        DecimalSeparatorComboBox.SelectedIndex = (int)calcoptions.DecimalSeparator;
        CustomDecimalSeparatorEdit.Text = calcoptions.CustomDecimalSeparator;
        SecondaryDecimalSeparatorEdit.Text = calcoptions.CustomSecondaryDecimalSeparator;
        CurrDecimalSeparatorComboBox.SelectedIndex = (int)calcoptions.CurrencyDecimalSeparator;
        CustomCurrDecimalSeparatorEdit.Text = calcoptions.CustomCurrencyDecimalSeparator;

        NumGroupSeparatorComboBox.SelectedIndex = (int)calcoptions.NumberGroupSeparator;
        CustomNumGroupSeparatorEdit.Text = calcoptions.CustomNumberGroupSeparator;
        CurrNumGroupSeparatorComboBox.SelectedIndex = (int)calcoptions.CurrencyNumberGroupSeparator;
        CustomCurrNumGroupSeparatorEdit.Text = calcoptions.CustomCurrencyNumberGroupSeparator;

        UseCStyleAssignmentsCheckbox.IsChecked = calcoptions.UseCStyleAssignments;
        UseTernaryLogicCheckbox.IsChecked = calcoptions.UseTernaryLogic;


        HistoryValueFormatComboBox.SelectedIndex = (int)AppOptions.Instance.HistoryValueFormat;
        TrackHistoryCheckbox.IsChecked = AppOptions.Instance.TrackHistory;
        SaveHistoryCheckbox.IsChecked = AppOptions.Instance.SaveHistory;
        ClearHistoryCheckbox.IsChecked = false;
        ShowSecResultInHistoryCheckbox.IsChecked = AppOptions.Instance.ShowHexOrDecResultInHistory;
    }



}
