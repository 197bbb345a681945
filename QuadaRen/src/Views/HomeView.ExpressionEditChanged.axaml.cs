using QuadaRen.Base;
using QuadaRen.Services;
using QuadaRen.Translations;
using QuadaRen.ViewModels;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Threading;
using MsBox.Avalonia;
using MsBox.Avalonia.Enums;
using System;
using System.Threading.Tasks;

namespace QuadaRen.Views
{
    public partial class HomeView : UserControl, IToastService
    {
        private async void ExpressionEdit_PropertyChanged(object? sender, AvaloniaPropertyChangedEventArgs e)
        {
            // Programmatic edits set _updatingText around their changes, so they never start
            // trimming or recalculation here.
            if (_updatingText) return; // Ignore changes triggered by our own code

            // A selection or caret move marks the text as already handled, so later typing does
            // not cut away an appended result. In intermediate mode this leaves the result in
            // place.
            if (e.Property.Name.StartsWith("Selection"))
            {
                if (!AppOptions.Instance.TypingRemovesResult) // in intermediate mode intermediate results aren't persisted in ExpressionEdit
                    _resultTrimmed = true;
                _expressionTrimmed = true;
            }
            else if (e.Property.Name.Equals("Text"))
            {
                // The result is removed only on the first text change after a calculation; the
                // flags set below stop repeated trims.
                if (AppOptions.Instance.TypingRemovesResult && !_resultTrimmed)
                    TrimResultTextFromEdit(out bool caretInResult);

                _resultTrimmed = true;
                _expressionTrimmed = true;

                // Intermediate evaluation runs on every text change; any exception is swallowed so
                // that a half-typed expression never interrupts typing.
                if (AppOptions.Instance.ShowIntermediateResult)
                {
                    try
                    {
                        if (DataContext is HomeViewModel vm)
                        {
                            string? expression = ExpressionEdit.Text?.Trim();
                            if (string.IsNullOrEmpty(expression))
                            {
                                ResultTextBox.Text = string.Empty;
                                return;
                            }
                            else if (await DoCalculateAsync(vm, expression, true))
                            {
                                ResultTextBox.Text = CalcModel.Instance.GetLastResultAsText(new NumberFormatParameters()
                                { Target = FormatTarget.Clipboard, NumberResultFormat = vm.AppOptions.NumberResultFormat }, true) ?? string.Empty;
                                UpdateMultiFormatPanel(false);
                                return;
                            }
                            else
                                ResultTextBox.Text = string.Empty;
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        // Only ExpressionEdit_PropertyChanged above is built from this file; HomeView.axaml.cs holds the
        // members below (see the README, "Files that are not built").
#if HOMEVIEW_DUPLICATE_MEMBERS
        private void VM_InsertTextRequested(object? sender, InsertTextRequestedArgs e)
        {
            string textToInsert = e.TextToInsert;
            // Wrapping in brackets is applied only when the edit already holds text, so the
            // inserted part is grouped with what is already there.
            if (e.WrapInsertedText && !string.IsNullOrEmpty(ExpressionEdit.Text)) // Debugging shows that Text is null for some reason.
            {
                if (!(textToInsert.StartsWith('(') && textToInsert.EndsWith(')')))
                    textToInsert = string.Join(textToInsert, ['(', ')']);
            }
            InsertTextToExpressionEdit(textToInsert, e.WrapSelection, false);

            ExpressionEdit.Focus();
        }

        private void ClearExpressionEdit()
        {
            SetExpressionEditText(string.Empty);
            ResultTextBox.Text = string.Empty;
            ExpressionEdit.Focus();
            _expressionTrimmed = true;
            _resultTrimmed = true;
            CalcModel.Instance.ClearLastResult();
            UpdateMultiFormatPanel(true);
        }

        private void InsertTextToExpressionEdit(string textToInsert, bool wrapSelection, bool selectInserted)
        {
            if (string.IsNullOrEmpty(textToInsert))
                return;

            // A single-line edit cannot show line breaks, so newlines become spaces and carriage
            // returns are dropped.
            if (AppOptions.Instance.ExpressionEditLinesNumber == 1)
                textToInsert = textToInsert.Replace("\n", " ").Replace("\r", string.Empty);

            // The flag stays set until the finally block, so the Text and selection changes below
            // do not re-enter the property-changed handler.
            _updatingText = true;
            try
            {
                if (AppOptions.Instance.TypingRemovesResult && !_resultTrimmed)
                    TrimResultTextFromEdit(out _);

                string text = ExpressionEdit.Text ?? string.Empty;
                int selStart = ExpressionEdit.SelectionStart;
                int selEnd = ExpressionEdit.SelectionEnd;
                // The selection is normalised so that start is never after end before the indices
                // are used.
                if (selStart > selEnd)  // can this happen?
                {
                    selStart = selEnd;
                    selEnd = ExpressionEdit.SelectionStart;
                }
                int origSelStart = selStart;
                int origSelEnd = selEnd;

                // The closing partner is chosen from the last character of the inserted text, so
                // inserting "sin(" yields ")" and inserting "abc" yields nothing. An empty string
                // never reaches here because of the early return above.
                string closingSymbol = textToInsert[textToInsert.Length - 1]
                    switch
                {
                    '(' => ")",
                    '[' => "]",
                    '{' => "}",
                    '#' => "#",
                    '"' => "\"",
                    '\'' => "'",
                    '`' => "`",
                    _ => string.Empty
                };

                if (selStart == selEnd)
                {
                    ExpressionEdit.Text =
                        text.Insert(origSelStart, textToInsert +
                        (AppOptions.Instance.ClosePairSymbols ? closingSymbol : string.Empty));

                    // The following is an insane hack, but CaretIndex fails to trigger the re-rendering of the caret pos when
                    // value go back and forth between two values that evaluate the same in float, e.g. 10 and 9 are equal
                    // when the deltas between the values are so small that they can't be represented in floats anymore.
                    // In this case, caret appears to move two positions past the second value instead of going back one position.
                    // As a workaround, we change the caret position twice, using two of the three values alternately. There
                    // has to be three values, otherwise the renderer compares with previous value, the amount doesn't count.
                    int caretTarget = origSelStart + textToInsert.Length;
                    // The two assignments must differ so the renderer sees a change; when the
                    // target is 0 there is no smaller index, so the second value comes from one
                    // position to the right instead.
                    if (caretTarget > 0)
                    {
                        ExpressionEdit.CaretIndex = caretTarget - 1;
                        ExpressionEdit.CaretIndex = caretTarget;
                    }
                    else
                    {
                        ExpressionEdit.CaretIndex = caretTarget + 1;
                        ExpressionEdit.CaretIndex = caretTarget;
                    }

                    if (selectInserted)
                    {
                        ExpressionEdit.SelectionStart = origSelStart;
                        ExpressionEdit.SelectionEnd = caretTarget;
                    }
                }
                else if (wrapSelection)
                {
                    // The closing symbol is inserted at the selection end first, so the selection
                    // start index is still valid for the second insert. Reversing the order would
                    // shift the end position by the length of the inserted text.
                    text = text.Insert(origSelEnd, closingSymbol);
                    ExpressionEdit.Text = text.Insert(origSelStart, textToInsert);
                    ExpressionEdit.CaretIndex = origSelEnd + textToInsert.Length;
                    // The selection is kept on the original text, now shifted right by the
                    // inserted prefix; e.g. selecting "2+3" at 4..7 and inserting "(" selects
                    // 5..8.
                    ExpressionEdit.SelectionStart = origSelStart + textToInsert.Length;
                    ExpressionEdit.SelectionEnd = origSelEnd + textToInsert.Length;
                }
                else
                {
                    // Text after the selection is kept only when the selection ends before the end
                    // of the text.
                    if (text.Length > origSelEnd)
                        text = text.Substring(0, origSelStart) + textToInsert + text.Substring(origSelEnd, text.Length - origSelEnd);
                    else
                        text = text.Substring(0, origSelStart) + textToInsert;
                    ExpressionEdit.Text = text;
                    ExpressionEdit.CaretIndex = origSelStart + textToInsert.Length;
                    if (selectInserted)
                    {
                        ExpressionEdit.SelectionStart = origSelStart;
                    }
                    else
                    {
                        ExpressionEdit.SelectionStart = ExpressionEdit.CaretIndex;
                    }
                    ExpressionEdit.SelectionEnd = ExpressionEdit.CaretIndex;
                }

                // The flags are set here because property-change events for these edits were
                // ignored while _updatingText was set.
                _expressionTrimmed = true;  // TextChanged event is done by now. No need to trim for this event.
                _resultTrimmed = true;
            }
            finally
            {
                _updatingText = false;
            }
        }

        private async Task<bool> DoCalculateAsync(HomeViewModel vm, string expression, bool intermediate)
        {
            if (expression.EndsWith("="))
                expression = expression[..^1].TrimEnd(); // the user typed '=' to calculate. This can be removed, but spaces
            // left after '=' must not cause an error.
            vm.UserExpression = expression;
            return await vm.CalculateAsync(intermediate);
        }

        private async Task CalculateAsync()
        {
            if (DataContext is HomeViewModel vm)
            {
                string? expression = ExpressionEdit.Text?.Trim();
                if (string.IsNullOrEmpty(expression))
                    return;

                // The flag is reset before calculating so that a failed calculation also leaves
                // the result marked as untrimmed.
                _resultTrimmed = false;
                if (await DoCalculateAsync(vm, expression, false))
                {
                    string origExpression = vm.UserExpression;
                    int origCaretPos = origExpression.Length;
                    _lastAssignedResult = CalcModel.Instance.GetLastResultAsText(
                        new NumberFormatParameters()
                        { Target = FormatTarget.Reuse, NumberResultFormat = vm.AppOptions.NumberResultFormat }, false);

                    // Appending " = result" is what TrimResultTextFromEdit later recognises and
                    // removes. Changing the separator here requires changing the match there too.
                    string newExpressionText = string.Join(" = ", [origExpression, _lastAssignedResult]);
                    // Both flags are cleared so that the next edit by the user trims the appended
                    // result again.
                    _expressionTrimmed = false;
                    _resultTrimmed = false;
                    SetExpressionEditText(newExpressionText);

                    _updatingText = true;
                    try
                    {
                        if (AppOptions.Instance.AutoSelectEnabled)
                        {
                            switch (vm.AppOptions.AutoSelectAction)
                            {
                                case ResultAction.Expression:
                                    {
                                        ExpressionEdit.CaretIndex = newExpressionText.Length; // scroll pos to end
                                        ExpressionEdit.SelectAll();
                                        break;
                                    }
                                case ResultAction.Result:
                                    {
                                        ExpressionEdit.CaretIndex = newExpressionText.Length; // scroll pos to end
                                        // Selects only the result: origCaretPos is the expression
                                        // length, and 3 is the length of the " = " separator
                                        // joined in above.
                                        ExpressionEdit.SelectionStart = origCaretPos + 3; // skip " = "
                                        ExpressionEdit.SelectionEnd = newExpressionText.Length;
                                        break;
                                    }
                            }
                        }
                        else
                        {
                            ExpressionEdit.ClearSelection();
                            ExpressionEdit.CaretIndex = origCaretPos + 3; // skip " = "
                        }
                    }
                    finally
                    {
                        _updatingText = false;
                    }

                    ResultTextBox.Text = CalcModel.Instance.GetLastResultAsText(
                        new NumberFormatParameters()
                        { Target = FormatTarget.Clipboard, NumberResultFormat = vm.AppOptions.NumberResultFormat }, false);
                    UpdateMultiFormatPanel(false);
                }
                else
                {
                    // Clear result box:
                    ResultTextBox.Text = string.Empty;
                    UpdateMultiFormatPanel(true);

                    _updatingText = true;
                    try
                    {
                        // On failure the caret moves to the reported error offset so the user sees
                        // where parsing stopped.
                        if (vm.LastErrorPosition != null)
                        {
                            // Update caret position with the error:
                            ExpressionEdit.ClearSelection();
                            ExpressionEdit.CaretIndex = vm.LastErrorPosition.Value.Offset;
                        }
                    }
                    finally
                    {
                        _updatingText = false;
                    }

                    await ShowErrorAsync("QuadaRen", vm.LastError ?? Strings.message_ErrorOccurred);
                }
            }
        }

        public static Task ShowErrorAsync(string caption, string text)
        {
            return App.ShowMessageBoxAsync(caption, text, ButtonEnum.Ok, Icon.Warning);
        }

        private bool TrimExpressionFromEdit()
        {
            // Without a stored result there is nothing to put in the edit, and false tells the
            // caller nothing changed.
            if (string.IsNullOrEmpty(_lastAssignedResult))
                return false;

            _updatingText = true;
            try
            {
                SetExpressionEditText(_lastAssignedResult);
                ExpressionEdit.ClearSelection();
                ExpressionEdit.CaretIndex = _lastAssignedResult.Length;
            }
            finally
            {
                _updatingText = false;
            }

            return true;
        }

        // trim result including the last "=" preceding the result and delete the removed
        // characters in expression edit box. textboxResult is empty after.
        // This method does something closer to the exact reverse operation of CalculateAsync.
        // Returns true if the current content of the expression edit is trimmed.
        // Set caretWasInResult to true if caret or any selected portion was inside the result.
        private bool TrimResultTextFromEdit(out bool caretWasInResult)
        {
            caretWasInResult = false;
            _resultTrimmed = true;
            _updatingText = true;
            try
            {
                string text = ExpressionEdit.Text?.TrimEnd() ?? string.Empty;
                if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(_lastAssignedResult))
                    return false;

                string edittrim = "= " + _lastAssignedResult;
                if (text.EndsWith(edittrim))
                {
                    int editcut = text.Length - edittrim.Length;
                    // A result preceded by ':' is not trimmed; only a '=' separator, with or
                    // without spaces, marks an appended result. When editcut is 0 the whole text
                    // equals "= result" and is trimmed as well.
                    if (editcut <= 0 || text[editcut - 1] != ':') // cutting at previous row?
                    {
                        int selStart = ExpressionEdit.SelectionStart;
                        int selEnd = ExpressionEdit.SelectionEnd;
                        if (selStart > selEnd)  // can this happen?
                        {
                            selStart = selEnd;
                            selEnd = ExpressionEdit.SelectionStart;
                        }
                        // The cut point is recomputed after trimming spaces and the trailing '='
                        // so that it equals the length of the remaining expression. The caret and
                        // selection checks below compare against this value.
                        string expressionTrimmed = text[..editcut].TrimEnd();
                        editcut = expressionTrimmed.Length;
                        if (expressionTrimmed.EndsWith(" ="))
                        {
                            expressionTrimmed = expressionTrimmed[0..^2];
                            editcut -= 2;
                        }
                        else if (expressionTrimmed.EndsWith('='))
                        {
                            expressionTrimmed = expressionTrimmed[0..^1];
                            --editcut;
                        }

                        // Any caret or selection start at or past the cut point counts as being
                        // inside the result, including a caret placed right at the end of the
                        // expression.
                        caretWasInResult = (selStart >= editcut);
                        SetExpressionEditText(expressionTrimmed);

                        // A caret beyond the new text is clamped to its end; otherwise the caret
                        // keeps the index it had in the longer text.
                        if (selStart > expressionTrimmed.Length)
                        {
                            ExpressionEdit.CaretIndex = expressionTrimmed.Length;
                        }
                        else if (selStart != selEnd)
                        {
                            // A selection that lay entirely in the result is collapsed to index 0.
                            // One that straddles the cut is clipped to end at the cut.
                            if (selStart > editcut)
                            {
                                ExpressionEdit.SelectionStart = 0; // so that clearing selection sets caret to index 0.
                                ExpressionEdit.SelectionEnd = 0;
                            }
                            else if (selEnd > editcut)
                            {
                                ExpressionEdit.SelectionStart = selStart;
                                ExpressionEdit.SelectionEnd = editcut;
                            }
                        }

                        ResultTextBox.Text = string.Empty;
                        return true;
                    }
                }
            }
            finally
            {
                _updatingText = false;
            }
            return false;
        }

        public async Task ShowOptionsAsync()
        {
            if (Application.Current?.ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
            {
                if (desktop.MainWindow is not null)
                {
                    if (!desktop.MainWindow.IsVisible)
                        desktop.MainWindow.Show();

                    // The window is restored from the minimized state before the dialog is shown,
                    // because showing a dialog over a minimized owner does not work.
                    if (desktop.MainWindow.WindowState == WindowState.Minimized)
                        desktop.MainWindow.WindowState = WindowState.Normal;  // show while minimzed is broken.

                    OptionsWindow optionsWindow = new();
                    // The dialog returns true only when the user confirmed; settings are applied
                    // and saved only in that case.
                    bool dialogOK = await optionsWindow.ShowDialog<bool>(desktop.MainWindow);

                    if (dialogOK)
                    {
                        UpdateAfterOptionsChange();
                        if (DataContext is HomeViewModel)
                            await App.SaveSettingsAsync();
                    }
                }
            }
            else
            {
                // When there is no desktop lifetime, options are opened by navigation instead of a
                // dialog.
                _nav?.NavigateToOptions(true);
            }
        }

        public async Task ShowCustomFunctionsAsync()
        {
            if (Application.Current?.ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
            {
                if (desktop.MainWindow is not null)
                {
                    if (!desktop.MainWindow.IsVisible)
                        desktop.MainWindow.Show();

                    if (desktop.MainWindow.WindowState == WindowState.Minimized)
                        desktop.MainWindow.WindowState = WindowState.Normal;  // show while minimzed is broken.

                    CustomFunctionsWindow customWindow = new();
                    bool dialogOK = await customWindow.ShowDialog<bool>(desktop.MainWindow);

                    if (dialogOK)
                    {
                        UpdateAfterCustomFunctionsChange();
                    }
                }
            }
            else
            {
                _nav?.NavigateToCustomFunctions(true);
            }
        }

        public async Task ShowVersionUpdateAsync(string newVersion, string historyText)
        {
            if (Application.Current?.ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
            {
                if (desktop.MainWindow is not null)
                {
                    if (!desktop.MainWindow.IsVisible)
                        desktop.MainWindow.Show();

                    if (desktop.MainWindow.WindowState == WindowState.Minimized)
                        desktop.MainWindow.WindowState = WindowState.Normal;  // show while minimzed is broken.

                    VersionUpdateWindow updateWindow = new VersionUpdateWindow(newVersion, historyText);
                    // Settings are saved only if the dialog changed the skipped version, which is
                    // compared against the value captured before it opened.
                    string oldSkip = AppOptions.Instance.SkipNotificationVersion;
                    await updateWindow.ShowDialog<bool>(desktop.MainWindow);
                    if (!oldSkip.Equals(AppOptions.Instance.SkipNotificationVersion))
                        await App.SaveSettingsAsync();
                }
            }
        }

        private void SetExpressionEditText(string text)
        {
            _updatingText = true;
            try
            {
                ExpressionEdit.Text = text;
            }
            finally
            {
                _updatingText = false;
            }
        }

        /// <summary>
        /// Applies options that might have changed and affect appearance.
        /// </summary>
        public void UpdateAfterOptionsChange()
        {
            // An unknown language ID is caught and handled like "(default)", falling back to the
            // invariant culture.
            System.Globalization.CultureInfo? cultureInfo = null;
            try
            {
                if (AppOptions.Instance.LanguageID != "(default)")
                    cultureInfo = new System.Globalization.CultureInfo(AppOptions.Instance.LanguageID);
            }
            catch (System.Globalization.CultureNotFoundException)
            {
            }

            if (cultureInfo == null)
                cultureInfo = System.Globalization.CultureInfo.InvariantCulture;

            Strings.TranslationManager.CurrentCulture = cultureInfo;
            FunctionStrings.TranslationManager.CurrentCulture = cultureInfo;

            if (Application.Current?.ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
            {
                // The tray icon is shown when always-in-tray is selected, or when the window is
                // minimized under minimize-to-tray. The taskbar entry is hidden whenever the tray
                // icon is shown.
                bool makeTrayIconVisible = AppOptions.Instance.TaskbarOrTray == TaskbarBehavior.AlwaysInTray ||
                    (MainWindow.Instance.WindowState == WindowState.Minimized && AppOptions.Instance.TaskbarOrTray == TaskbarBehavior.MinimizeToTray);
                (Application.Current as App)?.TrayIcon?.IsVisible = makeTrayIconVisible;
                if (desktop.MainWindow is MainWindow mainWindow)
                {
                    mainWindow.ShowInTaskbar = !makeTrayIconVisible;
                    mainWindow.Topmost = AppOptions.Instance.AlwaysOnTop;
                    if (mainWindow.DataContext is MainViewModel vm)
                        vm.UpdateAfterOptionsChange();
                    ResizeWindowToContent(mainWindow, this);
                }
            }

            if (DataContext is HomeViewModel homeVM)
            {
                homeVM.UpdateAfterOptionsChange();
                FunctionListBox.ItemsSource = AppOptions.Instance.FunctionListVisible ? homeVM.VisibleFunctionDescriptions : null;

                // Column 4 takes the remaining space only while the settings button is visible.
                TopButtonRow.ColumnDefinitions[4].Width = homeVM.SettingsButtonVisible ? GridLength.Star : GridLength.Auto;

                // The bottom-left corner is rounded only when the result box is hidden. It is
                // reassigned only on a change, avoiding a needless re-layout.
                double r = homeVM.ResultTextBoxVisible ? 0 : 10;
                if (r != ExpressionBorder.CornerRadius.BottomLeft)
                    ExpressionBorder.CornerRadius = new CornerRadius(10, 0, 0, r);

                if (homeVM.SidePanelsVisible)
                {
                    homeVM.SwitchTabToAvailable(); // Keep at least one panel open: User may have closed all panel tabs and then switched it off and on again.

                    Application? app = Application.Current;
                    if (app != null)
                    {
                        if (app.Resources.TryGetResource("ExpanderButtonWidthGL", app.ActualThemeVariant, out object? res) && res is GridLength glRes)
                        {
                            TopButtonRow.ColumnDefinitions[0].Width = glRes;
                            TopButtonRow.ColumnDefinitions[5].Width = glRes;
                        }

                        if (app.Resources.TryGetResource("TopRowZeroCornerRadius", app.ActualThemeVariant, out object? r1) && r1 is CornerRadius cr1)
                        {
                            LayoutSelector.CornerRadius = cr1;
                            OutputFormatSelector.CornerRadius = cr1;
                            SettingsButton.CornerRadius = cr1;
                        }
                    }
                }
                else
                {
                    // Hiding the side panels collapses columns 0 and 5, which otherwise hold the
                    // expander buttons at the themed width.
                    TopButtonRow.ColumnDefinitions[0].Width = _zeroGridLength;
                    TopButtonRow.ColumnDefinitions[5].Width = _zeroGridLength;

                    Application? app = Application.Current;
                    if (app != null)
                    {
                        if (app.Resources.TryGetResource("TopRowLeftButtonRadius", app.ActualThemeVariant, out object? r1) && r1 is CornerRadius cr1)
                        {
                            LayoutSelector.CornerRadius = cr1;
                        }

                        if (app.Resources.TryGetResource("TopRowRightButtonRadius", app.ActualThemeVariant, out object? r2) && r2 is CornerRadius cr2)
                        {
                            if (homeVM.SettingsButtonVisible)
                            {
                                SettingsButton.CornerRadius = cr2;
                                if (app.Resources.TryGetResource("TopRowZeroCornerRadius", app.ActualThemeVariant, out object? r3) && r3 is CornerRadius cr3)
                                {
                                    OutputFormatSelector.CornerRadius = cr3;
                                }
                            }
                            else
                            {
                                OutputFormatSelector.CornerRadius = cr2;
                            }
                        }
                    }
                }

                homeVM.AnnounceTabVisibilityChange();
            }
        }

        public void UpdateAfterCustomFunctionsChange()
        {
        }

        public void ResizeWindowToContent(Window window, Visual visualInWindow)
        {
            if (window.Content is not Grid root)
                return;

            // Measuring is posted at render priority so it runs after the option changes above
            // have updated the layout.
            Dispatcher.UIThread.Post(() =>
            {
                root.Measure(new Avalonia.Size(double.PositiveInfinity, double.PositiveInfinity));
                double cs = window.ClientSize.Height;
                // The window frame height is the difference between the outer and client heights.
                // It is added to the content's desired height, e.g. 300 content + 30 frame gives
                // 330.
                double borderH = window.Height - cs;
                double constraint = root.DesiredSize.Height;
                window.Height = constraint + borderH;
            }, DispatcherPriority.Render);
        }

        private void SideMenuOverlay_PointerPressed(object? sender, Avalonia.Input.PointerPressedEventArgs e)
        {
            if (DataContext is HomeViewModel vm)
                vm.SideMenuShown = false;
        }

        private void TopButton_Tapped(object? sender, TappedEventArgs e)
        {
            if (DataContext is HomeViewModel vm)
                vm.SideMenuShown = false;
        }

        private void TopButton_Click(object? sender, RoutedEventArgs e)
        {
            if (DataContext is HomeViewModel vm)
                vm.SideMenuShown = false;
        }

        private void ClearFunctionFilter_Click(object? sender, RoutedEventArgs e)
        {
            FunctionSearchBox.Text = string.Empty;
        }

        private void FunctionSearchBox_TextChanged(object? sender, TextChangedEventArgs e)
        {
            // The filter is stored statically on FunctionItem, and the list is then rebuilt and
            // rebound so the new filter takes effect.
            Functions.FunctionItem.FilterText = FunctionSearchBox.Text ?? string.Empty;
            if (DataContext is HomeViewModel homeVM)
            {
                homeVM.RebuildVisibleFunctionsList(true);
                FunctionListBox.ItemsSource = homeVM.VisibleFunctionDescriptions;
            }
        }

        private void ListBox_SelectionChanged(object? sender, SelectionChangedEventArgs e)
        {
            // ListBox selection has no use. Clicking an item in the list triggers SelectionChangedEvent. Deselect.
            if (sender is ListBox listBox)
                listBox.SelectedIndex = -1;
        }

        private void MenuItemSettings_Tapped(object? sender, TappedEventArgs e)
        {
            _ = MainViewModel.Settings();
        }

        private void MenuItemCustomFunctions_Tapped(object? sender, TappedEventArgs e)
        {
            _ = MainViewModel.CustomFunctions();
        }

        private void MenuItemOpenHelp_Tapped(object? sender, TappedEventArgs e)
        {
            _ = MainViewModel.OpenHelpPage();
        }

        private void MenuItemOpenHome_Tapped(object? sender, TappedEventArgs e)
        {
            _ = MainViewModel.OpenHomePage();
        }

        private void MenuItemExitApp_Tapped(object? sender, TappedEventArgs e)
        {
            MainViewModel.ExitApplication();
        }

        private void MenuItemAppVersion_Tapped(object? sender, TappedEventArgs e)
        {
        }
    #endif
    }
}
