/*
 * Copies the state of the options dialog's controls into two shared settings objects,
 * AppOptions.Instance and CalcModel.Instance.Options, and sets the static
 * HomeViewModel.ClearHistoryNow flag. SaveToOptions does the copying in one pass, grouped by tab.
 * The separator SelectionChanged handlers enable each custom-separator text box and its label only
 * while their combo box shows the Custom entry, and SaveToOptions reads those text boxes only in
 * that same case. The remaining handlers open the settings help page, pick a settings folder and
 * gate the OK button on that folder existing, and start an update check when the version label is
 * tapped.
 */
using System;
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Interactivity;
using Avalonia.Markup.Xaml;
using Avalonia.Platform.Storage;
using QuadaRen.Base;
using QuadaRen.Translations;
using QuadaRen.ViewModels;
using Avalonia.Input;
using NCalc;
using Tlumach;

namespace QuadaRen.Views
{
    public partial class OptionsWindow : DialogWindow
    {
        private void SaveToOptions()
        {
            // Both settings objects are shared instances changed in place, so every assignment
            // below takes effect on them directly. For each three-state checkbox, a null IsChecked
            // leaves the stored value as it was.
            var options = AppOptions.Instance;

            // General

            options.StartOnLogin = StartWithSystemCheckbox.IsChecked ?? options.StartOnLogin;
            options.CheckForUpdates = CheckForUpdatesCheckbox.IsChecked ?? options.CheckForUpdates;
            options.AlwaysOnTop = AlwaysOnTopCheckbox.IsChecked ?? options.AlwaysOnTop;
            options.MinimizeOnClose = MinimizeOnCloseCheckbox.IsChecked ?? options.MinimizeOnClose;
            // The selected index is cast straight to the enum, so the combo box items must be
            // listed in the same order as the TaskbarBehavior members.
            options.TaskbarOrTray = (TaskbarBehavior?)TaskbarOrTrayComboBox.SelectedIndex ?? options.TaskbarOrTray;
            options.MinimizeOnClose = MinimizeOnCloseCheckbox.IsChecked ?? options.MinimizeOnClose;
            options.EscapeHidesWindow = EscapeHidesWindowCheckbox.IsChecked ?? options.EscapeHidesWindow;

            // If the language combo box yields no selection, the language falls back to "en"
            // rather than keeping the previous value.
            options.LanguageID = LanguageComboBox.GetComboBoxSelection() ?? "en";

            // Layout
            options.MainMenuVisible = ShowMainMenuCheckbox.IsChecked ?? options.MainMenuVisible;
            options.SidePanelsVisible = ShowSidePanelsCheckbox.IsChecked ?? options.SidePanelsVisible;
            options.ResultBoxVisible = ShowResultBoxCheckbox.IsChecked ?? options.ResultBoxVisible;
            options.MemoryButtonsVisible = ShowMemoryButtonsCheckbox.IsChecked ?? options.MemoryButtonsVisible;
            options.FunctionListVisible = ShowFunctionListCheckbox.IsChecked ?? options.FunctionListVisible;

            // Editor
            options.EscapeClearsInput = EscapeClearsEditorCheckbox.IsChecked ?? options.EscapeClearsInput;
            options.EnterRemovesExpression = EnterRemovesExpressionCheckbox.IsChecked ?? options.EnterRemovesExpression;
            options.BackspaceRemovesResult = BackspaceRemovesResultCheckbox.IsChecked ?? options.BackspaceRemovesResult;
            options.TypingRemovesResult = TypingRemovesResultCheckbox.IsChecked ?? options.TypingRemovesResult;
            options.ClosePairSymbols = ClosePairSymbolsCheckbox.IsChecked ?? options.ClosePairSymbols;
            options.InsertFullFunction = InsertFullFunctionCheckbox.IsChecked ?? options.InsertFullFunction;
            options.ShowIntermediateResult = CalcIntmResultCheckbox.IsChecked ?? options.ShowIntermediateResult;
            options.SelectPastedText = SelectPastedTextCheckbox.IsChecked ?? options.SelectPastedText;
            // Like the other index casts, this depends on the combo box items following the
            // FormatTarget member order.
            options.MemoryValueFormat = (FormatTarget)MemoryValueFormatComboBox.SelectedIndex;
            // The combo box index is zero-based while the setting counts lines, so index 0 stores
            // 1 line and index 2 stores 3 lines.
            options.ExpressionEditLinesNumber = EditorLinesComboBox.SelectedIndex + 1;

            // Calculator
            CalculatorOptions options2 = CalcModel.Instance.Options;

            options2.TimePresentResultAsHumane = ShowDatesAsHumaneCheckbox.IsChecked ?? options2.TimePresentResultAsHumane;

            options2.DateCopyLongFormat = DateCopyLongFormatCheckbox.IsChecked ?? options2.DateCopyLongFormat;
            // This maps the combo box position directly to an IncludeSeconds member.
            options2.DateCopyWithSeconds = (IncludeSeconds)DateCopyWithSecondsComboBox.SelectedIndex;
            options2.DateCopyIncludeZeroTime = DateCopyZeroTimeCheckbox.IsChecked ?? options2.DateCopyIncludeZeroTime;
            options2.NumberAddGroupSeparators = NumberAddGroupSeparatorsCheckbox.IsChecked ?? options2.NumberAddGroupSeparators;
            options2.NumberCopyResultAsHumane = NumberCopyResultAsHumaneCheckbox.IsChecked ?? options2.NumberCopyResultAsHumane;

            // The custom text is stored only when Custom is chosen, so choosing another separator
            // keeps the last custom value. Here the "/" fallback applies only to null text; an
            // empty string is stored as it is.
            options2.DateSeparator = (AdvancedExpressionOptions.SeparatorType)DateSeparatorComboBox.SelectedIndex;
            if (options2.DateSeparator == AdvancedExpressionOptions.SeparatorType.Custom)
                options2.CustomDateSeparator = CustomDateSeparatorEdit.Text ?? "/";

            // As with the date separator, only null text falls back to ":", and empty text passes
            // through unchanged.
            options2.TimeSeparator = (AdvancedExpressionOptions.SeparatorType)TimeSeparatorComboBox.SelectedIndex;
            if (options2.TimeSeparator == AdvancedExpressionOptions.SeparatorType.Custom)
                options2.CustomTimeSeparator = CustomTimeSeparatorEdit.Text ?? ":";

            // Unlike the date and time cases, both null and empty text fall back to ".", so a
            // custom decimal separator is never stored empty.
            options2.DecimalSeparator = (AdvancedExpressionOptions.SeparatorType)DecimalSeparatorComboBox.SelectedIndex;
            if (options2.DecimalSeparator == AdvancedExpressionOptions.SeparatorType.Custom)
                options2.CustomDecimalSeparator = string.IsNullOrEmpty(CustomDecimalSeparatorEdit.Text) 
                    ? "." : CustomDecimalSeparatorEdit.Text;
            // This field is written whatever separator is chosen. When the text is null it becomes
            // a single NUL character instead.
            options2.CustomSecondaryDecimalSeparator = SecondaryDecimalSeparatorEdit.Text ?? "\0";

            // The currency decimal separator is kept apart from the plain one and uses the same
            // SeparatorType positions, with "." as the fallback for null or empty custom text.
            options2.CurrencyDecimalSeparator =
                (AdvancedExpressionOptions.SeparatorType)CurrDecimalSeparatorComboBox.SelectedIndex;
            if (options2.CurrencyDecimalSeparator == AdvancedExpressionOptions.SeparatorType.Custom)
                options2.CustomCurrencyDecimalSeparator =
                    string.IsNullOrEmpty(CustomCurrDecimalSeparatorEdit.Text)
                        ? "."
                        : CustomCurrDecimalSeparatorEdit.Text;

            // Group separators use a separate GroupSeparatorType enum, so this combo box's item
            // order must match that enum rather than SeparatorType. Null or empty custom text
            // becomes "_".
            options2.NumberGroupSeparator =
                (AdvancedExpressionOptions.GroupSeparatorType)NumGroupSeparatorComboBox.SelectedIndex;
            if (options2.NumberGroupSeparator == AdvancedExpressionOptions.GroupSeparatorType.Custom)
                options2.CustomNumberGroupSeparator =
                    string.IsNullOrEmpty(CustomNumGroupSeparatorEdit.Text)
                        ? "_"
                        : CustomNumGroupSeparatorEdit.Text;
            // The currency group separator follows the same rules as the number group separator,
            // including the "_" fallback.
            options2.CurrencyNumberGroupSeparator =
                (AdvancedExpressionOptions.GroupSeparatorType)CurrNumGroupSeparatorComboBox.SelectedIndex;
            if (options2.CurrencyNumberGroupSeparator == AdvancedExpressionOptions.GroupSeparatorType.Custom)
                options2.CustomCurrencyNumberGroupSeparator =
                    string.IsNullOrEmpty(CustomCurrNumGroupSeparatorEdit.Text) 
                        ? "_" 
                        : CustomCurrNumGroupSeparatorEdit.Text;

            options2.UseCStyleAssignments = UseCStyleAssignmentsCheckbox.IsChecked ?? options2.UseCStyleAssignments;
            options2.UseTernaryLogic = UseTernaryLogicCheckbox.IsChecked ?? options2.UseTernaryLogic;

            // History
            options.HistoryValueFormat = (FormatTarget)HistoryValueFormatComboBox.SelectedIndex;

            options.TrackHistory = TrackHistoryCheckbox.IsChecked ?? options.TrackHistory;
            options.SaveHistory = SaveHistoryCheckbox.IsChecked ?? options.SaveHistory;
            options.ShowHexOrDecResultInHistory = ShowSecResultInHistoryCheckbox.IsChecked ?? options.ShowHexOrDecResultInHistory;

            // The clear-history choice is not stored in the options objects. It sets a static flag
            // on HomeViewModel, and because a null state counts as false, every save overwrites
            // any earlier request.
            var cleared = ClearHistoryCheckbox.IsChecked ?? false;
            HomeViewModel.ClearHistoryNow = cleared;
        }


        /// <summary>
        /// The edit box and its label are both enabled exactly when the selected index equals the
        /// Custom member's value, and disabled for every other index, including -1 when nothing is
        /// selected.
        /// </summary>
        private void DateSeparatorComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CustomDateSeparatorEdit.IsEnabled = DateSeparatorComboBox.SelectedIndex == (int)AdvancedExpressionOptions.SeparatorType.Custom;
            CustomDateSeparatorLabel.IsEnabled = DateSeparatorComboBox.SelectedIndex == (int)AdvancedExpressionOptions.SeparatorType.Custom;
        }

        /// <summary>
        /// This follows the same rule for the time separator, using SeparatorType.Custom.
        /// </summary>
        private void TimeSeparatorComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CustomTimeSeparatorEdit.IsEnabled = TimeSeparatorComboBox.SelectedIndex == (int)AdvancedExpressionOptions.SeparatorType.Custom;
            CustomTimeSeparatorLabel.IsEnabled = TimeSeparatorComboBox.SelectedIndex == (int)AdvancedExpressionOptions.SeparatorType.Custom;
        }

        /// <summary>
        /// This follows the same rule for the decimal separator.
        /// </summary>
        private void DecimalSeparatorComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CustomDecimalSeparatorEdit.IsEnabled = DecimalSeparatorComboBox.SelectedIndex == (int)AdvancedExpressionOptions.SeparatorType.Custom;
            CustomDecimalSeparatorLabel.IsEnabled = DecimalSeparatorComboBox.SelectedIndex == (int)AdvancedExpressionOptions.SeparatorType.Custom;
        }

        /// <summary>
        /// This follows the same rule for the currency decimal separator.
        /// </summary>
        private void CurrDecimalSeparatorComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CustomCurrDecimalSeparatorEdit.IsEnabled = CurrDecimalSeparatorComboBox.SelectedIndex ==
                                                       (int)AdvancedExpressionOptions.SeparatorType.Custom;
            CustomCurrDecimalSeparatorLabel.IsEnabled = CurrDecimalSeparatorComboBox.SelectedIndex ==
                                                        (int)AdvancedExpressionOptions.SeparatorType.Custom;
        }

        /// <summary>
        /// Group separator combo boxes are compared against GroupSeparatorType.Custom, not
        /// SeparatorType.Custom.
        /// </summary>
        private void NumGroupSeparatorComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CustomNumGroupSeparatorEdit.IsEnabled = NumGroupSeparatorComboBox.SelectedIndex ==
                                                    (int)AdvancedExpressionOptions.GroupSeparatorType.Custom;
            CustomNumGroupSeparatorLabel.IsEnabled = NumGroupSeparatorComboBox.SelectedIndex ==
                                                     (int)AdvancedExpressionOptions.GroupSeparatorType.Custom;
        }

        /// <summary>
        /// This follows the same rule as the number group separator, applied to the currency group
        /// separator controls.
        /// </summary>
        private void CurrNumGroupSeparatorComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CustomCurrNumGroupSeparatorEdit.IsEnabled = CurrNumGroupSeparatorComboBox.SelectedIndex ==
                                                        (int)AdvancedExpressionOptions.GroupSeparatorType.Custom;
            CustomCurrNumGroupSeparatorLabel.IsEnabled = CurrNumGroupSeparatorComboBox.SelectedIndex ==
                                                         (int)AdvancedExpressionOptions.GroupSeparatorType.Custom;
        }

        /// <summary>
        /// An async void handler that passes the fixed settings help page address to
        /// MainViewModel.OpenExternalLinkAsync.
        /// </summary>
        public async void Window_Help(object sender, RoutedEventArgs e) =>
            await MainViewModel.OpenExternalLinkAsync("https://docs.example/calculator/help/settings.html");

        #region Settings Path
        
        /// <summary>
        /// Shows the platform folder picker with single selection. The chosen path goes into
        /// SettingsPathEdit, and the OK button is enabled or disabled to match it.
        /// </summary>
        private async void SelectDirButton_Click(object? sender, RoutedEventArgs e)
        {
            var dlg = await StorageProvider.OpenFolderPickerAsync(new FolderPickerOpenOptions
                { Title = Strings.caption_option_select_custom_functions_folder, AllowMultiple = false });

            // A cancelled picker returns an empty list, and in that case the text box and the OK
            // button stay unchanged.
            if (dlg.Count > 0 && dlg[0] is { } folder)
            {
                // TryGetLocalPath returns null for a storage item that has no local file-system
                // path, and such a selection is ignored.
                var dir = folder.TryGetLocalPath();
                if (dir != null)
                {
                    SettingsPathEdit.Text = dir;
                    // OK stays enabled for an empty path or an existing directory and is disabled
                    // otherwise.
                    OKButton.IsEnabled = string.IsNullOrEmpty(dir) || System.IO.Directory.Exists(dir);
                }
            }
        }
       
        #endregion 
        
        /// <summary>
        /// Tapping the version label calls App.CheckForUpdates with true.
        /// </summary>
        private void VersionLabel_Click(object sender, TappedEventArgs e) =>
            App.CheckForUpdates(true);

        private void SettingsPathEdit_TextChanged(object? sender, TextChangedEventArgs e)
        {
        }
    }
}
