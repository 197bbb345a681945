/*
 * Drives the home calculator view: it ties the view model's events to on-screen actions and
 * handles the expression edit box, its buttons, the clipboard, the side panels and the
 * number-format panel. A set of shared flags (_resultTrimmed, _expressionTrimmed,
 * _enterKeyPressed, _updatingText, together with _lastAssignedResult) tracks whether the edit box
 * still holds an appended result and whether the expression has been edited since the last
 * calculation. An Enter pressed without modifiers is decided on the tunnel route of KeyDown, and
 * the calculation runs on KeyUp. Text changes are deferred through the dispatcher and can produce
 * an intermediate result in ResultTextBox and the format boxes. The function-info and comment
 * dialogs create their view model on first use, keep it in the dialog's DataContext and reuse it
 * afterwards.
 */
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.LogicalTree;
using Avalonia.Markup.Xaml;
using QuadaRen.ViewModels;
using QuadaRen.Translations;
using System;
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Threading;
using NCalc.Helpers;
using Avalonia.Media;
using NCalc.Functions;
using Avalonia.Input.Platform;
using Avalonia.Layout;
using System.Linq;

namespace QuadaRen.Views;

public partial class HomeView : UserControl, IToastService
{
    /// <summary>
    /// Adds ten items, for cells 0 through 9, to the flyout of each of the five memory buttons.
    /// Each item is bound to that button's memory command and passes the digit string as the
    /// command parameter. A button whose flyout is not a MenuFlyout gets no items, and items are
    /// appended to whatever the flyout already holds.
    /// </summary>
    private void PopulateMemoryMenus(HomeViewModel vm)
    {
        if (ButtonMemoryClear.Flyout is MenuFlyout clearMenu)
        {
            for (int i = 0; i <= 9; i++)
            {
                // 48 + i gives the characters '0' to '9', so for i = 3 the parameter is "3" and
                // the header is the cell caption, a space, and "3".
                string digit = ((char)(48 + i)).ToString();
                clearMenu.Items.Add(new MenuItem { Header = string.Join(' ', Strings.caption_action_menu_cell, digit), Command = vm.MemoryClearCommand, CommandParameter = digit });
            }
        }

        if (ButtonMemorySet.Flyout is MenuFlyout setMenu)
        {
            for (int i = 0; i <= 9; i++)
            {
                string digit = ((char)(48 + i)).ToString();
                setMenu.Items.Add(new MenuItem { Header = string.Join(' ', Strings.caption_action_menu_cell, digit), Command = vm.MemorySetCommand, CommandParameter = digit });
            }
        }

        if (ButtonMemoryRead.Flyout is MenuFlyout readMenu)
        {
            for (int i = 0; i <= 9; i++)
            {
                string digit = ((char)(48 + i)).ToString();
                readMenu.Items.Add(new MenuItem { Header = string.Join(' ', Strings.caption_action_menu_cell, digit), Command = vm.MemoryReadCommand, CommandParameter = digit });
            }
        }

        if (ButtonMemoryPlus.Flyout is MenuFlyout plusMenu)
        {
            for (int i = 0; i <= 9; i++)
            {
                string digit = ((char)(48 + i)).ToString();
                plusMenu.Items.Add(new MenuItem { Header = string.Join(' ', Strings.caption_action_menu_cell, digit), Command = vm.MemoryPlusCommand, CommandParameter = digit });
            }
        }

        if (ButtonMemoryMinus.Flyout is MenuFlyout minusMenu)
        {
            for (int i = 0; i <= 9; i++)
            {
                string digit = ((char)(48 + i)).ToString();
                minusMenu.Items.Add(new MenuItem { Header = string.Join(' ', Strings.caption_action_menu_cell, digit), Command = vm.MemoryMinusCommand, CommandParameter = digit });
            }
        }
    }

    /// <summary>
    /// Each time the DataContext becomes a HomeViewModel, the six view-model events are connected
    /// to this view's handlers. Any other context type connects nothing.
    /// </summary>
    protected override void OnDataContextChanged(EventArgs e)
    {
        base.OnDataContextChanged(e);

        if (this.DataContext is HomeViewModel vm)
        {
            vm.InsertTextRequested += VM_InsertTextRequested;
            vm.RecalculationNeeded += VM_RecalculationNeeded;
            vm.EditHistoryComment += VM_EditHistoryComment;
            vm.FunctionInfoDisplay += VM_FunctionInfoDisplay;
            vm.SidePanelVisibility += VM_SidePanelVisibility;
            vm.FormatsUpdateNeeded += VM_FormatsUpdateNeeded;
        }
    }

    /// <summary>
    /// Creates the function-info view model on the first call and reuses it on later calls, then
    /// sets the item to show and sets IsFunctionInfoVisible on the home model. The cast on reuse
    /// throws InvalidCastException if the dialog's DataContext holds any other type.
    /// </summary>
    private void VM_FunctionInfoDisplay(object? sender, FunctionInfoEventArgs e)
    {
        if (this.DataContext is HomeViewModel vm)
        {
            FunctionInfoViewModel functionInfoVM;

            if (FunctionInfoDialog.DataContext is null)
            {
                functionInfoVM = new FunctionInfoViewModel();
                FunctionInfoDialog.DataContext = functionInfoVM;
            }
            else
            {
                functionInfoVM = (FunctionInfoViewModel)FunctionInfoDialog.DataContext;
            }

            functionInfoVM.Item = e.Item;
            // The handler is attached on every show, and FunctionInfo_Closed detaches it, so each
            // open dialog has a single subscription.
            functionInfoVM.FunctionInfoClosed += FunctionInfo_Closed;
            vm.IsFunctionInfoVisible = true;
        }
    }

    /// <summary>
    /// Undoes the subscription taken when the dialog opened and clears the visibility flag. The
    /// flag is left unchanged when the DataContext is not a HomeViewModel.
    /// </summary>
    private void FunctionInfo_Closed(object? sender, EventArgs e)
    {
        if (this.DataContext is HomeViewModel vm)
        {
            if (sender is FunctionInfoViewModel functionInfoVM)
            {
                functionInfoVM.FunctionInfoClosed -= FunctionInfo_Closed;
            }

            vm.IsFunctionInfoVisible = false;
        }
    }

    /// <summary>
    /// Uses the same lazy view-model pattern as the function-info dialog. The edited entry is kept
    /// in _historyItemToEdit because the prompt's completion event carries only the text, and
    /// VM_PromptComplete needs to know which history item to update.
    /// </summary>
    private void VM_EditHistoryComment(object? sender, EditHistoryCommentEventArgs e)
    {
        if (this.DataContext is HomeViewModel vm)
        {
            PromptDialogViewModel promptVM;

            if (TextEditDialog.DataContext is null)
            {
                promptVM = new PromptDialogViewModel();
                TextEditDialog.DataContext = promptVM;
            }
            else
            {
                promptVM = (PromptDialogViewModel)TextEditDialog.DataContext;
            }

            promptVM.Prompt = Strings.caption_history_item_comment;
            promptVM.Input = e.Item.Comment;
            promptVM.PromptComplete += VM_PromptComplete;
            _historyItemToEdit = e.Item;
            vm.IsTextEditDialogVisible = true;
            // Puts the keyboard focus in the prompt so the comment can be typed at once.
            TextEditDialog.PromptDialogTextBox.Focus();
        }
    }

    /// <summary>
    /// The dialog is hidden on both accept and cancel, but only an accepted prompt writes the
    /// comment. A null text is stored as an empty string, and NotifyHistoryItemChanged lets the
    /// view model pick up the change.
    /// </summary>
    private void VM_PromptComplete(object? sender, PromptCompleteEventArgs e)
    {
        if (this.DataContext is HomeViewModel vm)
        {
            vm.IsTextEditDialogVisible = false;

            if (e.Accepted)
            {
                if (_historyItemToEdit is not null)
                {
                    _historyItemToEdit.Comment = e.Text ?? string.Empty;
                    vm.NotifyHistoryItemChanged(_historyItemToEdit);
                }
            }
        }

        // Focus returns to the expression box even when the DataContext is not a HomeViewModel.
        ExpressionEdit.Focus();
    }

    /// <summary>
    /// Refreshes the four format boxes from CalcModel's last result without forcing them to clear.
    /// </summary>
    private void VM_FormatsUpdateNeeded(object? sender, EventArgs e)
    {
        UpdateMultiFormatPanel(clear: false);
    }

    protected override void OnLostFocus(RoutedEventArgs e)
    {
        base.OnLostFocus(e);
        // If focus leaves between the Enter press and its release, the armed calculation is
        // dropped, because ExpressionEdit_KeyUp calculates only while this flag is set.
        _enterKeyPressed = false;
    }

    /// <summary>
    /// Shows or hides the memory or history panel and resizes both the main window and this view by
    /// the panel's width. The panel width is read before any change. Nothing happens unless the app
    /// runs with a classic desktop lifetime, its main window is a MainWindow, and the requested
    /// state differs from the panel's effective visibility.
    /// </summary>
    private void VM_SidePanelVisibility(object? sender, SidePanelVisibilityEventArgs e)
    {
        ContentControl panel = e.Panel == PanelType.Memory ? MemoryPanel : HistoryPanel;
        double wpanel = panel.Bounds.Width;

        if (Application.Current?.ApplicationLifetime is IClassicDesktopStyleApplicationLifetime sdl)
        {
            if (sdl.MainWindow is MainWindow mw)
            {
                if ((e.IsShown != panel.IsEffectivelyVisible) && mw is not null)
                {
                    // For example, with an 800-wide window and a 250-wide panel, showing the panel
                    // widens the window to 1050 and hiding it brings the window back to 800.
                    if(e.IsShown)
                    {
                        // Widen the window and the view by the panel width before showing the panel,
                        // so that the current contents keep their size.
                        mw.Width = mw.Bounds.Width + wpanel;
                        this.Width = this.Bounds.Width + wpanel;
                        panel.IsVisible = e.IsShown;
                    }
                    else
                    {
                        // Hide the panel first, then narrow the view and the window by the panel width
                        panel.IsVisible = e.IsShown;
                        this.Width = this.Bounds.Width - wpanel;
                        mw.Width = mw.Bounds.Width - wpanel;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Runs after the view model asks for a recalculation. If the edit box still shows
    /// UserExpression followed by " =", the appended result is cut back to the bare expression;
    /// otherwise any result text is trimmed once. It then calculates, refocuses the box, and shows
    /// any exception in an error dialog.
    /// </summary>
    private async void VM_RecalculationNeeded(object? sender, EventArgs e)
    {
        try
        {
            bool exactMatch = false;

            if (this.DataContext is HomeViewModel vm)
            {
                // For example, if UserExpression is "2+3" and the box reads "2+3 = 5", this is a
                // match: the text becomes "2+3" and the caret moves to index 3.
                exactMatch = ExpressionEdit.Text?.StartsWith(vm.UserExpression + " =") ?? false;

                // Check if last calculation started with what we already have in the
                // expression. If it does, the calculation is for the exact value we
                // already have, so strip the ending instead of replacing it.
                if (exactMatch)
                {
                    // While _updatingText is set, ExpressionEdit_PropertyChanged ignores this
                    // programmatic change, so it is not treated as typing. The finally block
                    // clears the flag even if setting the text throws.
                    _updatingText = true;
                    try
                    {
                        SetExpressionEditText(vm.UserExpression);
                        ExpressionEdit.ClearSelection();
                        ExpressionEdit.CaretIndex = vm.UserExpression.Length;
                        _resultTrimmed = true;
                    }
                    finally
                    {
                        _updatingText = false;
                    }
                }
            }

            // The _resultTrimmed check stops a second trim from cutting into an expression whose
            // result was already removed.
            if (!exactMatch && !_resultTrimmed)
            {
                TrimResultTextFromEdit(out _);
                _resultTrimmed = true;
            }

            await CalculateAsync();
            ExpressionEdit.Focus();
        }
        catch (Exception ex)
        {
            await ShowErrorAsync("QuadaRen", ex.Message);
        }
    }

    /// <summary>
    /// Exceptions from the options dialog are shown only when ShowErrorsForDebug is on; otherwise
    /// they are swallowed.
    /// </summary>
    private async void SettingsButton_Click(object? sender, RoutedEventArgs e)
    {
        try
        {
            await ShowOptionsAsync();
        }
        catch (Exception ex)
        {
            if (AppOptions.Instance.ShowErrorsForDebug)
            {
                string message = MainViewModel.GetDebugMessageFromException(ex);
                await ShowErrorAsync(Strings.caption_error, message);
            }
        }
    }

    /// <summary>
    /// Toggles the on-screen keyboard through the shared keyboard service and does nothing when no
    /// service is set.
    /// </summary>
    private void KeyboardButton_Click(object? sender, RoutedEventArgs e)
    {
        if (MainViewModel.KeyboardService is not null)
        {
            if (MainViewModel.KeyboardService.IsVisible())
            {
                MainViewModel.KeyboardService.Hide();
            }
            else
            {
                // With touch devices focus issue happens, so we need to make the button focusable temporarily
                if (OperatingSystem.IsIOS())
                {
                    KeyboardButton.Focusable = true;
                    KeyboardButton.Focus();
                }

                // _manualKeyboardDisplay is true only while the focus and Show calls run, and the
                // finally block resets it even if they throw.
                _manualKeyboardDisplay = true;
                try
                {
                    ExpressionEdit.Focus();
                    MainViewModel.KeyboardService.Show();

                    // After focus has been obtained, we can make the button non-focusable again
                    if (OperatingSystem.IsIOS())
                    {
                        KeyboardButton.Focusable = false;
                    }
                }
                finally
                {
                    _manualKeyboardDisplay = false;
                } 
            }
        }
    }

    /// <summary>
    /// Mirrors the Enter key. If a result has been assigned, the expression has not been edited
    /// since, EnterRemovesExpression is on and the expression is removed, the click only clears the
    /// expression and the result box. Because of short-circuit evaluation, TrimExpressionFromEdit
    /// is called only when the first three conditions hold.
    /// </summary>
    private async void CalculateButton_Click(object? sender, RoutedEventArgs e)
    {
        if (!_expressionTrimmed && (!string.IsNullOrEmpty(_lastAssignedResult)) && AppOptions.Instance.EnterRemovesExpression && TrimExpressionFromEdit())
        {
            // The expression was removed, clear the result text box
            ResultTextBox.Text = string.Empty;
            _expressionTrimmed = true;
            _resultTrimmed = true;

            return;
        }

        try
        {
            // Resetting the flag means the next click after this calculation can remove the
            // expression again.
            _expressionTrimmed = false;
            await CalculateAsync();
            ExpressionEdit.Focus();
        }
        catch (Exception ex)
        {
            await ShowErrorAsync("QuadaRen", ex.Message);
        }
    }

    /// <summary>
    /// Empty clipboard text, or a failed clipboard read, pastes nothing. Otherwise the text is
    /// inserted into the expression and selected only when SelectPastedText is on.
    /// </summary>
    private async void PasteButton_Click(object? sender, RoutedEventArgs e)
    {
        if (App.ClipboardService is not null)
        {
            string? s = null;
            try
            {
                s = await App.ClipboardService.TryGetTextAsync();
            }
            catch
            {
                // If clipboard access fails, just return without pasting
            }

            if (!string.IsNullOrEmpty(s))
            {
                InsertTextToExpressionEdit(s, selectAll: AppOptions.Instance.SelectPastedText);
                ExpressionEdit.Focus();
            }
        }
    }

    private void CopyButton_Click(object? sender, RoutedEventArgs e)
    {
        if (this.DataContext is HomeViewModel vm)
        {
            // Repeats whichever copy action is stored in the options. The Expression choice copies
            // nothing from this button.
            switch (AppOptions.Instance.CopyAction)
            {
                case ResultAction.Expression:
                    break;

                case ResultAction.Selection:
                    {
                        DoCopySelection(vm);
                    }
                    break;

                case ResultAction.Result:
                    {
                        DoCopyResult(vm);
                    }
                    break;

                case ResultAction.All:
                    {
                        DoCopyAll(vm);
                    }
                    break;

                default:
                    break;
            }   
        }
    }

    /// <summary>
    /// Copies the selection and also makes Selection the default action, so the main Copy button
    /// repeats it later; the Result and All items follow the same pattern.
    /// </summary>
    private void CopySelectionItem_Click(object? sender, RoutedEventArgs e)
    {
        if (this.DataContext is HomeViewModel vm)
        {
            DoCopySelection(vm);

            vm.SetDefaultCopyAction(ResultAction.Selection);
        }
    }

    /// <summary>
    /// This is async void and callers do not await it, so the copy may finish after the click
    /// handler returns. Clipboard exceptions are caught here because they could not reach the
    /// caller. An empty selection copies nothing.
    /// </summary>
    private async void DoCopySelection(HomeViewModel vm)
    {
        if (!string.IsNullOrEmpty(ExpressionEdit.SelectedText))
        {
            try
            {
                await vm.CopyToClipboardAsync(ExpressionEdit.SelectedText);
            }
            catch
            {
                // If clipboard access fails, just return without copying
            }

            return;
        }
    }

    private void CopyResultItem_Click(object? sender, RoutedEventArgs e)
    {
        if (this.DataContext is HomeViewModel vm)
        {
            DoCopyResult(vm);

            vm.SetDefaultCopyAction(ResultAction.Result);
        }
    }

    /// <summary>
    /// Copies whatever the view model's CopyResultAsync produces, and ignores clipboard failures.
    /// </summary>
    private async void DoCopyResult(HomeViewModel vm)
    {
        try
        {
            await vm.CopyResultAsync();
        }
        catch
        {
            // If clipboard access fails, just return without copying
        }

        return;
    }

    private void CopyAllItem_Click(object? sender, RoutedEventArgs e)
    {
        if (this.DataContext is HomeViewModel vm)
        {
            DoCopyAll(vm);

            vm.SetDefaultCopyAction(ResultAction.All);
        }
    }

    /// <summary>
    /// Copies the whole edit text, including any result still appended to the expression; an empty
    /// box copies nothing.
    /// </summary>
    private async void DoCopyAll(HomeViewModel vm)
    {
        if (!string.IsNullOrEmpty(ExpressionEdit.Text))
        {
            try
            {
                await vm.CopyToClipboardAsync(ExpressionEdit.Text);
            }
            catch
            {
                // If clipboard access fails, just return without copying
            }

            return;
        }
    }

    private void ClearButton_Click(object? sender, RoutedEventArgs e)
    {
        ClearExpressionEdit();
    }

    /// <summary>
    /// Fills the decimal, octal, hex and binary boxes from CalcModel's last result. All four are
    /// cleared when clearing is requested, when the result is null, or when it is not a boxed
    /// number or big number. The size selector's visibility is left as it was in that case.
    /// </summary>
    private void UpdateMultiFormatPanel(bool clear)
    {
        bool cl = clear;

        if (!MathHelper.IsBoxedNumberOrBigNumber(CalcModel.Instance.LastResult))
        {
            cl = true;
        }

        object? value = CalcModel.Instance.LastResult;

        if ((value == null) || cl)
        {
            DecimalTextBox.Clear();
            OctalTextBox.Clear();
            HexTextBox.Clear();
            BinaryTextBox.Clear();
        }
        else
        {
            // Integers are converted to the size chosen in FormatsNumberSize before formatting, so
            // all four boxes show the same width, and the size selector is shown. Non-integers
            // hide the selector.
            if (MathHelper.IsBoxedIntegerNumber(value))
            {
                FormatsSizeSelector.IsVisible = true;
                value = value.ConvertIntegerToSpecificType(AppOptions.Instance.FormatsNumberSize);
            }
            else
            {
                FormatsSizeSelector.IsVisible = false;
            }

            // Each base uses space-separated groups: three characters for decimal and octal, and
            // four for hex and binary.
            NumberFormatParameters npfDecimal = new NumberFormatParameters()
            {
                Target = FormatTarget.Prettified,
                NumberResultFormat = NumberFormat.Decimal,
                InsertSeparator = true,
                SeparatorChar = ' ',
                CharsInGroup = 3
            };

            NumberFormatParameters npfHex = new NumberFormatParameters()
            {
                Target = FormatTarget.Prettified,
                NumberResultFormat = NumberFormat.Hex,
                InsertSeparator = true,
                SeparatorChar = ' ',
                CharsInGroup = 4
            };

            NumberFormatParameters npfBinary = new NumberFormatParameters()
            {
                Target = FormatTarget.Prettified,
                NumberResultFormat = NumberFormat.Binary,
                InsertSeparator = true,
                SeparatorChar = ' ',
                CharsInGroup = 4
            };

            NumberFormatParameters npfOctal = new NumberFormatParameters()
            {
                Target = FormatTarget.Prettified,
                NumberResultFormat = NumberFormat.Octal,
                InsertSeparator = true,
                SeparatorChar = ' ',
                CharsInGroup = 3
            };

            DecimalTextBox.Text = CalcModel.Instance.GetValueAsText(value, npfDecimal);

            HexTextBox.Text = CalcModel.Instance.GetValueAsText(value, npfHex);

            BinaryTextBox.Text = CalcModel.Instance.GetValueAsText(value, npfBinary);

            OctalTextBox.Text = CalcModel.Instance.GetValueAsText(value, npfOctal);
        }
    }

    /// <summary>
    /// If a result is still appended and BackspaceRemovesResult is on, the first press removes that
    /// result. When TypingRemovesResult is off, the press stops there; otherwise it also deletes
    /// text like a normal backspace.
    /// </summary>
    private void BackspaceButton_Click(object? sender, RoutedEventArgs e)
    {
        if (ExpressionEdit.Text is null)
            return;

        if (!_resultTrimmed && AppOptions.Instance.BackspaceRemovesResult)
        {
            TrimResultTextFromEdit(out bool exactMatch);

            // Since this is almost the same as typing, expression should be trimmed
            _expressionTrimmed = true;

            if (!AppOptions.Instance.TypingRemovesResult)
            {
                return;
            }
        }

        // In this case, regular backspace operation should be performed, as the
        // calculation should be recomputed with the expression without result.

        int st = ExpressionEdit.SelectionStart;
        // SelectionStart can be larger than SelectionEnd after a backward selection, so the two
        // are swapped to make st the lower bound.
        int se = ExpressionEdit.SelectionEnd;

        if (st > se)
        {
            st = se;
            se = ExpressionEdit.SelectionStart;
        }

        if (st == se)
        {
            // With no selection, the character before the caret is removed. For example, in "12+3"
            // with the caret at 4, index is 3; the length 4 is not greater than 4, so the text
            // becomes "12+" with the caret at 3.
            if (ExpressionEdit.CaretIndex > 0)
            {
                int index = ExpressionEdit.CaretIndex - 1;
                string str = ExpressionEdit.Text ?? string.Empty;

                if (index == 0)
                {
                    if (str.Length > 1)
                        str = str.Substring(1);
                    else
                        str = string.Empty;
                }
                else
                {
                    if (str.Length > (index + 1))
                        str = str.Substring(0, index) + str.Substring(index + 1);
                    else
                        str = str.Substring(0, index);
                }

                ExpressionEdit.Text = str;
                ExpressionEdit.CaretIndex = index;
            }

            // Fixes issue on Android, were clicking Backspace key leaves the key focused
            ExpressionEdit.Focus();
        }
        else
        {
            // With a selection, the range from st up to se is removed. For example, in "12+34"
            // with 1..3 selected, the text becomes "1" + "34" = "134" and the caret ends at 1.
            int index = st;
            int endIndex = se;
            string str = ExpressionEdit.Text ?? string.Empty;

            if (index == 0)
            {
                if (str.Length > endIndex)
                    str = str.Substring(endIndex);
                else
                    str = string.Empty;
            }
            else
            {
                if (str.Length > endIndex)
                    str = str.Substring(0, index) + str.Substring(endIndex);
                else
                    str = str.Substring(0, index);
            }

            ExpressionEdit.ClearSelection();
            ExpressionEdit.Text = str;
            ExpressionEdit.Focus();

            // Fixes issue on Android, were clicking Backspace key leaves the key focused
            index += 1;
            ExpressionEdit.CaretIndex = index;
            index -= 1;
            ExpressionEdit.CaretIndex = index;
        }
    }

    /// <summary>
    /// Checks each key's route so each decision is made once, because the same key arrives on both
    /// the tunnel and the bubble route. For an unmodified Enter on the tunnel route, it either
    /// removes the expression (under the same conditions as the Calculate button) and disarms the
    /// calculation, or arms _enterKeyPressed for KeyUp. Marking the key handled keeps the TextBox
    /// from inserting a new line.
    /// </summary>
    private void ExpressionEdit_KeyDown(object? sender, KeyEventArgs e)
    {
        if (e.Key == Key.Enter && e.KeyModifiers == KeyModifiers.None)
        {
            // Enter pressed without any modifier key.

            if (e.Route == RoutingStrategies.Tunnel)
            {
                // Only process on the Tunnel route and mark as handled to prevent a new line
                // being added. Calculation is performed when the key is released.

                if (!_expressionTrimmed && (!string.IsNullOrEmpty(_lastAssignedResult)) && AppOptions.Instance.EnterRemovesExpression)
                {
                    if (TrimExpressionFromEdit())
                    {
                        // The expression was removed, clear the result text box
                        ResultTextBox.Text = string.Empty;
                        _expressionTrimmed = true;
                        _resultTrimmed = true;
                    }

                    // Prevent calculation from being performed
                    _enterKeyPressed = false;
                }
                else
                {
                    _enterKeyPressed = true;
                }

                e.Handled = true;
            }

            return;
        }

        // This branch does not return, but no later branch changes anything for this key: the
        // remaining checks require no modifiers or a different key.
        if (e.Key == Key.Delete && 
            e.KeyModifiers == (KeyModifiers.Control | KeyModifiers.Shift) && 
            e.Route == RoutingStrategies.Tunnel)
        {
            ClearExpressionEdit();
            e.Handled = true;
        }

        // On the tunnel route, Backspace first removes an appended result if either option allows
        // it. The key is consumed only when the result matched exactly or typing must not delete a
        // character; otherwise the TextBox then deletes a character from the remaining expression.
        if (e.Key == Key.Back && e.KeyModifiers == KeyModifiers.None)
        {
            if (e.Route == RoutingStrategies.Tunnel)
            {
                if (!_resultTrimmed)
                {
                    if (AppOptions.Instance.BackspaceRemovesResult || AppOptions.Instance.TypingRemovesResult)
                    {
                        if (TrimResultTextFromEdit(out bool exactMatch))
                        {
                            // The key is consumed by the result removal unless typing should also
                            // remove a character from the remaining expression
                            if (exactMatch || !AppOptions.Instance.TypingRemovesResult)
                            {
                                e.Handled = true;
                            }
                        }
                    }
                }

                _expressionTrimmed = true;
                return;
            }
        }
        else
        {
            // While a result is still appended, unmodified keys that produce characters are left
            // to TextInput and the deferred Text-change handler, which decide whether to trim.
            if (!_resultTrimmed)
            {
                // Keys that produce characters are handled when the text changes

                if ((e.Key >= Key.D0 && e.Key <= Key.Z) ||  // Number and alphabet keys
                    (e.Key >= Key.Multiply && e.Key <= Key.Divide) || // Numpad operators
                    (e.Key >= Key.OemSemicolon && e.Key <= Key.OemBackslash)) // Oem keys
                {
                    if (e.KeyModifiers == KeyModifiers.None)
                    {
                        return;
                    }
                }
            }

            if (e.Key == Key.Escape && e.KeyModifiers == KeyModifiers.None)
            {
                return;
            }

            if (e.Key == Key.Enter)
            {
                if (e.Route == RoutingStrategies.Tunnel)
                {
                    e.Handled = true;
                    return;
                }

                if (e.Route == RoutingStrategies.Bubble)
                {
                    // Enter with Alt, Ctrl or Shift on the bubble route inserts a line break by
                    // hand after any trim. Both flags are then set, so the new line counts as an
                    // edit.
                    if (e.KeyModifiers.HasFlag(KeyModifiers.Alt) || e.KeyModifiers.HasFlag(KeyModifiers.Control) || e.KeyModifiers.HasFlag(KeyModifiers.Shift))
                    {
                        // Process enter with a modifier key
                        if (AppOptions.Instance.TypingRemovesResult && !_resultTrimmed)
                        {
                            TrimResultTextFromEdit(out _);
                        }

                        // Allow line breaks in expression
                        InsertTextToExpressionEdit("\n", selectAll: false);

                        _expressionTrimmed = true;
                        _resultTrimmed = true;
                    }

                    e.Handled = true;
                    return;
                }
            }
            else if (e.KeyModifiers == KeyModifiers.None)
            {
                if (!AppOptions.Instance.TypingRemovesResult)
                {
                    // When typing, result is removed at key-up, but until it's removed it can always be re-appended.
                    // So we Mark the result as trimmed if we don't care about removing the result, so it is not appended
                    // if character is typed.
                    _resultTrimmed = true;
                }

                _expressionTrimmed = true;
            }
        }
    }

    /// <summary>
    /// Calculates only if the tunnel KeyDown armed _enterKeyPressed. The flag is cleared before the
    /// await, so a release that arrives during the calculation does not start another one.
    /// </summary>
    private async void ExpressionEdit_KeyUp(object? sender, KeyEventArgs e)
    {
        try
        {
            if (e.Key == Key.Enter && e.KeyModifiers == KeyModifiers.None)
            {
                // Enter released without any modifier key
                e.Handled = true;

                if (_enterKeyPressed)
                {
                    _enterKeyPressed = false;
                    await CalculateAsync();
                    ExpressionEdit.Focus();
                }
            }
        }
        catch (Exception ex)
        {
            await ShowErrorAsync("QuadaRen", ex.Message);
        }
    }

    /// <summary>
    /// Opening brackets, quotes and '#' are also passed to InsertTextToExpressionEdit with
    /// appendIfSelected set. Any text input marks the expression as edited.
    /// </summary>
    private void ExpressionEdit_TextInput(object? sender, TextInputEventArgs e)
    {
        if (e.Text == "(" || e.Text == "\"" || e.Text == "'" || e.Text == "`" || e.Text == "[" || e.Text == "{" || e.Text == "#")
        {
            InsertTextToExpressionEdit(e.Text, appendIfSelected: true, selectAll: false);
        }

        if (!AppOptions.Instance.TypingRemovesResult)
        {
            // When typing, result is removed at key-up, but until it's removed it can always be re-appended.
            // So we Mark the result as trimmed if we don't care about removing the result, so it is not appended
            // if character is typed.
            _resultTrimmed = true;
        }

        _expressionTrimmed = true;
    }

    /// <summary>
    /// Selection changes (any property whose name starts with "Selection") only update the flags.
    /// Text changes are posted at Default priority, so they are handled after the current input
    /// processing ends, and their exceptions are swallowed. All changes are ignored while
    /// _updatingText is set.
    /// </summary>
    private async void ExpressionEdit_PropertyChanged(object? sender, AvaloniaPropertyChangedEventArgs e)
    {
        if (_updatingText)
        {
            return;
        }

        if (e.Property.Name.StartsWith("Selection"))
        {
            // Result does not need to be trimmed because this is not a new typing event
            // a selection property change when result was clicked or when a button
            // that inserts text was clicked
            if (!AppOptions.Instance.TypingRemovesResult)
            {
                _resultTrimmed = true;
            }

            _expressionTrimmed = true;
        }
        else if (e.Property.Name.Equals("Text"))
        {
            // Defer processing to detect if this change is because of keyboard input
            Dispatcher.UIThread.Post(async () =>
            {
                try
                {
                    await HandleExpressionEditTextChangeAsync();
                }
                catch
                {
                }
            }, DispatcherPriority.Default);
        }
    }

    /// <summary>
    /// Trims an appended result when TypingRemovesResult calls for it, then sets both flags so
    /// later changes do not trim again. If intermediate results are on, it calculates without
    /// assigning to Ans. On success it shows the result, formatted for the clipboard in the current
    /// number format, and refreshes the format boxes; on failure or an empty expression it clears
    /// the result box.
    /// </summary>
    private async Task HandleExpressionEditTextChangeAsync()
    {
        // This takes care of keyboard input and pasting. Not selecting new text (as alse not byte
        // insert text buttons or result trimming or new calculation) because in that case text
        // checking is performed elsewhere. Also avoids trimming result when pasting a copied result.

        if (AppOptions.Instance.TypingRemovesResult && !_resultTrimmed)
        {
            TrimResultTextFromEdit(out _);
        }

        _resultTrimmed = true;
        _expressionTrimmed = true;

        if (AppOptions.Instance.ShowIntermediateResult)
        {
            try
            {
                object ctx = this.DataContext;

                if (ctx is HomeViewModel vm)
                {
                    // Trim expression in case user pasted text with leading/trailing whitespace
                    // or the insert caused the text to have leading or trailing whitespace
                    string? expression = ExpressionEdit.Text?.Trim();

                    if (string.IsNullOrEmpty(expression))
                    {
                        // Clear result box if expression is empty or whitespace
                        ResultTextBox.Text = string.Empty;
                        return;
                    }

                    // We only calculate the result without comitting it to the history, because
                    // it may not yet be the final expression (as the user may be typing).

                    if (await DoCalculateAsync(vm, expression, assignToAns: false))
                    {
                        ResultTextBox.Text = CalcModel.Instance.GetLastResultAsText(new NumberFormatParameters
                        {
                            Target = FormatTarget.Clipboard,
                            NumberResultFormat = vm.AppOptions.NumberResultFormat,
                        }, true) ?? string.Empty;

                        UpdateMultiFormatPanel(clear: false);
                    }
                    else
                    {
                        ResultTextBox.Text = string.Empty;
                    }
                }
            }
            catch
            {
                // this is intermediate result, so errors are ignored
            }
        }
    }
}
