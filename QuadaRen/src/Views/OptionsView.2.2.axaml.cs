/*
 * Copies the options page's controls into the shared application options and the calculator
 * model's options, and handles the page's buttons and change events. Toggle, combo box and
 * separator handlers set `_modified`, and `SaveToOptions` clears it after writing every value. The
 * Back button checks that flag and asks whether to apply, discard or stay before navigating back.
 * Each separator combo box enables its custom text box and label only when its Custom entry is
 * selected: index 2 for date, time and decimal separators, and index 3 for group separators.
 */
using QuadaRen.Base;
using QuadaRen.Functions;
using QuadaRen.Services;
using QuadaRen.ViewModels;
using Avalonia.Controls;
using Avalonia.Interactivity;
using MsBox.Avalonia.Enums;
using NCalc;

namespace QuadaRen.Views;

public partial class OptionsView : UserControl
{
    /// <summary>
    /// Writes straight into `AppOptions.Instance` and `CalcModel.Instance.Options`. A checkbox
    /// whose `IsChecked` is null (the indeterminate state) leaves the stored value unchanged.
    /// </summary>
    private void SaveToOptions()
    {
        // Falls back to "en" when the helper returns no selection.
        AppOptions.Instance.LanguageID = LanguageOptionsHelper.GetComboBoxSelection(LanguageComboBox) ?? "en";
        AppOptions.Instance.AutoShowKeyboard = AutoShowKeyboardCheckbox.IsChecked ?? AppOptions.Instance.AutoShowKeyboard;
        AppOptions.Instance.ResultBoxVisible = ShowResultBoxCheckbox.IsChecked ?? AppOptions.Instance.ResultBoxVisible;
        AppOptions.Instance.MemoryButtonsVisible = ShowMemoryButtonsCheckbox.IsChecked ?? AppOptions.Instance.MemoryButtonsVisible;
        AppOptions.Instance.FunctionListVisible = ShowFunctionListCheckbox.IsChecked ?? AppOptions.Instance.FunctionListVisible;
        AppOptions.Instance.EnterRemovesExpression = EnterRemovesExpressionCheckbox.IsChecked ?? AppOptions.Instance.EnterRemovesExpression;
        AppOptions.Instance.BackspaceRemovesResult = BackspaceRemovesResultCheckbox.IsChecked ?? AppOptions.Instance.BackspaceRemovesResult;
        AppOptions.Instance.TypingRemovesResult = TypingRemovesResultCheckbox.IsChecked ?? AppOptions.Instance.TypingRemovesResult;
        AppOptions.Instance.ClosePairSymbols = ClosePairSymbolsCheckbox.IsChecked ?? AppOptions.Instance.ClosePairSymbols;
        AppOptions.Instance.InsertFullFunction = InsertFullFunctionCheckbox.IsChecked ?? AppOptions.Instance.InsertFullFunction;
        AppOptions.Instance.ShowIntermediateResult = CalcIntmResultCheckbox.IsChecked ?? AppOptions.Instance.ShowIntermediateResult;
        AppOptions.Instance.SelectPastedText = SelectPastedTextCheckbox.IsChecked ?? AppOptions.Instance.SelectPastedText;
        // The cast relies on the combo box items being listed in the same order as the
        // `FormatTarget` values.
        AppOptions.Instance.MemoryValueFormat = (FormatTarget)MemoryValueFormatComboBox.SelectedIndex;
        // The combo box is zero-based but the option counts lines, so index 2 stores 3 lines.
        AppOptions.Instance.ExpressionEditLinesNumber = EditorLinesComboBox.SelectedIndex + 1;

        CalculatorOptions calcOptions = CalcModel.Instance.Options;
        calcOptions.TimePresentResultAsHumane = ShowDatesAsHumaneCheckbox.IsChecked??calcOptions.TimePresentResultAsHumane;
        calcOptions.DateCopyLongFormat = DateCopyLongFormatCheckbox.IsChecked ?? calcOptions.DateCopyLongFormat;
        calcOptions.DateCopyWithSeconds = (IncludeSeconds)DateCopyWithSecondsComboBox.SelectedIndex;
        calcOptions.DateCopyIncludeZeroTime = DateCopyZeroTimeCheckbox.IsChecked ?? calcOptions.DateCopyIncludeZeroTime;
        calcOptions.NumberAddGroupSeparators = NumberAddGroupSeparatorsCheckbox.IsChecked?? calcOptions.NumberAddGroupSeparators;
        calcOptions.NumberCopyResultAsHumane = NumberCopyResultAsHumaneCheckbox.IsChecked ?? calcOptions.NumberCopyResultAsHumane;
        calcOptions.DateSeparator = (AdvancedExpressionOptions.SeparatorType)DateSeparatorComboBox.SelectedIndex;
        // The custom text is stored only while Custom is selected, so any earlier custom string is
        // kept otherwise. Date and time fall back only on null, so an empty text box is stored as
        // an empty separator.
        if (calcOptions.DateSeparator == AdvancedExpressionOptions.SeparatorType.Custom)
            calcOptions.CustomDateSeparator = CustomDateSeparatorEdit.Text ?? "/";
        calcOptions.TimeSeparator = (AdvancedExpressionOptions.SeparatorType)TimeSeparatorComboBox.SelectedIndex;
        if (calcOptions.TimeSeparator == AdvancedExpressionOptions.SeparatorType.Custom)
            calcOptions.CustomTimeSeparator = CustomTimeSeparatorEdit.Text ?? ":";
        calcOptions.DecimalSeparator = (AdvancedExpressionOptions.SeparatorType)DecimalSeparatorComboBox.SelectedIndex;
        // Unlike date and time, decimal and group separators treat an empty text box like null and
        // use the default character.
        if(calcOptions.DecimalSeparator == AdvancedExpressionOptions.SeparatorType.Custom)
            calcOptions.CustomDecimalSeparator = string.IsNullOrEmpty(CustomDecimalSeparatorEdit.Text)? ".": CustomDecimalSeparatorEdit.Text;
        // This is written whatever separator is selected; a null text box becomes a one-character
        // string holding the null character.
        calcOptions.CustomSecondaryDecimalSeparator = SecondaryDecimalSeparatorEdit.Text ?? "\0";
        calcOptions.CurrencyDecimalSeparator = (AdvancedExpressionOptions.SeparatorType)CurrDecimalSeparatorComboBox.SelectedIndex;
        if (calcOptions.CurrencyDecimalSeparator == AdvancedExpressionOptions.SeparatorType.Custom)
            calcOptions.CustomCurrencyDecimalSeparator = string.IsNullOrEmpty(CustomCurrDecimalSeparatorEdit.Text) ? "." : CustomCurrDecimalSeparatorEdit.Text;
        // Group separator enums are a separate type whose Custom entry sits at index 3, matching
        // the enabling logic in the group separator handlers.
        calcOptions.NumberGroupSeparator = (AdvancedExpressionOptions.GroupSeparatorType)NumGroupSeparatorComboBox.SelectedIndex;
        if (calcOptions.NumberGroupSeparator == AdvancedExpressionOptions.GroupSeparatorType.Custom)
            calcOptions.CustomNumberGroupSeparator = string.IsNullOrEmpty(CustomNumGroupSeparatorEdit.Text ) ? "_" : CustomNumGroupSeparatorEdit.Text;
        calcOptions.CurrencyNumberGroupSeparator = (AdvancedExpressionOptions.GroupSeparatorType)CurrNumGroupSeparatorComboBox.SelectedIndex;
        if (calcOptions.CurrencyNumberGroupSeparator == AdvancedExpressionOptions.GroupSeparatorType.Custom)
            calcOptions.CustomCurrencyNumberGroupSeparator = string.IsNullOrEmpty(CustomCurrNumGroupSeparatorEdit.Text) ? "_" : CustomCurrNumGroupSeparatorEdit.Text;
        calcOptions.UseCStyleAssignments = UseCStyleAssignmentsCheckbox.IsChecked ?? calcOptions.UseCStyleAssignments;
        calcOptions.UseTernaryLogic = UseTernaryLogicCheckbox.IsChecked ?? calcOptions.UseTernaryLogic;

        AppOptions.Instance.TrackHistory = TrackHistoryCheckbox.IsChecked ?? AppOptions.Instance.TrackHistory;
        AppOptions.Instance.SaveHistory = SaveHistoryCheckbox.IsChecked ?? AppOptions.Instance.SaveHistory;
        AppOptions.Instance.ShowHexOrDecResultInHistory = ShowSecResultInHistoryCheckbox.IsChecked ?? AppOptions.Instance.ShowHexOrDecResultInHistory;
        AppOptions.Instance.HistoryValueFormat = (FormatTarget)HistoryValueFormatComboBox.SelectedIndex;
        // This is a static request flag rather than a stored option. An unchecked or indeterminate
        // box sets it to false, so each save replaces the previous request.
        HomeViewModel.ClearHistoryNow = ClearHistoryCheckbox.IsChecked ?? false;

        // Cleared last so that a later Back press does not prompt again for values just saved.
        _modified = false;
    }
    /// <summary>
    /// An event handler, so it is async void. Any exception from the message box or from saving is
    /// caught and ends the handler, which leaves the page open.
    /// </summary>
    private async void BackButton_Click(object? sender, RoutedEventArgs e)
    {
        try
        {
            if (_modified)
            {
                // Yes saves then navigates back, No navigates back without saving, and Cancel
                // returns while staying on the page.
                var result = await App.ShowMessageBoxAsync("QuadaRen", Translations.Strings.message_OptionsNotAppliedApplyNow.CurrentValue, ButtonEnum.YesNoCancel, Icon.Question);
                if (result == ButtonResult.Cancel)
                    return;
                if (result == ButtonResult.Yes)
                    SaveToOptions();
            }
        }
        catch
        {
            return;
        }
        // Reached after a Yes or No answer, or when nothing was modified. The null-conditional
        // call skips navigation if no navigator is set.
        _nav?.GoBack();
    }
    /// <summary>
    /// Applies the settings but stays on the page; it also clears `_modified` through
    /// `SaveToOptions`.
    /// </summary>
    private void ApplyButton_Click(object? sender, RoutedEventArgs e)
    {
        SaveToOptions();
    }

    private void DateSeparatorComboBox_SelectionChanged(object? sender, SelectionChangedEventArgs e)
    {
        // Index 2 is the Custom entry, matching the `SeparatorType.Custom` check in
        // `SaveToOptions`. Changing the item order requires updating both places.
        CustomDateSeparatorEdit.IsEnabled = DateSeparatorComboBox.SelectedIndex == 2;
        CustomDateSeparatorLabel.IsEnabled = DateSeparatorComboBox.SelectedIndex == 2;
        _modified = true;
    }

    private void TimeSeparatorComboBox_SelectionChanged(object? sender, SelectionChangedEventArgs e)
    {
        CustomTimeSeparatorEdit.IsEnabled = TimeSeparatorComboBox.SelectedIndex == 2;
        CustomTimeSeparatorLabel.IsEnabled = TimeSeparatorComboBox.SelectedIndex == 2;
        _modified = true;
    }

    private void DecimalSeparatorComboBox_SelectionChanged(object? sender, SelectionChangedEventArgs e)
    {
        CustomDecimalSeparatorEdit.IsEnabled = DecimalSeparatorComboBox.SelectedIndex == 2;
        CustomDecimalSeparatorLabel.IsEnabled = DecimalSeparatorComboBox.SelectedIndex == 2;
        _modified = true;
    }

    private void CurrDecimalSeparatorComboBox_SelectionChanged(object? sender, SelectionChangedEventArgs e)
    {
        CustomCurrDecimalSeparatorEdit.IsEnabled = CurrDecimalSeparatorComboBox.SelectedIndex == 2;
        CustomCurrDecimalSeparatorLabel.IsEnabled = CurrDecimalSeparatorComboBox.SelectedIndex == 2;
        _modified = true;
    }

    private void NumGroupSeparatorComboBox_SelectionChanged(object? sender, SelectionChangedEventArgs e)
    {
        // Group separator lists have one more entry before Custom, so here Custom is index 3.
        CustomNumGroupSeparatorEdit.IsEnabled = NumGroupSeparatorComboBox.SelectedIndex == 3;
        CustomNumGroupSeparatorLabel.IsEnabled = NumGroupSeparatorComboBox.SelectedIndex == 3;
        _modified = true;
    }

    private void CurrNumGroupSeparatorComboBox_SelectionChanged(object? sender, SelectionChangedEventArgs e)
    {
        CustomCurrNumGroupSeparatorEdit.IsEnabled = CurrNumGroupSeparatorComboBox.SelectedIndex == 3;
        CustomCurrNumGroupSeparatorLabel.IsEnabled = CurrNumGroupSeparatorComboBox.SelectedIndex == 3;
        _modified = true;
    }
    /// <summary>
    /// Shared handlers for controls that need no extra logic, only marking the page as changed so
    /// Back will prompt.
    /// </summary>
    private void ToggleSwitch_IsCheckedChanged(object? sender, RoutedEventArgs e) => _modified = true;
    private void ComboBox_SelectionChanged(object? sender, SelectionChangedEventArgs e) => _modified = true;

    private void TextBox_TextChanged(object? sender, TextChangedEventArgs e)
    {
    }
}
