/*
 * Event handlers for the calculator's home view. They connect view-model events to the
 * function-info and comment dialogs, the side panels, the multi-format boxes and recalculation,
 * and they turn button, clipboard and key input into edits of ExpressionEdit. The handlers share
 * the flags _resultTrimmed, _expressionTrimmed, _enterKeyPressed and _updatingText, which record
 * whether the displayed result or expression has already been stripped from the editor. Enter is
 * recorded during the tunnel pass of KeyDown and calculated on KeyUp.
 */
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Input.Platform;
using Avalonia.Interactivity;
using QuadaRen.Base;
using QuadaRen.ViewModels;
using System;
using Avalonia;
using Avalonia.Animation;
using Avalonia.Media;
using Avalonia.Threading;
using NCalc.Helpers;
using QuadaRen.Functions;
using QuadaRen.Translations;
using ExtendedNumerics;
using NCalc;
using System.Linq;
using Ulid = System.Ulid;
using System.Buffers;

namespace QuadaRen.Views;

public partial class HomeView : UserControl, IToastService
{
	/// <summary>
	/// Appends ten items, for cells 0 to 9, to each of the five memory-button flyouts. Each item is
	/// bound to the matching view-model command and gets the cell digit as a string parameter. A
	/// button whose Flyout is not a MenuFlyout gets no items.
	/// </summary>
	private void PopulateMemoryMenus(HomeViewModel vm)
	{
		// MC button drop-down

		if (ButtonMemoryClear.Flyout is MenuFlyout clearFlyout)
		{
			for (int i = 0; i<= 9; i++)
			{
				// Adding i to '0' gives the digit character, so i = 7 yields "7". This works only
				// while i stays within 0–9.
				string s = ((char)('0' + i)).ToString();

				// The header joins the localized caption and the digit with one space, for example
				// the caption followed by " 3".
				clearFlyout.Items.Add(new MenuItem
				{
					Header = string.Join(' ', Strings.caption_action_menu_cell, s),
					Command = vm.MemoryClearCommand,
					CommandParameter = s
				});
			}
		}


		// MS button drop-down
		if (ButtonMemorySet.Flyout is MenuFlyout setFlyout)
		{
			for (int i = 0; i <= 9; i++)
			{
				string s = ((char)('0' + i)).ToString();

				setFlyout.Items.Add(new MenuItem
				{
					Header = string.Join(' ', Strings.caption_action_menu_cell, s),
					Command = vm.MemorySetCommand,
					CommandParameter = s
				});
			}
		}

		// MR button drop-down
		if (ButtonMemoryRead.Flyout is MenuFlyout readFlyout)
		{
			for (int i = 0; i <= 9; i++)
			{
				string s = ((char)('0' + i)).ToString();

				readFlyout.Items.Add(new MenuItem
				{
					Header = string.Join(' ', Strings.caption_action_menu_cell, s),
					Command = vm.MemoryReadCommand,
					CommandParameter = s
				});
			}
		}

		// M+ button drop-down
		if (ButtonMemoryPlus.Flyout is MenuFlyout plusFlyout)
		{
		for (int i = 0; i <= 9; i++)
			{
				string s = ((char)('0' + i)).ToString();

					plusFlyout.Items.Add(new MenuItem
					{
						Header = string.Join(' ', Strings.caption_action_menu_cell, s),
					Command = vm.MemoryPlusCommand,
					CommandParameter = s
					});
				}
		}

		// M- button drop-down
		if (ButtonMemoryMinus.Flyout is MenuFlyout minusFlyout)
		{
			for (int i = 0; i <= 9; i++)
			{
				string s = ((char)('0' + i)).ToString();

					minusFlyout.Items.Add(new MenuItem
					{
						Header = string.Join(' ', Strings.caption_action_menu_cell, s),
					Command = vm.MemoryMinusCommand,
					CommandParameter = s
					});
				}
		}
	}

	/// <summary>
	/// Each time DataContext becomes a HomeViewModel, these handlers are attached to that view
	/// model's events.
	/// </summary>
	protected override void OnDataContextChanged(EventArgs e)
	{
		base.OnDataContextChanged(e);

		if (DataContext is HomeViewModel vm)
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
	/// The dialog's view model is created on first use and reused afterwards. The handler
	/// subscribes to its close event on every display, and FunctionInfo_Closed removes that
	/// subscription again, so each display adds one subscription and removes one.
	/// </summary>
	private void VM_FunctionInfoDisplay(object? sender, FunctionInfoEventArgs e)
	{
		if (DataContext is HomeViewModel vm)
		{
			FunctionInfoViewModel? infoVm;

			if (FunctionInfoDialog.DataContext == null)
			{
				infoVm = new FunctionInfoViewModel();
				FunctionInfoDialog.DataContext = infoVm;
			}
			else
				infoVm = (FunctionInfoViewModel)FunctionInfoDialog.DataContext;

			infoVm.Item = e.Item;
			infoVm.FunctionInfoClosed += FunctionInfo_Closed;
			vm.IsFunctionInfoVisible = true;
		}
	}

	private void FunctionInfo_Closed(object? sender, EventArgs e)
	{
		if (DataContext is HomeViewModel vm)
		{
			// The subscription can only be removed when sender is the dialog's view model, because
			// it is not kept anywhere else.
			if (sender is FunctionInfoViewModel infoVm)
				infoVm.FunctionInfoClosed -= FunctionInfo_Closed;

			vm.IsFunctionInfoVisible = false;
		}
	}

	/// <summary>
	/// Creates or reuses the prompt dialog's view model and fills it with the item's current
	/// comment. It keeps the item in _historyItemToEdit so VM_PromptComplete knows which entry to
	/// update.
	/// </summary>
	private void VM_EditHistoryComment(object? sender, EditHistoryCommentEventArgs e)
	{
		if (DataContext is HomeViewModel vm)
		{
			PromptDialogViewModel? promptVm;

			if (TextEditDialog.DataContext == null)
			{
				promptVm = new PromptDialogViewModel();
				TextEditDialog.DataContext = promptVm;
			}
			else
				promptVm = (PromptDialogViewModel)TextEditDialog.DataContext;

			promptVm.Prompt = Strings.caption_history_item_comment;
			promptVm.Input = e.Item.Comment;
			promptVm.PromptComplete += VM_PromptComplete;
			_historyItemToEdit = e.Item;
			vm.IsTextEditDialogVisible = true;
			// this needed to set focus correctly
			// (posted: a menu that closes after its command gives the focus back to its button;
			// the dialog builds its content on its first layout)
			Dispatcher.UIThread.Post(() => { TextEditDialog.UpdateLayout(); TextEditDialog.PromptDialogTextBox.Focus(); }, DispatcherPriority.Background);
		}
	}

	/// <summary>
	/// Hides the dialog in every case. The comment is written back only when the prompt was
	/// accepted and an item is pending, and a null text is stored as an empty string. Focus returns
	/// to ExpressionEdit even when DataContext is not a HomeViewModel.
	/// </summary>
	private void VM_PromptComplete(object? sender, PromptCompleteEventArgs e)
	{
		if (DataContext is HomeViewModel vm)
		{
			vm.IsTextEditDialogVisible = false;

			if (e.Accepted && _historyItemToEdit != null)
			{
				_historyItemToEdit.Comment = e.Text ?? string.Empty;
				vm.NotifyHistoryItemChanged(_historyItemToEdit);
			}
		}

		ExpressionEdit.Focus();
	}

	private void VM_FormatsUpdateNeeded(object? sender, EventArgs e)
	{
		UpdateMultiFormatPanel(false);
	}

	/// <summary>
	/// Clearing the flag means an Enter pressed just before focus was lost cannot trigger a
	/// calculation on a later KeyUp in ExpressionEdit.
	/// </summary>
	protected override void OnLostFocus(RoutedEventArgs e)
	{
		base.OnLostFocus(e);

		_enterKeyPressed = false;
	}

	/// <summary>
	/// Shows or hides the memory or history panel and resizes both the view and the main window by
	/// the panel's width. It acts only when the requested state differs from the panel's effective
	/// visibility. The width is taken from the laid-out Bounds, or from the declared Width when the
	/// panel has not been measured yet.
	/// </summary>
	private void VM_SidePanelVisibility(object? sender, SidePanelVisibilityEventArgs e)
	{
		ContentControl contentControl = e.Panel == SidePanel.Memory ? MemoryPanel : HistoryPanel;
		double width = contentControl.Bounds.Width > 0 ? contentControl.Bounds.Width : contentControl.Width;
		var main = App.Current?.ApplicationLifetime as Avalonia.Controls.ApplicationLifetimes.IClassicDesktopStyleApplicationLifetime;
		if (main != null)
		{
			var mainWindow = main.MainWindow as MainWindow;
			if (mainWindow != null && (e.IsShown != contentControl.IsEffectivelyVisible))
			{
				// When showing, the window grows first and the panel appears afterwards; when
				// hiding, the order is reversed. For example, a 400-wide window with a 250-wide
				// panel becomes 650 wide, then 400 again.
				if (e.IsShown)
				{
					mainWindow.Width = mainWindow.Bounds.Width + width;
					Width = Bounds.Width + width;
					contentControl.IsVisible = e.IsShown;
				}
				else
				{
					contentControl.IsVisible = e.IsShown;
					Width = Bounds.Width - width;
					mainWindow.Width = mainWindow.Bounds.Width - width;
				}
			}
		}
	}

	/// <summary>
	/// If the editor still shows the user expression followed by " =", only the expression is
	/// restored and recalculated. For example, "2+3 = 5" becomes "2+3" with the caret at 3.
	/// Otherwise any result text is trimmed, unless it already has been. Errors appear as a message
	/// box.
	/// </summary>
	private async void VM_RecalculationNeeded(object? sender, EventArgs e)
	{
		try
		{
			bool shouldRecalculate = false;

			if (DataContext is HomeViewModel vm)
			{
				// A null Text counts as no match.
				shouldRecalculate = ExpressionEdit.Text?.StartsWith(vm.UserExpression + " =") ?? false;

				if (shouldRecalculate)
				{
					// _updatingText stays true while the text is replaced programmatically, and
					// the finally block resets it even if setting the text throws.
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

			if (!shouldRecalculate && !_resultTrimmed)
			{
				TrimResultTextFromEdit(out _);
				_resultTrimmed = true;
			}

			await CalculateAsync();
			ExpressionEdit.Focus();
		}
		catch (Exception exception)
		{
			await ShowErrorAsync("QuadaRen", exception.Message);
		}
	}

	/// <summary>
	/// Exceptions from the options dialog are shown only when ShowErrorsForDebug is on and are
	/// swallowed otherwise.
	/// </summary>
	private async void SettingsButton_Click(object? sender, RoutedEventArgs e)
	{
		try
		{
			await ShowOptionsAsync();
		}
		catch (Exception exception)
		{
			if (AppOptions.Instance.ShowErrorsForDebug)
			{
				var message = MainViewModel.GetDebugMessageFromException(exception);
				await ShowErrorAsync(Strings.caption_error, message);
			}
		}
	}

	/// <summary>
	/// Toggles the soft keyboard when a keyboard service exists. On iOS the button is made
	/// focusable only for the moment it takes focus, then made unfocusable again.
	/// _manualKeyboardDisplay is true only during the focus and show calls and is reset in the
	/// finally block even if they throw.
	/// </summary>
	private void KeyboardButton_Click(object? sender, RoutedEventArgs e)
	{
		if (MainViewModel.KeyboardService != null)
		{
			if (MainViewModel.KeyboardService.IsVisible())
				MainViewModel.KeyboardService.Hide();
			else
			{
				if (OperatingSystem.IsIOS())
				{
					KeyboardButton.Focusable = true;
					KeyboardButton.Focus();
				}
				_manualKeyboardDisplay = true;
				try
				{
					ExpressionEdit.Focus();
					MainViewModel.KeyboardService.Show();
					if (OperatingSystem.IsIOS())
						KeyboardButton.Focusable = false;
				}
				finally
				{
					_manualKeyboardDisplay = false;
				}
			}
		}
	}

	private async void CalculateButton_Click(object? sender, RoutedEventArgs e)
	{
		// This mirrors Enter in ExpressionEdit_KeyDown. With a result assigned and
		// EnterRemovesExpression on, the first click only strips the expression and clears
		// ResultTextBox, and a later click calculates.
		if (!_expressionTrimmed && !string.IsNullOrEmpty(_lastAssignedResult))
		{
			if (AppOptions.Instance.EnterRemovesExpression)
			{
				if (TrimExpressionFromEdit())
				{
					ResultTextBox.Text = string.Empty;

					_expressionTrimmed = true;
					_resultTrimmed = true;
					return;
				}
			}
		}

		try
		{
			_expressionTrimmed = false;
			await CalculateAsync();
			ExpressionEdit.Focus();
		}
		catch (Exception exception)
		{
			await ShowErrorAsync("QuadaRen", exception.Message);
		}
	}

	/// <summary>
	/// Clipboard failures are ignored. An empty or null text leaves the editor unchanged, and the
	/// pasted text is selected when SelectPastedText is on.
	/// </summary>
	private async void PasteButton_Click(object? sender, RoutedEventArgs e)
	{
		if (App.ClipboardService != null)
		{
			string? text = null;

			try
			{
				text = await ClipboardExtensions.TryGetTextAsync(App.ClipboardService);
			}
			catch (Exception)
			{
				// most likely it's because there is no clipboard
			}

			if (!string.IsNullOrEmpty(text))
			{
				InsertTextToExpressionEdit(text, false, AppOptions.Instance.SelectPastedText);
				// need to ensure that cursor position is updated
				ExpressionEdit.Focus();
			}
		}
	}

	private void CopyButton_Click(object? sender, RoutedEventArgs e)
	{
		if (DataContext is HomeViewModel vm)
		{
			switch (AppOptions.Instance.CopyAction)
			{
				// The Expression action copies nothing here.
				case ResultAction.Expression:
					break;
				case ResultAction.Selection:
					DoCopySelection(vm);
					break;
				case ResultAction.Result:
					DoCopyResult(vm);
					break;
				case ResultAction.All:
					DoCopyAll(vm);
					break;
			}
		}
	}

	/// <summary>
	/// The menu copy items perform their copy and also make that action the default used by
	/// CopyButton_Click.
	/// </summary>
	private void CopySelectionItem_Click(object? sender, RoutedEventArgs e)
	{
		if (DataContext is HomeViewModel vm)
		{
			DoCopySelection(vm);
			vm.SetDefaultCopyAction(ResultAction.Selection);
		}
	}

	private void CopyResultItem_Click(object? sender, RoutedEventArgs e)
	{
		if (DataContext is HomeViewModel vm)
		{
			DoCopyResult(vm);
			vm.SetDefaultCopyAction(ResultAction.Result);
		}
	}

	private void CopyAllItem_Click(object? sender, RoutedEventArgs e)
	{
		if (DataContext is HomeViewModel vm)
		{
			DoCopyAll(vm);
			vm.SetDefaultCopyAction(ResultAction.All);
		}
	}

	/// <summary>
	/// This is async void with a catch-all, so clipboard failures are silently dropped and callers
	/// cannot await the copy.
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
				// ignore error
			}
		}
	}

	private async void DoCopyResult(HomeViewModel vm)
	{
		try
		{
			await vm.CopyResultAsync();
		}
		catch
		{
			// ignore error
		}
	}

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
				// ignore error
			}
		}
	}

	// reset for a new calculation
	private void ClearButton_Click(object? sender, RoutedEventArgs e)
	{
		ClearExpressionEdit();
	}

	/// <summary>
	/// Fills the decimal, hex, binary and octal boxes from CalcModel's last result. The boxes are
	/// cleared when clear is requested, when the value is null or when it is not a number. Integer
	/// values are first converted to the chosen FormatsNumberSize, and the size selector is shown
	/// only for them. Groups use a space separator: three digits for decimal and octal, four for
	/// hex and binary.
	/// </summary>
	private void UpdateMultiFormatPanel(bool clear)
	{
		bool shouldClear = clear;

		if (!MathHelper.IsBoxedNumberOrBigNumber(CalcModel.Instance.LastResult))
			shouldClear = true;

		object? value = CalcModel.Instance.LastResult;

		if ((value == null) || shouldClear)
		{
			// clear boxes

			DecimalTextBox.Clear();
			OctalTextBox.Clear();
			HexTextBox.Clear();
			BinaryTextBox.Clear();

			return;
		}

		if (MathHelper.IsBoxedIntegerNumber(value))
		{
			FormatsSizeSelector.IsVisible = true;
			value = value.ConvertIntegerToSpecificType(AppOptions.Instance.FormatsNumberSize);
		}
		else
			FormatsSizeSelector.IsVisible = false;

		NumberFormatParameters formatParameters;

		formatParameters = new NumberFormatParameters {Target = FormatTarget.Prettified, NumberResultFormat = NumberFormat.Decimal, InsertSeparator = true, SeparatorChar = ' ', CharsInGroup = 3};
		DecimalTextBox.Text = CalcModel.Instance.GetValueAsText(value, formatParameters);

		formatParameters = new NumberFormatParameters {Target = FormatTarget.Prettified, NumberResultFormat = NumberFormat.Hex, InsertSeparator = true, SeparatorChar = ' ', CharsInGroup = 4};
		HexTextBox.Text = CalcModel.Instance.GetValueAsText(value, formatParameters);

		formatParameters = new NumberFormatParameters {Target = FormatTarget.Prettified, NumberResultFormat = NumberFormat.Binary, InsertSeparator = true, SeparatorChar = ' ', CharsInGroup = 4};
		BinaryTextBox.Text = CalcModel.Instance.GetValueAsText(value, formatParameters);

		formatParameters = new NumberFormatParameters {Target = FormatTarget.Prettified, NumberResultFormat = NumberFormat.Octal, InsertSeparator = true, SeparatorChar = ' ', CharsInGroup = 3};
		OctalTextBox.Text = CalcModel.Instance.GetValueAsText(value, formatParameters);
	}

	private void BackspaceButton_Click(object? sender, RoutedEventArgs e)
	{
		if (ExpressionEdit.Text == null)
			return;

		// With BackspaceRemovesResult on, the first press removes only the result. The deletion
		// continues in the same press only when TypingRemovesResult is also on.
		if (!_resultTrimmed)
		{
			if (AppOptions.Instance.BackspaceRemovesResult)
			{
				TrimResultTextFromEdit(out _);
				_expressionTrimmed = true;

				if (!AppOptions.Instance.TypingRemovesResult)
					return;
			}
		}

		int cursorPos = ExpressionEdit.SelectionStart;
		int cursorEnd = ExpressionEdit.SelectionEnd;
		// The selection ends are ordered so that cursorPos <= cursorEnd even after a backwards
		// selection.
		if (cursorPos > cursorEnd)
		{
			cursorPos = cursorEnd;
			cursorEnd = ExpressionEdit.SelectionStart;
		}

		if (cursorPos == cursorEnd)
		{
			// if nothing selected

			if (ExpressionEdit.CaretIndex > 0)
			{
				// remove character before cursor

				int pos = ExpressionEdit.CaretIndex - 1;
				string s = ExpressionEdit.Text ?? string.Empty;

				// The character at pos = caret − 1 is removed. For example, "12+3" with the caret
				// at 2 gives pos 1 and "1" + "+3" = "1+3", with the caret at 1.
				if (pos == 0)
				{
					if (s.Length > 1)
						s = s[1..];
					else
						s = string.Empty;
				}
				else if (s.Length > pos + 1)
					s = s[..pos] + s[(pos + 1)..];
				else
					s = s[..pos];

				ExpressionEdit.Text = s;
				ExpressionEdit.CaretIndex = pos;
			}

			ExpressionEdit.Focus();
		}
		else
		{
			// if something is selected, remove it

			int pos = cursorPos;
			int endPos = cursorEnd;

			string s = ExpressionEdit.Text ?? string.Empty;

			// The selected range [pos, endPos) is cut out. For example, "12+34" with a selection
			// from 1 to 3 becomes "1" + "34" = "134", with the caret at 1.
			if (pos == 0)
			{
				if (s.Length > endPos)
					s = s[endPos..];
				else
					s = string.Empty;
			}
			else if (s.Length > endPos)
				s = s[..pos] + s[endPos..];
			else
				s = s[..pos];

			ExpressionEdit.ClearSelection();
			ExpressionEdit.Text = s;
			ExpressionEdit.Focus();
			ExpressionEdit.CaretIndex = pos + 1;
			ExpressionEdit.CaretIndex = pos;
		}
	}

	// needs to handle special case for continue calculation when result has been trimmed
	private void ExpressionEdit_KeyDown(object? sender, KeyEventArgs e)
	{
		// Unmodified Enter is handled only in the tunnel pass. It either strips the expression
		// from a finished calculation or sets _enterKeyPressed for ExpressionEdit_KeyUp to
		// calculate.
		if (e.Key == Key.Enter && e.KeyModifiers == KeyModifiers.None)
		{
			// because preview key comes before keyup we have to delay Calc until keyup
			// and control event to make sure we are not double processing it

			if (e.Route == RoutingStrategies.Tunnel) // preview key
			{
				if (!_expressionTrimmed && !string.IsNullOrEmpty(_lastAssignedResult))
				{
					if (AppOptions.Instance.EnterRemovesExpression)
					{
						if (TrimExpressionFromEdit())
						{
							ResultTextBox.Text = string.Empty;

							_expressionTrimmed = true;
							_resultTrimmed = true;
						}

						// After an expression strip, successful or not, this Enter press does not
						// calculate.
						_enterKeyPressed = false;
					}
					else
						_enterKeyPressed = true;
				}
				else
					_enterKeyPressed = true;

				e.Handled = true;
			}
		}
		else if ((e.Key == Key.Delete) && (e.KeyModifiers == (KeyModifiers.Control | KeyModifiers.Shift)))
		{
			if (e.Route == RoutingStrategies.Tunnel) // preview key
			{
				ClearExpressionEdit();
				e.Handled = true;
			}
		}
		else if (e.Key == Key.Back && e.KeyModifiers == KeyModifiers.None)
		{
			if (e.Route == RoutingStrategies.Tunnel)
			{
				// The key is marked handled only when the trim call returns true and either
				// reports the key as consumed or TypingRemovesResult is off. Otherwise the text
				// box still deletes a character.
				if (!_resultTrimmed && (AppOptions.Instance.BackspaceRemovesResult || AppOptions.Instance.TypingRemovesResult))
				{
					if (TrimResultTextFromEdit(out bool consumed))
					{
						if (consumed || !AppOptions.Instance.TypingRemovesResult)
							e.Handled = true;
					}
				}

				_expressionTrimmed = true;
				return;
			}
		}
		else
		{
			// These ranges rely on the numeric order of the Key enum. The trim runs only in the
			// bubble pass, so one press trims once.
			if (!_resultTrimmed && 
				((((int)e.Key >= (int)Key.D0)     && ((int)e.Key <= (int)Key.Z)) ||   // basic printable characters
				 (((int)e.Key >= (int)Key.Multiply)   && ((int)e.Key <= (int)Key.Divide)) ||   // numeric keypad
				 (((int)e.Key >= (int)Key.OemSemicolon) && ((int)e.Key <= (int)Key.OemBackslash)))    // extended characters
				&& (e.KeyModifiers == KeyModifiers.None))
			{
				if (e.Route == RoutingStrategies.Bubble) // just need to do it once
				{
					TrimResultTextFromEdit(out _);
					_expressionTrimmed = true;
				}
			}
			else if ((e.Key == Key.Escape) && (e.KeyModifiers == KeyModifiers.None))
			{
				// Escape first clears non-empty input when EscapeClearsInput is on. Only if
				// nothing was cleared does it minimize the window, and only on desktop with
				// EscapeHidesWindow on.
				if (e.Route == RoutingStrategies.Bubble && DataContext is HomeViewModel vm)
				{
					if (vm.AppOptions.EscapeClearsInput && !string.IsNullOrEmpty(ExpressionEdit.Text))
					{
						ExpressionEdit.Text = string.Empty;
						return;
					}

					if (vm.AppOptions.EscapeHidesWindow && Utils.IsDesktop)
					{
						// override Esc key
						if (this.VisualRoot is Window window)
							window.WindowState = WindowState.Minimized;
					}
				}
			}
			else if (e.Key == Key.Enter)
			{
				// Modified Enter is marked handled in both passes. The bubble pass inserts the
				// line feed, but only when Shift, Control or Alt is held.
				if (e.Route == RoutingStrategies.Tunnel)
				{
					e.Handled = true;
					return;
				}

				if (e.Route == RoutingStrategies.Bubble)
				{
					if (e.KeyModifiers.HasFlag(KeyModifiers.Shift) || e.KeyModifiers.HasFlag(KeyModifiers.Control) || e.KeyModifiers.HasFlag(KeyModifiers.Alt))
					{
						// shortcut for line feed

						if (AppOptions.Instance.TypingRemovesResult && !_resultTrimmed)
						{
							TrimResultTextFromEdit(out _);
						}

						// it is important that this call goes after trim otherwise it does not work when text has been pasted previously, causing bad move position
						InsertTextToExpressionEdit("\n", wrapSelection: false, selectInserted: false);

						_expressionTrimmed = true;
						_resultTrimmed = true;
					}

					e.Handled = true;
					return;
				}
			}
			else
			{
				// Any other unmodified key marks the expression as edited. With
				// TypingRemovesResult off, the result is also marked trimmed, so later keys leave
				// it in place.
				if (e.KeyModifiers == KeyModifiers.None)
				{
					if (!AppOptions.Instance.TypingRemovesResult)
						_resultTrimmed = true;
					_expressionTrimmed = true;
				}
			}
		}
	}

	private async void ExpressionEdit_KeyUp(object? sender, KeyEventArgs e)
	{
		try
		{
			// The calculation runs only if the matching KeyDown set _enterKeyPressed. The flag is
			// cleared before the await, so one press calculates once.
			if (e.Key == Key.Enter && e.KeyModifiers == KeyModifiers.None)
			{
				e.Handled = true;

				// we do it on key up now, allows unhandled return events to propagate
				if (_enterKeyPressed)
				{
					_enterKeyPressed = false;

					await CalculateAsync();
					ExpressionEdit.Focus();
				}
			}
		}
		catch (Exception exception)
		{
			await ShowErrorAsync("QuadaRen", exception.Message);
		}
	}

	private void ExpressionEdit_TextInput(object? sender, TextInputEventArgs e)
	{
		// A shifted key such as "*" passes the key filter of ExpressionEdit_KeyDown, so typed text drops the result here.
		if (AppOptions.Instance.TypingRemovesResult && !_resultTrimmed)
			TrimResultTextFromEdit(out _);

		// auto-complete for "()" and other characters

		if (e.Text == "(" || e.Text == "\"" || e.Text == "'" || e.Text == "`" || e.Text == "[" || e.Text == "{" || e.Text == "#")
		{
			InsertTextToExpressionEdit(e.Text, wrapSelection: true, selectInserted: false);
			// The text box must not insert the typed character a second time.
			e.Handled = true;
		}

		// Typed text marks the expression as edited. With TypingRemovesResult off, any remaining
		// result is kept and marked trimmed.
		if (!AppOptions.Instance.TypingRemovesResult)
			_resultTrimmed = true;
		_expressionTrimmed = true;
	}
}
