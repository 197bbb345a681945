using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Threading;
using QuadaRen.Functions;
using QuadaRen.ViewModels;
using System;
using QuadaRen.Services;
using System.Globalization;
using QuadaRen.Translations;
using MsBox.Avalonia.Enums;
using System.Threading.Tasks;
using QuadaRen.Translations.Extensions;
using Avalonia.Data;
using Avalonia.Media;
using CommunityToolkit.Mvvm.Messaging;
using QuadaRen.Models;

namespace QuadaRen.Views;

public partial class HomeView : UserControl, IToastService
{
	#region Construction
	private readonly NavigationService? _nav;
	private bool _updatingText;
	// True while the edit holds no appended " = result" that typing could trim.
	private bool _expressionTrimmed = true;
	private bool _resultTrimmed = true;
	private string? _lastAssignedResult;
	private bool _enterKeyPressed;
	private bool _manualKeyboardDisplay;
	private HistoryItem? _historyItemToEdit;
	private bool _optionsApplied;
	private IDisposable? _toastTimer;

	/// <summary>
	/// The view created last (MainWindow focuses and clears its editor).
	/// </summary>
	public static HomeView? Instance { get; private set; }

	public HomeView() : this(null, null)
	{
	}

	public HomeView(NavigationService? nav, HomeViewModel? viewModel)
	{
		Instance = this;
		_nav = nav;
		InitializeComponent();
		// The key handlers tell the preview (tunnel) pass from the bubble pass, which XAML attributes cannot register.
		ExpressionEdit.AddHandler(KeyDownEvent, ExpressionEdit_KeyDown, RoutingStrategies.Tunnel | RoutingStrategies.Bubble, true);
		ExpressionEdit.AddHandler(KeyUpEvent, ExpressionEdit_KeyUp, RoutingStrategies.Bubble, true);
		ExpressionEdit.AddHandler(TextInputEvent, ExpressionEdit_TextInput, RoutingStrategies.Tunnel);
		ExpressionEdit.PropertyChanged += ExpressionEdit_PropertyChanged;
		MemorySideListBox.ItemsPanel = MemorySideItemsPanel;
		MemorySideListBox.ItemTemplate = MemorySideItemTemplate;
		MemoryListBox.ItemsPanel = MemoryItemsPanel;
		MemoryListBox.ItemTemplate = MemoryItemTemplate;
		HistorySideListBox.ItemsPanel = HistorySideItemsPanel;
		HistorySideListBox.ItemTemplate = HistorySideItemTemplate;
		HistoryListBox.ItemsPanel = HistoryItemsPanel;
		HistoryListBox.ItemTemplate = HistoryItemTemplate;
		FunctionListBox.ItemsPanel = FunctionItemsPanel;
		FunctionListBox.ItemTemplate = FunctionItemTemplate;

		HomeViewModel vm = viewModel ?? HomeViewModel.Instance ?? new HomeViewModel();
		DataContext = vm;
		MemorySideListBox.ItemsSource = MemoryListBox.ItemsSource = vm.MemoryItems;
		HistorySideListBox.ItemsSource = HistoryListBox.ItemsSource = vm.HistoryItems;
		MemoryPanel.IsVisible = vm.MemorySidePanelVisible;
		HistoryPanel.IsVisible = vm.HistorySidePanelVisible;
		RotateTransform memoryArrow = new(), historyArrow = new();
		memoryArrow.Bind(RotateTransform.AngleProperty, new Binding(nameof(HomeViewModel.MemorySidePanelVisible)) { Source = vm, Converter = ExpandButtonAngle });
		historyArrow.Bind(RotateTransform.AngleProperty, new Binding(nameof(HomeViewModel.HistorySidePanelVisible)) { Source = vm, Converter = ExpandButtonAngle });
		MemoryExpandArrow.RenderTransform = memoryArrow;
		HistoryExpandArrow.RenderTransform = historyArrow;
		PopulateMemoryMenus(vm);
		// The function table is filled once per process; a later view only lists it.
		if (BuiltInFunctions.Definitions.Count == 0)
			PopulateFunctionDescriptions();
		else
		{
			vm.RebuildVisibleFunctionsList(true);
			FunctionListBox.ItemsSource = AppOptions.Instance.FunctionListVisible ? vm.VisibleFunctionDescriptions : null;
		}
		Dispatcher.UIThread.Post(async () =>
		{
			try
			{
				await vm.LoadHistoryAsync();
				await vm.LoadCustomFunctionsAsync();
				FunctionListBox.ItemsSource = AppOptions.Instance.FunctionListVisible ? vm.VisibleFunctionDescriptions : null;
			}
			catch (Exception exception)
			{
				App.ShowDebugError(exception);
			}
		});

		Loaded += (_, _) =>
		{
			WeakReferenceMessenger.Default.Register<HomeView, SettingsRequestedMessage>(this, (view, m) => _ = view.ShowOptionsAsync());
			WeakReferenceMessenger.Default.Register<HomeView, AboutRequestedMessage>(this, (view, m) => _ = view.ShowAboutAsync());
			WeakReferenceMessenger.Default.Register<HomeView, CustomFunctionsRequestedMessage>(this, (view, m) => _ = view.ShowCustomFunctionsAsync());
			WeakReferenceMessenger.Default.Register<HomeView, VersionUpdateMessage>(this, (view, m) => _ = view.ShowVersionUpdateAsync(m.NewVersion, m.HistoryText));
			WeakReferenceMessenger.Default.Register<HomeView, SideMenuCloseMessage>(this, (view, _) =>
			{
				if (view.DataContext is HomeViewModel model)
					model.SideMenuShown = false;
			});
			// The saved layout, language and panel settings are applied once the view is in its window.
			if (!_optionsApplied)
			{
				_optionsApplied = true;
				UpdateAfterOptionsChange();
			}
		};
		Unloaded += (_, _) => WeakReferenceMessenger.Default.UnregisterAll(this);
	}

	/// <summary>
	/// Shows a short notice ("copied to clipboard") over the view for two seconds.
	/// </summary>
	public void DisplayToast(string message)
	{
		ToastText.Text = message;
		ToastBorder.IsVisible = true;
		_toastTimer?.Dispose();
		_toastTimer = DispatcherTimer.RunOnce(() => ToastBorder.IsVisible = false, TimeSpan.FromSeconds(2));
	}
	#endregion

	#region Events from ViewModel
	/// <summary>
	/// Handles text insertion requested from the view model (typically for function insertion).
	/// </summary>
	private void VM_InsertTextRequested(object? sender, InsertTextRequestedArgs e)
	{
		string textToInsert = e.TextToInsert;
		// Wrapping is skipped on an empty edit. Text that already starts with "(" and ends with
		// ")" is left unchanged.
		if (e.WrapInsertedText && !string.IsNullOrEmpty(ExpressionEdit.Text))
		{
			if (!textToInsert.StartsWith('(') || !textToInsert.EndsWith(')'))
			{
				textToInsert = $"({textToInsert})";
			}
		}
		InsertTextToExpressionEdit(textToInsert, e.WrapSelection, false);
		ExpressionEdit.Focus();
	}
	#endregion

	#region Edit actions
	/// <summary>
	/// Clears expression and result.
	/// </summary>
	private void ClearExpressionEdit()
	{
		SetExpressionEditText(string.Empty);
		ResultTextBox.Text = string.Empty;
		ExpressionEdit.Focus();
		// True marks that no appended result remains, so later typing does not try to trim.
		_expressionTrimmed = _resultTrimmed = true;
		CalcModel.Instance.ClearLastResult();
		UpdateMultiFormatPanel(true);
	}

	/// <summary>
	/// Inserts text to <see cref="ExpressionEdit"/>.
	/// </summary>
	/// <param name="textToInsert"></param>
	/// <param name="wrapSelection"></param>
	/// <param name="selectInserted"></param>
	private void InsertTextToExpressionEdit(string textToInsert, bool wrapSelection, bool selectInserted)
	{
		if (string.IsNullOrEmpty(textToInsert))
		{
			return;
		}
		if (AppOptions.Instance.ExpressionEditLinesNumber == 1)
		{
			// In single-line mode a newline becomes a space and a carriage return is dropped, so
			// "\r\n" turns into one space.
			textToInsert = textToInsert.Replace("\n", " ").Replace("\r", string.Empty);
		}
		// While this flag is set, the TextChanged and SelectionChanged handlers treat the changes
		// as coming from code rather than typing.
		_updatingText = true;
		try
		{
			// The result is trimmed before the text and selection are read, because trimming
			// changes both.
			if (AppOptions.Instance.TypingRemovesResult && !_resultTrimmed)
			{
				TrimResultTextFromEdit(out bool _);
			}
			string text = ExpressionEdit.Text ?? string.Empty;
			int selectionStart = ExpressionEdit.SelectionStart;
			int selectionEnd = ExpressionEdit.SelectionEnd;
			// A selection made backwards has start after end. Swapping them keeps start <= end for
			// the slicing below.
			if (selectionStart > selectionEnd)
			{
				selectionStart = selectionEnd;
				selectionEnd = ExpressionEdit.SelectionStart;
			}
			int insertStart = selectionStart;
			int insertEnd = selectionEnd;
			string closingPairSymbol;
			// The closing symbol depends only on the last character of the inserted text. "sin("
			// pairs with ")", while "sin" gets none.
			switch (textToInsert[^1])
			{
				case '(': closingPairSymbol = ")"; break;
				case '[': closingPairSymbol = "]"; break;
				case '{': closingPairSymbol = "}"; break;
				case '#': closingPairSymbol = "#"; break;
				case '"': closingPairSymbol = "\""; break;
				case '\'': closingPairSymbol = "'"; break;
				case '`': closingPairSymbol = "`"; break;
				default: closingPairSymbol = string.Empty; break;
			}
			if (selectionStart == selectionEnd)
			{
				// Nothing selected, just insert the text at the caret position
				ExpressionEdit.Text = text.Insert(insertStart, textToInsert + (AppOptions.Instance.ClosePairSymbols ? closingPairSymbol : string.Empty));
				// The caret position leaves out the closing symbol, so it lands inside the pair.
				// Inserting "sin(" at 0 gives "sin()" with the caret at 4.
				int insertEndVar = insertStart + textToInsert.Length;
				// Workaround for CaretIndex not being updated correctly after setting Text
				if (insertEndVar > 0)
				{
					// insertEndVar is at least 1 here because the inserted text is never empty, so
					// the step back to insertEndVar - 1 stays inside the text.
					ExpressionEdit.CaretIndex = insertEndVar - 1;
					ExpressionEdit.CaretIndex = insertEndVar;
				}
				else
				{
					ExpressionEdit.CaretIndex = insertEndVar + 1;
					ExpressionEdit.CaretIndex = insertEndVar;
				}
				if (selectInserted)
				{
					ExpressionEdit.SelectionStart = insertStart;
					ExpressionEdit.SelectionEnd = insertEndVar;
				}
			}
			else if (wrapSelection)
			{
				// Wrap the selected text with the inserted text
				text = text.Insert(insertEnd, closingPairSymbol);
				ExpressionEdit.Text = text.Insert(insertStart, textToInsert);
				ExpressionEdit.CaretIndex = insertEnd + textToInsert.Length;
				ExpressionEdit.SelectionStart = insertStart + textToInsert.Length;
				ExpressionEdit.SelectionEnd = insertEnd + textToInsert.Length;
			}
			else
			{
				// Replace selected text with the inserted text
				if (text.Length > insertEnd)
					text = text[..insertStart] + textToInsert + text[insertEnd..];
				else
					text = text[..insertStart] + textToInsert;

				ExpressionEdit.Text = text;
				ExpressionEdit.CaretIndex = insertStart + textToInsert.Length;
				if (selectInserted)
					ExpressionEdit.SelectionStart = insertStart;
				else
					ExpressionEdit.SelectionStart = ExpressionEdit.CaretIndex;
				ExpressionEdit.SelectionEnd = ExpressionEdit.CaretIndex;
			}
			// Edit was modified in expression-editing mode
			_expressionTrimmed = _resultTrimmed = true;
		}
		finally
		{
			_updatingText = false;
		}
	}
	#endregion

	#region Calculation
	/// <summary>
	/// Performs calculation on given expression using the given calculation view model.
	/// </summary>
	/// <remarks>
	/// If the expression ends with equal sign ('='), it is removed before calculation.
	/// </remarks>
	/// <param name="vm"></param>
	/// <param name="expression"></param>
	/// <param name="intermediate"></param>
	/// <returns></returns>
	private async Task<bool> DoCalculateAsync(HomeViewModel vm, string expression, bool intermediate)
	{
		// "2+3 =" becomes "2+3". Spaces before the removed "=" are trimmed too.
		if (expression.EndsWith('='))
		{
			// Strip out the trailing equal sign
			expression = expression[0..^1].TrimEnd();
		}
		// The view model evaluates UserExpression, so it must be set before the call.
		vm.UserExpression = expression;
		return await vm.CalculateAsync(intermediate);
	}

	/// <summary>
	/// Performs the calculation operation.
	/// </summary>
	private async Task CalculateAsync()
	{
		if (DataContext is HomeViewModel vm)
		{
			string? expression = ExpressionEdit.Text?.Trim();
			if (string.IsNullOrEmpty(expression))
			{
				// Do nothing
				return;
			}
			_resultTrimmed = false;
			if (await DoCalculateAsync(vm, expression, false))
			{
				// UserExpression holds the expression with any trailing "=" stripped, so offsets
				// here are measured on that string, not on the raw edit text.
				string firstPart = vm.UserExpression;
				int firstLen = firstPart.Length; // Saves length of user expression string
				// This must be exactly the text appended after " = ", because
				// TrimResultTextFromEdit finds the result by matching this string at the end of
				// the edit.
				_lastAssignedResult = CalcModel.Instance.GetLastResultAsText(new NumberFormatParameters { Target = FormatTarget.Reuse, NumberResultFormat = vm.AppOptions.NumberResultFormat });
				string secondPart = $"{firstPart} = {_lastAssignedResult}";
				// False means the edit now ends with an appended result that a later edit may
				// trim.
				_expressionTrimmed = _resultTrimmed = false;
				SetExpressionEditText(secondPart);
				_updatingText = true;
				try
				{
					if (AppOptions.Instance.AutoSelectEnabled)
					{
						// Auto-select the specified part of the expression on calculation
						switch (vm.AppOptions.AutoSelectAction)
						{
							case ResultAction.Expression:
								// Select whole text, with caret at the end
								ExpressionEdit.CaretIndex = secondPart.Length;
								ExpressionEdit.SelectAll();
								break;
							case ResultAction.Result:
								// Select added result text, caret at the end
								ExpressionEdit.CaretIndex = secondPart.Length;
								// " = " is three characters, so the result starts at firstLen + 3.
								// For "2+3" the edit becomes "2+3 = 5" and the selection covers
								// 6..7, only the "5".
								ExpressionEdit.SelectionStart = firstLen + 3;
								ExpressionEdit.SelectionEnd = secondPart.Length;
								break;
							default:
								break;
						}
					}
					else
					{
						// Clear selection and move caret after " = " after the first part
						ExpressionEdit.ClearSelection();
						// Without auto-select, the caret goes right after " = ", at the start of
						// the result, for the same three-character offset.
						ExpressionEdit.CaretIndex = firstLen + 3;
					}
				}
				finally
				{
					_updatingText = false;
				}
				// In the result edit box, apply the clipboard format settings
				ResultTextBox.Text = CalcModel.Instance.GetLastResultAsText(new NumberFormatParameters { Target = FormatTarget.Clipboard, NumberResultFormat = vm.AppOptions.NumberResultFormat });
				UpdateMultiFormatPanel(false);
			}
			else
			{
				ResultTextBox.Text = string.Empty;
				UpdateMultiFormatPanel(true);
				_updatingText = true;
				try
				{
					if (vm.LastErrorPosition.HasValue)
					{
						ExpressionEdit.ClearSelection();
						// The caret moves to the reported error offset so the user sees where
						// parsing failed.
						ExpressionEdit.CaretIndex = vm.LastErrorPosition.Value.Offset;
					}
				}
				finally
				{
					_updatingText = false;
				}
				// If the view model gives no error text, the generic localized message is shown.
				await ShowErrorAsync("QuadaRen", vm.LastError ?? (string)Strings.message_ErrorOccurred);
			}
		}
	}
	#endregion

	#region ShowMessage Wrappers
	public static Task ShowErrorAsync(string caption, string text)
	{
		return App.ShowMessageBoxAsync(caption, text, ButtonEnum.Ok, Icon.Error);
	}
	#endregion

	#region Trim results functions

	/// <summary>
	/// Removes last part of expression ('[expression] = [result]') set by previous calculation, leaving only expression without whole part.
	/// </summary>
	/// <returns><see langword="true"/> when successful.</returns>
	private bool TrimExpressionFromEdit()
	{
		// With no previous result there is nothing to put in the edit.
		if (string.IsNullOrEmpty(_lastAssignedResult))
		{
			return false;
		}
		_updatingText = true;
		try
		{
			// The whole edit is replaced by the last result text, with the caret at its end.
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

	/// <summary>
	/// Removes last part of result ((when present) ' = [result]') appended to the expression in <see cref="ExpressionEdit"/> by previous calculation, setting the selections and caret accordingly.
	/// </summary>
	/// <param name="caretWasInResult"></param>
	/// <returns></returns>
	private bool TrimResultTextFromEdit(out bool caretWasInResult)
	{
		caretWasInResult = false;
		// This is marked trimmed even when nothing matches, so the attempt is made once per
		// calculation.
		_resultTrimmed = true;
		_updatingText = true;
		try
		{
			// Trailing whitespace is ignored so that it cannot stop the match at the end.
			string? text = ExpressionEdit.Text?.TrimEnd();
			if (!string.IsNullOrEmpty(text) && !string.IsNullOrEmpty(_lastAssignedResult))
			{
				// Check if the expression ends with the result text preceded directly by equal sign and space
				// This is not accurate, as the user could have added such phrase manually by typing it - in this case it may remove too much, but acceptable here
				string resultTextSign = "= " + _lastAssignedResult;
				if (text.EndsWith(resultTextSign))
				{
					// Do not accept if preceded by colon, to avoid false detection for example in case of function parameter "height:=100"
					int signPos = text.Length - resultTextSign.Length;
					if (signPos > 0 && text[signPos - 1] == ':')
					{
						return false;
					}
					// There is a result info that was added by the last execution, so remove it and put cursor at the end of text
					int selStart = ExpressionEdit.SelectionStart;
					int selEnd = ExpressionEdit.SelectionEnd;
					if (selStart > selEnd)
					{
						selStart = selEnd;
						selEnd = ExpressionEdit.SelectionStart;
					}

					// For "2+3 = 5" the match "= 5" starts at 4 and newText is "2+3". One more
					// trailing "=" or " =" is also removed, and signPos follows the end of
					// newText.
					string newText = text[..signPos].TrimEnd();
					signPos = newText.Length;
					if (newText.EndsWith(" ="))
					{
						newText = newText[..^2];
						signPos -= 2;
					}
					else if (newText.EndsWith('='))
					{
						newText = newText[..^1];
						signPos--;
					}
					// A selection starting at or after the end of the remaining text counts as
					// being in the result.
					caretWasInResult = selStart >= signPos;

					SetExpressionEditText(newText);
					// A selection past the new end collapses to a caret at the end.
					if (selStart > newText.Length)
					{
						ExpressionEdit.CaretIndex = newText.Length;
					}
					else if (selStart != selEnd)
					{
						if (selStart > signPos)
						{
							ExpressionEdit.SelectionStart = 0;
							ExpressionEdit.SelectionEnd = 0;
						}
						else if (selEnd > signPos)
						{
							ExpressionEdit.SelectionStart = selStart;
							ExpressionEdit.SelectionEnd = signPos;
						}
					}
					// Clear the result text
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
	#endregion

	#region Options, About and Version update windows

	public async Task ShowOptionsAsync()
	{
		if (Application.Current?.ApplicationLifetime is IClassicDesktopStyleApplicationLifetime lifeTime)
		{
			if (lifeTime.MainWindow != null)
			{
				if (!lifeTime.MainWindow.IsVisible)
					lifeTime.MainWindow.Show();
				if (lifeTime.MainWindow.WindowState == WindowState.Minimized)
					lifeTime.MainWindow.WindowState = WindowState.Normal;

				OptionsWindow wnd = new();
				// Subscribe to the OptionsApplied event for immediate feedback
				wnd.OptionsApplied += (_, _) =>
				{
					UpdateAfterOptionsChange();
					if (DataContext is HomeViewModel vm)
						vm.UpdateAfterOptionsChange();
				};
				if (await wnd.ShowDialog<bool>(lifeTime.MainWindow))
				{
					UpdateAfterOptionsChange();
					// Modified by 'Reset' button, we have to save changed options data
					if (DataContext is HomeViewModel)
						await App.SaveSettingsAsync();
				}
			}
		}
		else
			_nav?.NavigateToOptions(true);
	}

	public async Task ShowAboutAsync()
	{
		if (Application.Current?.ApplicationLifetime is IClassicDesktopStyleApplicationLifetime lifeTime)
		{
			if (lifeTime.MainWindow != null)
			{
				if (!lifeTime.MainWindow.IsVisible)
					lifeTime.MainWindow.Show();
				if (lifeTime.MainWindow.WindowState == WindowState.Minimized)
					lifeTime.MainWindow.WindowState = WindowState.Normal;

				AboutWindow wnd = new();
				await wnd.ShowDialog<bool>(lifeTime.MainWindow);
			}
		}
		else
			_nav?.NavigateToAbout(true);
	}

	public async Task ShowCustomFunctionsAsync()
	{
		if (Application.Current?.ApplicationLifetime is IClassicDesktopStyleApplicationLifetime lifeTime)
		{
			if (lifeTime.MainWindow != null)
			{
				if (!lifeTime.MainWindow.IsVisible)
					lifeTime.MainWindow.Show();
				if (lifeTime.MainWindow.WindowState == WindowState.Minimized)
					lifeTime.MainWindow.WindowState = WindowState.Normal;

				CustomFunctionsWindow wnd = new();
				if (await wnd.ShowDialog<bool>(lifeTime.MainWindow))
				{
					UpdateAfterCustomFunctionsChange();
				}
			}
		}
		else
			_nav?.NavigateToCustomFunctions(true);
	}

	public async Task ShowVersionUpdateAsync(string newVersion, string historyText)
	{
		if (Application.Current?.ApplicationLifetime is IClassicDesktopStyleApplicationLifetime lifeTime)
		{
			if (lifeTime.MainWindow != null)
			{
				if (!lifeTime.MainWindow.IsVisible)
					lifeTime.MainWindow.Show();
				if (lifeTime.MainWindow.WindowState == WindowState.Minimized)
					lifeTime.MainWindow.WindowState = WindowState.Normal;

				VersionUpdateWindow wnd = new(newVersion, historyText);
				// The value is captured before the dialog, so settings are saved only when the
				// dialog changed it.
				string oldSkip = AppOptions.Instance.SkipNotificationVersion;
				await wnd.ShowDialog<bool>(lifeTime.MainWindow);
				if (!oldSkip.Equals(AppOptions.Instance.SkipNotificationVersion))
					await App.SaveSettingsAsync();
			}
		}
	}
	#endregion

	#region Helper functions

	/// <summary>
	/// Sets text to the expression edit while rebound by  <see cref="TextBox.SelectionChanged"/> and <see cref="TextBox.TextChanged"/> event handlers.
	/// </summary>
	/// <param name="text"></param>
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
	/// Updates values affected by changing options in settings.
	/// </summary>
	public void UpdateAfterOptionsChange()
	{
		// Apply UI language
		CultureInfo cultureInfo;
		try
		{
			// "(default)" and unknown culture names both fall back to the invariant culture.
			if (AppOptions.Instance.LanguageID != "(default)")
				cultureInfo = new(AppOptions.Instance.LanguageID);
			else
				cultureInfo = CultureInfo.InvariantCulture;
		}
		catch (CultureNotFoundException)
		{
			cultureInfo = CultureInfo.InvariantCulture;
		}
		Strings.TranslationManager.CurrentCulture = cultureInfo;
		QuadaRen.Translations.FunctionStrings.TranslationManager.CurrentCulture = cultureInfo;

		// The following must be performed after the language change to be reflected in main window title etc.

		// Update properties of the main window
		if (Application.Current?.ApplicationLifetime is IClassicDesktopStyleApplicationLifetime lifeTime)
		{
			// Determine whether the main window should be visible in taskbar; when not, only tray icon is available
			bool minimizeToTray = AppOptions.Instance.TaskbarOrTray == TaskbarBehavior.AlwaysInTray
				|| (MainWindow.Instance.WindowState == WindowState.Minimized && AppOptions.Instance.TaskbarOrTray == TaskbarBehavior.MinimizeToTray);
			// The tray icon is shown exactly when the window is kept out of the taskbar. It is
			// either always in the tray or minimized with MinimizeToTray.
			var trayIcon = ((App)Application.Current).TrayIcon;
			if (trayIcon != null)
				trayIcon.IsVisible = minimizeToTray;
			if (lifeTime.MainWindow is MainWindow mw)
			{
				mw.ShowInTaskbar = !minimizeToTray;
				mw.Topmost = AppOptions.Instance.AlwaysOnTop;
				if (mw.DataContext is MainViewModel vm)
					vm.UpdateAfterOptionsChange();
				// The resize comes last so that it measures the layout after the changes above.
				ResizeWindowToContent(mw, this);
			}
		}

		// Update properties of the view model
		if (DataContext is HomeViewModel homeVm)
		{
			homeVm.UpdateAfterOptionsChange();
			FunctionListBox.ItemsSource = AppOptions.Instance.FunctionListVisible ? homeVm.VisibleFunctionDescriptions : null;
			// Column 4 takes the remaining width only while the settings button is visible.
			TopButtonRow.ColumnDefinitions[4].Width = homeVm.SettingsButtonVisible ? GridLength.Star : GridLength.Auto;
			// CornerRadius takes (topLeft, topRight, bottomRight, bottomLeft). Bottom-left is
			// rounded only when the result box is hidden, and it is assigned only when it changes.
			double selectorBottomCornerRadius = homeVm.ResultTextBoxVisible ? 0 : 10;
			if (selectorBottomCornerRadius != ExpressionBorder.CornerRadius.BottomLeft)
				ExpressionBorder.CornerRadius = new CornerRadius(10, 0, 0, selectorBottomCornerRadius);
			if (homeVm.SidePanelsVisible)
			{
				homeVm.SwitchTabToAvailable();

				// The function list and the settings expander - resources are static
				if (Application.Current != null)
				{
					if (Application.Current.Resources.TryGetResource("ExpanderButtonWidthGL", Application.Current.ActualThemeVariant, out object? resObject) && resObject is GridLength gridLength)
					{
						// Columns 0 and 5 hold the side panel expander buttons. They are set to
						// zero width when the side panels are hidden.
						TopButtonRow.ColumnDefinitions[0].Width = gridLength;
						TopButtonRow.ColumnDefinitions[5].Width = gridLength;
					}
					if (Application.Current.Resources.TryGetResource("TopRowZeroCornerRadius", Application.Current.ActualThemeVariant, out object? resObject1) && resObject1 is CornerRadius zeroCornerRadius)
					{
						LayoutSelector.CornerRadius = zeroCornerRadius;
						OutputFormatSelector.CornerRadius = zeroCornerRadius;
						SettingsButton.CornerRadius = zeroCornerRadius;
					}
				}
			}
			else
			{
				TopButtonRow.ColumnDefinitions[0].Width = _zeroGridLength;
				TopButtonRow.ColumnDefinitions[5].Width = _zeroGridLength;
				if (Application.Current != null)
				{
					// Without side panels the outer selectors get rounded edges. The right
					// rounding goes to the settings button when it is visible, otherwise to the
					// format selector.
					if (Application.Current.Resources.TryGetResource("TopRowLeftButtonRadius", Application.Current.ActualThemeVariant, out object? resObject) && resObject is CornerRadius leftButtonCornerRadius)
						LayoutSelector.CornerRadius = leftButtonCornerRadius;
					if (Application.Current.Resources.TryGetResource("TopRowRightButtonRadius", Application.Current.ActualThemeVariant, out object? resObject1) && resObject1 is CornerRadius rightButtonCornerRadius)
					{
						if (homeVm.SettingsButtonVisible)
						{
							SettingsButton.CornerRadius = rightButtonCornerRadius;
							if (Application.Current.Resources.TryGetResource("TopRowZeroCornerRadius", Application.Current.ActualThemeVariant, out object? resObject2) && resObject2 is CornerRadius zeroCornerRadius)
								OutputFormatSelector.CornerRadius = zeroCornerRadius;
						}
						else
							OutputFormatSelector.CornerRadius = rightButtonCornerRadius;
					}
				}
			}
			homeVm.AnnounceTabVisibilityChange();
		}
	}
	
	/// <summary>
	/// Updates values affected by changing custom functions in settings.
	/// </summary>
	public async void UpdateAfterCustomFunctionsChange()
	{
		// The dialog stored the folder: reload from it, relist, and keep the folder in the settings.
		if (DataContext is not HomeViewModel vm)
			return;
		try
		{
			await vm.LoadCustomFunctionsAsync();
			FunctionListBox.ItemsSource = AppOptions.Instance.FunctionListVisible ? vm.VisibleFunctionDescriptions : null;
			await App.SaveSettingsAsync();
		}
		catch (Exception exception)
		{
			App.ShowDebugError(exception);
		}
	}

	/// <summary>
	/// Populates function descriptions.
	/// </summary>
	internal void PopulateFunctionDescriptions()
	{
		BuiltInFunctions.PopulateDescriptions();
		if (DataContext is HomeViewModel vm)
		{
			vm.RebuildVisibleFunctionsList(true);
			FunctionListBox.ItemsSource = FunctionListBox.ItemsSource = AppOptions.Instance.FunctionListVisible ? vm.VisibleFunctionDescriptions : null;
		}
	}

	/// <summary>
	/// Resizes window to its content size by updating window height.
	/// </summary>
	/// <param name="window"></param>
	/// <param name="visualInWindow">Any nested visual object in the window (used only to get tree root and ColumnDefinitions for calculation).</param>
	public void ResizeWindowToContent(Window window, Visual visualInWindow)
	{
		if (window.Content is not Grid root)
			return;
		
		// This is posted at Render priority so the measure runs after pending layout changes.
		// Measuring with infinite size gives the content's natural height.
		Dispatcher.UIThread.Post(() =>
		{
			// Measure the desired size of the content
			root.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));

			// Get the difference between the desired client height and actual client height
			double actualClientHeight = window.ClientSize.Height;
			// For a Height of 600 and a client height of 570, the non-client part is 30. A desired
			// content height of 500 then gives a Height of 530.
			double nonClientHeight = window.Height - actualClientHeight;
			double desiredClientHeight = root.DesiredSize.Height;

			// Set the new window height
			window.Height = desiredClientHeight + nonClientHeight;
		}, DispatcherPriority.Render); // Use Render priority for better layout timing
	}

	/// <summary>
	/// Clears the current input in the expression edit box.
	/// </summary>
	public bool ClearInput()
	{
		// This returns whether anything was cleared. The flag is not set, so change handlers treat
		// this as typing.
		if (!string.IsNullOrEmpty(ExpressionEdit.Text))
		{
			ExpressionEdit.Text = string.Empty;
			return true;
		}
		return false;
	}
	#endregion

	#region UI events

	private void SideMenuOverlay_PointerPressed(object? sender, PointerPressedEventArgs e)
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
		// The filter is set before the rebuild, which reads it.
		FunctionItem.FilterText = FunctionSearchBox.Text ?? string.Empty;
		if (DataContext is HomeViewModel vm)
		{
			vm.RebuildVisibleFunctionsList(true);
			FunctionListBox.ItemsSource = vm.VisibleFunctionDescriptions;
		}
	}

	private void ListBox_SelectionChanged(object? sender, SelectionChangedEventArgs e)
	{
		// Reset the selection - leave selection for keyboard arrow navigation only
		if (sender is ListBox lb)
			lb.SelectedIndex = -1;
	}

	private void MenuItemSettings_Tapped(object? sender, TappedEventArgs e)
	{
		MainViewModel.Settings();
	}

	private void MenuItemCustomFunctions_Tapped(object? sender, TappedEventArgs e)
	{
		MainViewModel.CustomFunctions();
	}
	private void MenuItemOpenHelp_Tapped(object? sender, TappedEventArgs e)
	{
		MainViewModel.OpenHelpPage();
	}

	private void MenuItemOpenHome_Tapped(object? sender, TappedEventArgs e)
	{
		MainViewModel.OpenHomePage();
	}

	private void MenuItemExitApp_Tapped(object? sender, TappedEventArgs e)
	{
		MainViewModel.ExitApplication();
	}

	private void MenuItemAppVersion_Tapped(object? sender, TappedEventArgs e)
	{
	}
	#endregion
}
