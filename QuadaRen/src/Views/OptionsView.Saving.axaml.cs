/*
 * Copies the values of the options page controls into two stores: the AppOptions singleton for app
 * behaviour and the CalculatorOptions held by CalcModel.Instance for number and date formatting
 * and parsing. The change handlers set the _modified flag, and SaveToOptions clears it once
 * everything is written. The back button reads that flag to ask whether to apply, discard or stay
 * before it navigates. The apply button saves and then raises OptionsApplied, and the separator
 * combo handlers enable the matching custom text field when the Custom entry is chosen.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Interactivity;
using Avalonia.Controls.Primitives;
using QuadaRen.ViewModels;
using MsBox.Avalonia;
using MsBox.Avalonia.Enums;
using Avalonia.Layout;

namespace QuadaRen.Views
{
    public partial class OptionsView : UserControl
    {
        // SaveToOptions
        private void SaveToOptions()
        {
            // General tab
            AppOptions.Instance.LanguageID = LanguageOptionsHelper.GetComboBoxSelection(LanguageComboBox) ?? "en";

            // IsChecked is a nullable bool, so an indeterminate checkbox (null) keeps the option's
            // current value instead of overwriting it with false.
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
            // The selected index is cast straight to FormatTarget, so the combo items must be
            // listed in the same order as the enum members.
            AppOptions.Instance.MemoryValueFormat = (FormatTarget)MemoryValueFormatComboBox.SelectedIndex;
            // SelectedIndex is zero-based and the option counts lines, so index 0 means one editor
            // line and index 2 means three.
            AppOptions.Instance.ExpressionEditLinesNumber = EditorLinesComboBox.SelectedIndex + 1;

            // Parsing options
            CalculatorOptions exprOpts = CalcModel.Instance.Options;

            exprOpts.TimePresentResultAsHumane = ShowDatesAsHumaneCheckbox.IsChecked ?? exprOpts.TimePresentResultAsHumane;
            exprOpts.DateCopyLongFormat = DateCopyLongFormatCheckbox.IsChecked ?? exprOpts.DateCopyLongFormat;
            
            // As with the other combos, item order must match the IncludeSeconds enum for this
            // cast to give the intended value.
            exprOpts.DateCopyWithSeconds = (IncludeSeconds)DateCopyWithSecondsComboBox.SelectedIndex;
            
            exprOpts.DateCopyIncludeZeroTime = DateCopyZeroTimeCheckbox.IsChecked ?? exprOpts.DateCopyIncludeZeroTime;
            exprOpts.NumberAddGroupSeparators = NumberAddGroupSeparatorsCheckbox.IsChecked ?? exprOpts.NumberAddGroupSeparators;
            exprOpts.NumberCopyResultAsHumane = NumberCopyResultAsHumaneCheckbox.IsChecked ?? exprOpts.NumberCopyResultAsHumane;

            // The custom separator text is written only when Custom is chosen, so a custom value
            // typed earlier is kept while a built-in separator is active. Here only null falls
            // back to "/", so an empty text box is stored as an empty string.
            exprOpts.DateSeparator = (NCalc.AdvancedExpressionOptions.SeparatorType)DateSeparatorComboBox.SelectedIndex;
            if (exprOpts.DateSeparator == NCalc.AdvancedExpressionOptions.SeparatorType.Custom)
            {
                exprOpts.CustomDateSeparator = CustomDateSeparatorEdit.Text ?? "/";
            }

            // The same pattern applies as for the date separator, with ":" used only when the text
            // is null.
            exprOpts.TimeSeparator = (NCalc.AdvancedExpressionOptions.SeparatorType)TimeSeparatorComboBox.SelectedIndex;
            if (exprOpts.TimeSeparator == NCalc.AdvancedExpressionOptions.SeparatorType.Custom)
            {
                exprOpts.CustomTimeSeparator = CustomTimeSeparatorEdit.Text ?? ":";
            }

            exprOpts.DecimalSeparator = (NCalc.AdvancedExpressionOptions.SeparatorType)DecimalSeparatorComboBox.SelectedIndex;
            if (exprOpts.DecimalSeparator == NCalc.AdvancedExpressionOptions.SeparatorType.Custom)
            {
                // Unlike the date and time fields, both null and empty text fall back to ".".
                exprOpts.CustomDecimalSeparator = (string.IsNullOrEmpty(CustomDecimalSeparatorEdit.Text)) ? "." : CustomDecimalSeparatorEdit.Text;
            }
            // This is written whatever the decimal separator combo shows, and a null text becomes
            // the "\0" character.
            exprOpts.CustomSecondaryDecimalSeparator = SecondaryDecimalSeparatorEdit.Text ?? "\0";

            exprOpts.CurrencyDecimalSeparator = (NCalc.AdvancedExpressionOptions.SeparatorType)CurrDecimalSeparatorComboBox.SelectedIndex;
            if (exprOpts.CurrencyDecimalSeparator == NCalc.AdvancedExpressionOptions.SeparatorType.Custom)
            {
                // Null or empty currency text falls back to "." in the same way as the plain
                // decimal separator.
                exprOpts.CustomCurrencyDecimalSeparator = (string.IsNullOrEmpty(CustomCurrDecimalSeparatorEdit.Text)) ? "." : CustomCurrDecimalSeparatorEdit.Text;
            }

            // Group separators use a separate enum, GroupSeparatorType, whose Custom entry sits at
            // combo index 3 rather than 2, as the handlers below show.
            exprOpts.NumberGroupSeparator = (NCalc.AdvancedExpressionOptions.GroupSeparatorType)NumGroupSeparatorComboBox.SelectedIndex;
            if (exprOpts.NumberGroupSeparator == NCalc.AdvancedExpressionOptions.GroupSeparatorType.Custom)
            {
                // Null or empty text falls back to "_" for a custom group separator.
                exprOpts.CustomNumberGroupSeparator = (string.IsNullOrEmpty(CustomNumGroupSeparatorEdit.Text)) ? "_" : CustomNumGroupSeparatorEdit.Text;
            }

            exprOpts.CurrencyNumberGroupSeparator = (NCalc.AdvancedExpressionOptions.GroupSeparatorType)CurrNumGroupSeparatorComboBox.SelectedIndex;
            if (exprOpts.CurrencyNumberGroupSeparator == NCalc.AdvancedExpressionOptions.GroupSeparatorType.Custom)
            {
                exprOpts.CustomCurrencyNumberGroupSeparator = (string.IsNullOrEmpty(CustomCurrNumGroupSeparatorEdit.Text)) ? "_" : CustomCurrNumGroupSeparatorEdit.Text;
            }

            exprOpts.UseCStyleAssignments = UseCStyleAssignmentsCheckbox.IsChecked ?? exprOpts.UseCStyleAssignments;
            exprOpts.UseTernaryLogic = UseTernaryLogicCheckbox.IsChecked ?? exprOpts.UseTernaryLogic;
            exprOpts.UseComplexNumbers = UseComplexNumbersCheckbox.IsChecked ?? exprOpts.UseComplexNumbers;

            // History tab
            AppOptions.Instance.TrackHistory = TrackHistoryCheckbox.IsChecked ?? AppOptions.Instance.TrackHistory;
            AppOptions.Instance.SaveHistory = SaveHistoryCheckbox.IsChecked ?? AppOptions.Instance.SaveHistory;
            AppOptions.Instance.ShowHexOrDecResultInHistory = ShowSecResultInHistoryCheckbox.IsChecked ?? AppOptions.Instance.ShowHexOrDecResultInHistory;
            AppOptions.Instance.HistoryValueFormat = (FormatTarget)HistoryValueFormatComboBox.SelectedIndex;
            // ClearHistoryNow is a static request flag on HomeViewModel, not a stored option, and
            // a null checkbox state counts as false.
            HomeViewModel.ClearHistoryNow = ClearHistoryCheckbox.IsChecked ?? false;
            // Clearing the flag here stops the back button from asking again after a save.
            _modified = false;
        }
        /// <summary>
        /// An async void event handler. The catch returns without navigating, so a failure while
        /// showing or handling the message box leaves the user on the options page.
        /// </summary>
        private async void BackButton_Click(object? sender, RoutedEventArgs e)
        {
            try
            {
                if (_modified)
                {
                    // Yes applies and then leaves, No leaves without writing any control values,
                    // and Cancel stays on the page.
                    var result = await App.ShowMessageBoxAsync("QuadaRen", QuadaRen.Translations.Strings.message_OptionsNotAppliedApplyNow.CurrentValue,
                        ButtonEnum.YesNoCancel, Icon.Plus, null);
                    if (result == ButtonResult.Cancel)
                    {
                        return; // stay
                    }
                    else if (result == ButtonResult.Yes)
                    {
                        SaveToOptions(); // Apply changes before leaving
                    }
                }
            }
            catch
            {
                return;
            }
            // Navigation happens only when _nav is set; otherwise the page stays open.
            _nav?.GoBack();
        }
        /// <summary>
        /// This saves and notifies subscribers but stays on the page, and the cleared _modified
        /// flag lets a later Back leave without a prompt.
        /// </summary>
        private void ApplyButton_Click(object? sender, RoutedEventArgs e)
        {
            SaveToOptions();
            OptionsApplied?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Index 2 is the Custom entry in the date, time and decimal separator lists. SaveToOptions
        /// checks the enum's Custom value instead, so the enum and the combo order must agree for
        /// the enabled field to match what gets saved.
        /// </summary>
        private void DateSeparatorComboBox_SelectionChanged(object? sender, SelectionChangedEventArgs e)
        {
            CustomDateSeparatorEdit.IsEnabled = DateSeparatorComboBox.SelectedIndex == 2; // Custom selected
            CustomDateSeparatorLabel.IsEnabled = DateSeparatorComboBox.SelectedIndex == 2; // Custom selected
            _modified = true;
        }
        private void TimeSeparatorComboBox_SelectionChanged(object? sender, SelectionChangedEventArgs e)
        {
            CustomTimeSeparatorEdit.IsEnabled = TimeSeparatorComboBox.SelectedIndex == 2; // Custom selected
            CustomTimeSeparatorLabel.IsEnabled = TimeSeparatorComboBox.SelectedIndex == 2; // Custom selected
            _modified = true;
        }
        private void DecimalSeparatorComboBox_SelectionChanged(object? sender, SelectionChangedEventArgs e)
        {
            CustomDecimalSeparatorEdit.IsEnabled = DecimalSeparatorComboBox.SelectedIndex == 2; // Custom selected
            CustomDecimalSeparatorLabel.IsEnabled = DecimalSeparatorComboBox.SelectedIndex == 2; // Custom selected
            _modified = true;
        }
        private void CurrDecimalSeparatorComboBox_SelectionChanged(object? sender, SelectionChangedEventArgs e)
        {
            CustomCurrDecimalSeparatorEdit.IsEnabled = CurrDecimalSeparatorComboBox.SelectedIndex == 2; // Custom selected
            CustomCurrDecimalSeparatorLabel.IsEnabled = CurrDecimalSeparatorComboBox.SelectedIndex == 2; // Custom selected
            _modified = true;
        }
        /// <summary>
        /// In both group separator lists Custom is at index 3, matching the GroupSeparatorType
        /// check in SaveToOptions.
        /// </summary>
        private void NumGroupSeparatorComboBox_SelectionChanged(object? sender, SelectionChangedEventArgs e)
        {
            CustomNumGroupSeparatorEdit.IsEnabled = NumGroupSeparatorComboBox.SelectedIndex == 3; // Custom selected
            CustomNumGroupSeparatorLabel.IsEnabled = NumGroupSeparatorComboBox.SelectedIndex == 3; // Custom selected
            _modified = true;
        }
        private void CurrNumGroupSeparatorComboBox_SelectionChanged(object? sender, SelectionChangedEventArgs e)
        {
            CustomCurrNumGroupSeparatorEdit.IsEnabled = CurrNumGroupSeparatorComboBox.SelectedIndex == 3; // Custom selected
            CustomCurrNumGroupSeparatorLabel.IsEnabled = CurrNumGroupSeparatorComboBox.SelectedIndex == 3; // Custom selected
            _modified = true;
        }
        /// <summary>
        /// This handler is shared by the remaining toggles and only records that something changed.
        /// </summary>
        private void ToggleSwitch_IsCheckedChanged(object? sender, RoutedEventArgs e)
        {
            _modified = true;
        }
        /// <summary>
        /// This handler is shared by combos that need no field toggling, so it only marks the page
        /// modified.
        /// </summary>
        private void ComboBox_SelectionChanged(object? sender, SelectionChangedEventArgs e)
        {
            _modified = true;
        }
        private void TextBox_TextChanged(object? sender, TextChangedEventArgs e)
        {
        }
    }
}
