/*
 * Copies the options dialog's control states into the shared settings objects and keeps dependent
 * controls in step. SaveToOptions writes app-level preferences into AppOptions.Instance and
 * expression-engine settings into CalcModel.Instance.Options. ApplyButton_Click runs SaveToOptions
 * and then raises OptionsApplied. The separator combo box handlers enable each custom-separator
 * text box and its label only while Custom is selected, which is also the only case in which
 * SaveToOptions reads that text box. The remaining handlers open the help page, let the user pick
 * a folder path and start an update check from the version label.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Platform.Storage;
using Avalonia.Data;
using Avalonia.Interactivity;
using Avalonia.Media;
using QuadaRen.Translations;
using NCalc;
using QuadaRen.ViewModels;
using QuadaRen.Models;
using System;
using System.IO;
using Avalonia.Input;
using CommunityToolkit.Mvvm.Messaging;

namespace QuadaRen.Views;

public partial class OptionsWindow : DialogWindow
{
    /// <summary>
    /// Reads every control and assigns the result to the singleton settings. Nothing is copied or
    /// validated first, so each assignment takes effect on the shared objects at once.
    /// </summary>
    private void SaveToOptions()
    {
        AppOptions opt = AppOptions.Instance;
        // IsChecked is a nullable bool. A null (indeterminate) checkbox keeps the current setting
        // because opt and AppOptions.Instance are the same object. The platform start-on-login
        // state is applied right after the flag is stored, so it follows the new value.
        opt.StartOnLogin = StartWithSystemCheckbox.IsChecked ?? AppOptions.Instance.StartOnLogin;
        Utils.ApplyStartOnLogin(opt.StartOnLogin);
        opt.CheckForUpdates = CheckForUpdatesCheckbox.IsChecked ?? AppOptions.Instance.CheckForUpdates;
        opt.AlwaysOnTop = AlwaysOnTopCheckbox.IsChecked ?? AppOptions.Instance.AlwaysOnTop;
        opt.MinimizeOnClose = MinimizeOnCloseCheckbox.IsChecked ?? AppOptions.Instance.MinimizeOnClose;
        // Casting an int to the nullable enum always yields a value, so the stored behavior
        // follows SelectedIndex directly. An index of -1 is stored as that enum value too.
        opt.TaskbarOrTray = (TaskbarBehavior?)TaskbarOrTrayComboBox.SelectedIndex ?? AppOptions.Instance.TaskbarOrTray;
        opt.MinimizeOnClose = MinimizeOnCloseCheckbox.IsChecked ?? AppOptions.Instance.MinimizeOnClose;
        opt.EscapeHidesWindow = EscapeHidesWindowCheckbox.IsChecked ?? AppOptions.Instance.EscapeHidesWindow;

        // A combo box with no resolvable selection falls back to the "en" language ID.
        AppOptions.Instance.LanguageID = LanguageOptionsHelper.GetComboBoxSelection(LanguageComboBox) ?? "en";

        opt.MainMenuVisible = ShowMainMenuCheckbox.IsChecked ?? AppOptions.Instance.MainMenuVisible;
        opt.SidePanelsVisible = ShowSidePanelsCheckbox.IsChecked ?? AppOptions.Instance.SidePanelsVisible;
        opt.ResultBoxVisible = ShowResultBoxCheckbox.IsChecked ?? AppOptions.Instance.ResultBoxVisible;
        opt.MemoryButtonsVisible = ShowMemoryButtonsCheckbox.IsChecked ?? AppOptions.Instance.MemoryButtonsVisible;
        opt.FunctionListVisible = ShowFunctionListCheckbox.IsChecked ?? AppOptions.Instance.FunctionListVisible;

        opt.EscapeClearsInput = EscapeClearsEditorCheckbox.IsChecked ?? AppOptions.Instance.EscapeClearsInput;
        opt.EnterRemovesExpression = EnterRemovesExpressionCheckbox.IsChecked ?? AppOptions.Instance.EnterRemovesExpression;
        opt.BackspaceRemovesResult = BackspaceRemovesResultCheckbox.IsChecked ?? AppOptions.Instance.BackspaceRemovesResult;
        opt.TypingRemovesResult = TypingRemovesResultCheckbox.IsChecked ?? AppOptions.Instance.TypingRemovesResult;
        opt.ClosePairSymbols = ClosePairSymbolsCheckbox.IsChecked ?? AppOptions.Instance.ClosePairSymbols;
        opt.InsertFullFunction = InsertFullFunctionCheckbox.IsChecked ?? AppOptions.Instance.InsertFullFunction;

        opt.ShowIntermediateResult = CalcIntmResultCheckbox.IsChecked ?? AppOptions.Instance.ShowIntermediateResult;
        opt.SelectPastedText = SelectPastedTextCheckbox.IsChecked ?? AppOptions.Instance.SelectPastedText;
        // Combo box indices are cast straight to enums here and below. This relies on the item
        // order in each box matching the enum's declaration order.
        opt.MemoryValueFormat = (FormatTarget)MemoryValueFormatComboBox.SelectedIndex;
        // The index is zero-based while the setting is a line count. For example, index 0 gives 1
        // line and index 3 gives 4 lines.
        opt.ExpressionEditLinesNumber = EditorLinesComboBox.SelectedIndex + 1;


        // Engine formatting and parsing options live on the calculator model rather than on
        // AppOptions, so they are saved through this separate reference.
        var calcOptions = CalcModel.Instance.Options;

        calcOptions.TimePresentResultAsHumane = ShowDatesAsHumaneCheckbox.IsChecked ?? calcOptions.TimePresentResultAsHumane;
        calcOptions.DateCopyLongFormat = DateCopyLongFormatCheckbox.IsChecked ?? calcOptions.DateCopyLongFormat;
        calcOptions.DateCopyWithSeconds = (IncludeSeconds)DateCopyWithSecondsComboBox.SelectedIndex;
        calcOptions.DateCopyIncludeZeroTime = DateCopyZeroTimeCheckbox.IsChecked ?? calcOptions.DateCopyIncludeZeroTime;

        calcOptions.NumberAddGroupSeparators = NumberAddGroupSeparatorsCheckbox.IsChecked ?? calcOptions.NumberAddGroupSeparators;
        calcOptions.NumberCopyResultAsHumane = NumberCopyResultAsHumaneCheckbox.IsChecked ?? calcOptions.NumberCopyResultAsHumane;

        calcOptions.DateSeparator = (NCalc.AdvancedExpressionOptions.SeparatorType)DateSeparatorComboBox.SelectedIndex;
        // Custom text is stored only when Custom is chosen, so a previously saved custom separator
        // survives while another type is selected. Date and time use ?? rather than an emptiness
        // check, so an empty text box stores an empty separator; only a null Text falls back to
        // "/" or ":".
        if (calcOptions.DateSeparator == NCalc.AdvancedExpressionOptions.SeparatorType.Custom)
            calcOptions.CustomDateSeparator = CustomDateSeparatorEdit.Text ?? "/";
        calcOptions.TimeSeparator = (NCalc.AdvancedExpressionOptions.SeparatorType)TimeSeparatorComboBox.SelectedIndex;
        if (calcOptions.TimeSeparator == NCalc.AdvancedExpressionOptions.SeparatorType.Custom)
            calcOptions.CustomTimeSeparator = CustomTimeSeparatorEdit.Text ?? ":";

        calcOptions.DecimalSeparator = (NCalc.AdvancedExpressionOptions.SeparatorType)DecimalSeparatorComboBox.SelectedIndex;
        // Decimal and group separators reject both null and empty text. For example, a cleared box
        // stores "." for decimal and "_" for grouping.
        if (calcOptions.DecimalSeparator == NCalc.AdvancedExpressionOptions.SeparatorType.Custom)
            calcOptions.CustomDecimalSeparator = String.IsNullOrEmpty(CustomDecimalSeparatorEdit.Text) ? "." : CustomDecimalSeparatorEdit.Text;
        // Unlike the others, the secondary decimal separator is saved whatever the decimal combo
        // box shows. A null Text stores a one-character string holding the NUL character, while
        // empty text is kept as it is.
        calcOptions.CustomSecondaryDecimalSeparator = SecondaryDecimalSeparatorEdit.Text ?? "\0";
        calcOptions.CurrencyDecimalSeparator = (NCalc.AdvancedExpressionOptions.SeparatorType)CurrDecimalSeparatorComboBox.SelectedIndex;
        if (calcOptions.CurrencyDecimalSeparator == NCalc.AdvancedExpressionOptions.SeparatorType.Custom)
            calcOptions.CustomCurrencyDecimalSeparator = String.IsNullOrEmpty(CustomCurrDecimalSeparatorEdit.Text) ? "." : CustomCurrDecimalSeparatorEdit.Text;
        calcOptions.NumberGroupSeparator = (NCalc.AdvancedExpressionOptions.GroupSeparatorType)NumGroupSeparatorComboBox.SelectedIndex;
        if (calcOptions.NumberGroupSeparator == NCalc.AdvancedExpressionOptions.GroupSeparatorType.Custom)
            calcOptions.CustomNumberGroupSeparator = String.IsNullOrEmpty(CustomNumGroupSeparatorEdit.Text) ? "_" : CustomNumGroupSeparatorEdit.Text;
        calcOptions.CurrencyNumberGroupSeparator = (NCalc.AdvancedExpressionOptions.GroupSeparatorType)CurrNumGroupSeparatorComboBox.SelectedIndex;
        if (calcOptions.CurrencyNumberGroupSeparator == NCalc.AdvancedExpressionOptions.GroupSeparatorType.Custom)
            calcOptions.CustomCurrencyNumberGroupSeparator = String.IsNullOrEmpty(CustomCurrNumGroupSeparatorEdit.Text) ? "_" : CustomCurrNumGroupSeparatorEdit.Text;

        calcOptions.UseCStyleAssignments = UseCStyleAssignmentsCheckbox.IsChecked ?? calcOptions.UseCStyleAssignments;
        calcOptions.UseTernaryLogic = UseTernaryLogicCheckbox.IsChecked ?? calcOptions.UseTernaryLogic;
        calcOptions.UseComplexNumbers = UseComplexNumbersCheckbox.IsChecked ?? calcOptions.UseComplexNumbers;

        AppOptions.Instance.HistoryValueFormat = (FormatTarget)HistoryValueFormatComboBox.SelectedIndex;
        opt.TrackHistory = TrackHistoryCheckbox.IsChecked ?? AppOptions.Instance.TrackHistory;
        opt.SaveHistory = SaveHistoryCheckbox.IsChecked ?? AppOptions.Instance.SaveHistory;
        opt.ShowHexOrDecResultInHistory = ShowSecResultInHistoryCheckbox.IsChecked ?? AppOptions.Instance.ShowHexOrDecResultInHistory;
        // ClearHistoryNow is a static flag on HomeViewModel rather than a persisted option, so it
        // is set fresh on each save. A null checkbox state counts as false.
        HomeViewModel.ClearHistoryNow = ClearHistoryCheckbox.IsChecked ?? false;
    }

    /// <summary>
    /// The edit box and its label are enabled only while the selected index equals the Custom
    /// member of SeparatorType. This matches the condition under which SaveToOptions reads the box.
    /// </summary>
    private void DateSeparatorComboBox_SelectionChanged(object sender, Avalonia.Controls.SelectionChangedEventArgs e)
    {
        CustomDateSeparatorEdit.IsEnabled = DateSeparatorComboBox.SelectedIndex == (int)NCalc.AdvancedExpressionOptions.SeparatorType.Custom;
        CustomDateSeparatorLabel.IsEnabled = DateSeparatorComboBox.SelectedIndex == (int)NCalc.AdvancedExpressionOptions.SeparatorType.Custom;
    }
    /// <summary>
    /// Same rule as the date separator handler, but for the time separator controls.
    /// </summary>
    private void TimeSeparatorComboBox_SelectionChanged(object sender, Avalonia.Controls.SelectionChangedEventArgs e)
    {
        CustomTimeSeparatorEdit.IsEnabled = TimeSeparatorComboBox.SelectedIndex == (int)NCalc.AdvancedExpressionOptions.SeparatorType.Custom;
        CustomTimeSeparatorLabel.IsEnabled = TimeSeparatorComboBox.SelectedIndex == (int)NCalc.AdvancedExpressionOptions.SeparatorType.Custom;
    }

    /// <summary>
    /// Same rule, for the decimal separator edit box and its label.
    /// </summary>
    private void DecimalSeparatorComboBox_SelectionChanged(object sender, Avalonia.Controls.SelectionChangedEventArgs e)
    {
        CustomDecimalSeparatorEdit.IsEnabled = DecimalSeparatorComboBox.SelectedIndex == (int)NCalc.AdvancedExpressionOptions.SeparatorType.Custom;
        CustomDecimalSeparatorLabel.IsEnabled = DecimalSeparatorComboBox.SelectedIndex == (int)NCalc.AdvancedExpressionOptions.SeparatorType.Custom;
    }

    /// <summary>
    /// Same rule, for the currency decimal separator controls.
    /// </summary>
    private void CurrDecimalSeparatorComboBox_SelectionChanged(object sender, Avalonia.Controls.SelectionChangedEventArgs e)
    {
        CustomCurrDecimalSeparatorEdit.IsEnabled = CurrDecimalSeparatorComboBox.SelectedIndex == (int)NCalc.AdvancedExpressionOptions.SeparatorType.Custom;
        CustomCurrDecimalSeparatorLabel.IsEnabled = CurrDecimalSeparatorComboBox.SelectedIndex == (int)NCalc.AdvancedExpressionOptions.SeparatorType.Custom;
    }
    /// <summary>
    /// Group separators compare against GroupSeparatorType.Custom, a different enum from
    /// SeparatorType, so their Custom index can differ.
    /// </summary>
    private void NumGroupSeparatorComboBox_SelectionChanged(object sender, Avalonia.Controls.SelectionChangedEventArgs e)
    {
        CustomNumGroupSeparatorEdit.IsEnabled = NumGroupSeparatorComboBox.SelectedIndex == (int)NCalc.AdvancedExpressionOptions.GroupSeparatorType.Custom;
        CustomNumGroupSeparatorLabel.IsEnabled = NumGroupSeparatorComboBox.SelectedIndex == (int)NCalc.AdvancedExpressionOptions.GroupSeparatorType.Custom;
    }

    /// <summary>
    /// Same rule as the number group handler, for the currency group separator controls.
    /// </summary>
    private void CurrNumGroupSeparatorComboBox_SelectionChanged(object sender, Avalonia.Controls.SelectionChangedEventArgs e)
    {
        CustomCurrNumGroupSeparatorEdit.IsEnabled = CurrNumGroupSeparatorComboBox.SelectedIndex == (int)NCalc.AdvancedExpressionOptions.GroupSeparatorType.Custom;
        CustomCurrNumGroupSeparatorLabel.IsEnabled = CurrNumGroupSeparatorComboBox.SelectedIndex == (int)NCalc.AdvancedExpressionOptions.GroupSeparatorType.Custom;
    }

    /// <summary>
    /// Opens the settings help page through the app's external-link helper.
    /// </summary>
    public async void Window_Help(object? sender, RoutedEventArgs e)
    {
        await App.OpenExternalLinkAsync("https://calculator.example/help/settings.html");
    }

    /// <summary>
    /// The save runs before the event is raised, so OptionsApplied subscribers read the updated
    /// singletons.
    /// </summary>
    private async void ApplyButton_Click(object sender, Avalonia.Interactivity.RoutedEventArgs e)
    {
        SaveToOptions();
        OptionsApplied?.Invoke(this, EventArgs.Empty);
    }
        
    private async void SelectDirButton_Click(object sender, Avalonia.Interactivity.RoutedEventArgs e)
    {
        // The folder picker needs the window's StorageProvider, so a missing top level throws
        // before any dialog opens.
        var toplevel = TopLevel.GetTopLevel(this) ?? throw new Exception();
        var res = await toplevel.StorageProvider.OpenFolderPickerAsync(new FolderPickerOpenOptions { Title = Strings.caption_option_select_custom_functions_folder, AllowMultiple = false });
        // A cancelled picker returns an empty or null list, and nothing changes. Only the first
        // folder is used because multiple selection is off.
        if (res?.Count > 0)
        {
            // TryGetLocalPath returns null for storage items with no file-system path, in which
            // case the edit box is left as it was.
            string? content = res[0].TryGetLocalPath();
            if (content != null)
            {
                SettingsPathEdit.Text = content;
                // OK stays enabled for an empty path or an existing directory. For example,
                // choosing a folder that was deleted before this check runs disables OK.
                OKButton.IsEnabled = String.IsNullOrEmpty(content) ||
                    System.IO.Directory.Exists(content);
            }
        }
    }

    /// <summary>
    /// Tapping the version label starts an update check, passing true for both arguments.
    /// </summary>
    private void VersionLabel_Click(object sender, TappedEventArgs e)
    {
        App.CheckForUpdates(true, true);
    }

    private void SettingsPathEdit_TextChanged(object? sender, TextChangedEventArgs e)
    {
    }
}
