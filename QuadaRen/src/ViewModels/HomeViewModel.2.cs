/*
 * Backs the calculator's home screen. It exposes the options singleton, the calculation model and
 * five keypad layout view models as bindable properties, and turns menu, memory, history and
 * function-list commands into changes to them. Most option changes follow one pattern: raise
 * PropertyChanging for each dependent bound property, write the option, optionally raise an event
 * such as RecalculationNeeded or FormatsUpdateNeeded, raise PropertyChanged, then persist with
 * App.SaveSettingsAsync. Text meant for the editor leaves through the InsertTextRequested event,
 * and clipboard output goes through CopyToClipboardAsync. CalculateAsync pushes keypad-dependent
 * options into CalcModel before each evaluation, then handles auto-copy and prepends a history
 * entry that can be written to history.json, the file LoadHistoryAsync reads and DeleteHistory
 * removes.
 */
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Media;
using MsBox.Avalonia;
using MsBox.Avalonia.Enums;
using Avalonia.Threading;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using NCalc;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using QuadaRen.Base;
using QuadaRen.Controls;
using QuadaRen.Functions;
using QuadaRen.Models;
using NCalc.Domain;
using NCalc.Exceptions;
using QuadaRen.Translations;
using Parlot;

namespace QuadaRen.ViewModels
{
    public partial class HomeViewModel : ViewModelBase
    {
        /// <summary>
        /// Set by the constructor, so static callers reach whichever HomeViewModel was created most
        /// recently.
        /// </summary>
        public static HomeViewModel Instance { get; private set; }

        /// <summary>
        /// The view model never touches controls itself. Editor insertion, recalculation, comment
        /// editing, function info, format refresh and panel or menu visibility changes all leave
        /// through these events, and the view subscribes to them.
        /// </summary>
        public event EventHandler<InsertTextRequestedArgs> InsertTextRequested;
        public event EventHandler<EventArgs> RecalculationNeeded;
        public event EventHandler<EditHistoryCommentEventArgs> EditHistoryComment;
        public event EventHandler<FunctionInfoEventArgs> FunctionInfoDisplay;
        public event EventHandler<EventArgs> FormatsUpdateNeeded;
        public event EventHandler<SidePanelVisibilityEventArgs> SidePanelVisibility;
        public event EventHandler<SideMenuVisibilityEventArgs> SideMenuVisibility;

        public PromptDialogViewModel PromptDialogViewModel { get; set; }
        public FunctionInfoViewModel FunctionInfoViewModel { get; set; }

        public string BurgerSvgUri => GetBurgerSvgUri();

        public static string AppNameVersion => App.AppNameVersion;

        /// <summary>
        /// Reads and writes go straight through to the AppOptions singleton. Nothing here saves;
        /// the commands below persist a change by calling App.SaveSettingsAsync after writing it.
        /// </summary>
        public AppOptions AppOptions
        {
            get { return AppOptions.Instance; }
            private set { AppOptions.Instance = value; }
        }
        
        public CalculatorOptions CalcOptions
        {
            get { return CalculatorOptions.Instance;  }
            private set { CalculatorOptions.Instance = value; }
        }

        internal ObservableCollection<MemoryItem> MemoryItems
        {
            get { return CalcModel.Instance.PermanentMemory; }
        }

        /// <summary>
        /// Newest entries sit at index 0 because CalculateAsync inserts there. SaveHistoryAsync
        /// serializes the whole collection, and LoadHistoryAsync appends to it.
        /// </summary>
        internal ObservableCollection<HistoryItem> HistoryItems { get; set; } = new();

        /// <summary>
        /// One-shot request read by UpdateAfterOptionsChange. When it is set, that method deletes
        /// the history file and empties the in-memory list, then resets the flag to false.
        /// </summary>
        internal static bool ClearHistoryNow { get; set; }

        /// <summary>
        /// Holds the BuiltInFunctions.Definitions collection itself rather than a copy, so entries
        /// swapped in by ReplaceUserFunctions are picked up the next time the visible list is
        /// rebuilt.
        /// </summary>
        internal ObservableCollection<FunctionItem> BuiltInFunctionDescriptions { get; set; }
            = BuiltInFunctions.Definitions;

        /// <summary>
        /// Replaced wholesale by RebuildVisibleFunctionsList. The constructor fills it with every
        /// definition; later rebuilds keep only the items whose IsVisibleInList is true.
        /// </summary>
        internal ReadOnlyObservableCollection<FunctionItem> VisibleFunctionDescriptions { get; set; }

        /// <summary>
        /// Each layout gets one instance, created once in the constructor. ChangeLayout picks among
        /// them, so each layout keeps its own view model state across switches.
        /// </summary>
        public KeypadViewModelBase KeypadSimple { get; } 
        public KeypadViewModelBase KeypadFinancial { get; }
        public KeypadViewModelBase KeypadProgrammer { get; }
        public KeypadViewModelBase KeypadScientific { get; }
        public KeypadViewModelBase KeypadStatistics { get; }

        /// <summary>
        /// Backing fields for the side-panel setters. Each setter reloads its field from AppOptions
        /// before storing the new value, so SetProperty always sees a difference.
        /// </summary>
        private bool _memorySidePanelVisible = true;
        private bool _historySidePanelVisible = true;

        private string _appNameVersion = "QuadaRen";

        [ObservableProperty]
        private bool _isTextEditDialogVisible = false;

        [ObservableProperty]
        private bool _isFunctionInfoVisible = false;

        /// <summary>
        /// These notifications fan out to the layout selector properties, which read
        /// AppOptions.CurrentLayout. ChangeLayout writes that option before assigning this field,
        /// so listeners read the new layout.
        /// </summary>
        [ObservableProperty]
#pragma warning disable MVVMTK0045
        [NotifyPropertyChangedFor(nameof(LayoutSelectorText))]
        [NotifyPropertyChangedFor(nameof(LayoutIsSimple))]
        [NotifyPropertyChangedFor(nameof(LayoutIsFinancial))]
        [NotifyPropertyChangedFor(nameof(LayoutIsProgrammer))]
        [NotifyPropertyChangedFor(nameof(LayoutIsScientific))]
        [NotifyPropertyChangedFor(nameof(LayoutIsStatistics))]
#pragma warning restore MVVMTK0045
        private KeypadViewModelBase _currentViewModel;

        /// <summary>
        /// A line count of 1, 0 or less keeps the editor on one line without wrapping. Any count
        /// above 1 wraps, which matches EditorIsMultiLine.
        /// </summary>
        public TextWrapping ExpressionEditWrapMode
        {
            get
            {
                if (AppOptions.ExpressionEditLinesNumber <= 1)
                {
                    return TextWrapping.NoWrap;
                }
                return TextWrapping.Wrap;
            }
        }

        public bool EditorIsMultiLine => AppOptions.ExpressionEditLinesNumber > 1;

        /// <summary>
        /// Side panels exist only on desktop. Elsewhere memory and history fall back to tabs, as
        /// MemoryTabVisible and HistoryTabVisible show.
        /// </summary>
        public bool SidePanelsVisible => AppOptions.SidePanelsVisible && Utils.IsDesktop;

        public bool ResultTextBoxVisible => AppOptions.ResultBoxVisible;

        public bool MemoryButtonsVisible => AppOptions.MemoryButtonsVisible;

        public bool SideMenuVisible => Utils.IsMobile;

        /// <summary>
        /// Hidden whenever the main menu is visible, and also on mobile, because SideMenuVisible
        /// equals Utils.IsMobile.
        /// </summary>
        public bool SettingsButtonVisible => !MainViewModel.MainMenuVisible && !SideMenuVisible;

        /// <summary>
        /// The getter needs three switches to be true: the memory feature, the user's side-panel
        /// preference and desktop side-panel support.
        /// </summary>
        public bool MemorySidePanelVisible
        {
            get
            {
                return (AppOptions.MemoryVisible && AppOptions.MemorySidePanelVisible && SidePanelsVisible);
            }
            set
            {
                // Only a change of the stored preference does anything. Assigning the same value
                // is ignored, even when the effective visibility would differ.
                if (value != AppOptions.MemorySidePanelVisible)
                {
                    // Captures the effective visibility before the change, using the option
                    // rather than the cached field. The event further down compares against this value.
                    bool previous = AppOptions.MemoryVisible && AppOptions.MemorySidePanelVisible;
                    // Loading the field with the old option value guarantees that SetProperty sees
                    // a change and raises PropertyChanged for this property.
                    _memorySidePanelVisible = AppOptions.MemorySidePanelVisible;
                    AppOptions.MemorySidePanelVisible = value;
                    SetProperty(ref _memorySidePanelVisible, value);
                    bool current = AppOptions.MemoryVisible && _memorySidePanelVisible;
                    // The event fires only in desktop side-panel mode, and only when the effective
                    // state flips. Example: with MemoryVisible false, toggling the preference
                    // takes previous false to current false, so no event is raised even though the
                    // option changes.
                    if (SidePanelsVisible && current != previous)
                    {
                        SidePanelVisibility?.Invoke(this, new SidePanelVisibilityEventArgs()
                        {
                            IsShown = current,
                            Panel = SidePanel.Memory
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Memory appears as a tab panel only when side panels are unavailable and the memory tab
        /// is selected. This is the complement of the side-panel placement.
        /// </summary>
        public bool MemoryTabPanelVisible => AppOptions.MemoryVisible && !SidePanelsVisible 
            && SelectedTabIndex == TabIndexMemory;

        public bool HistorySidePanelVisible
        {
            get
            {
                return (AppOptions.HistoryVisible && AppOptions.HistorySidePanelVisible && SidePanelsVisible);
            }
            set
            {
                if (value != AppOptions.HistorySidePanelVisible)
                {
                    // Same sequence as the memory panel: take the old effective state from the
                    // option, refresh the field from the old option, then store and notify
                    // the new value.
                    bool previous = AppOptions.HistoryVisible && AppOptions.HistorySidePanelVisible;
                    _historySidePanelVisible = AppOptions.HistorySidePanelVisible;
                    AppOptions.HistorySidePanelVisible = value;
                    SetProperty(ref _historySidePanelVisible, value);
                    bool current = AppOptions.HistoryVisible && _historySidePanelVisible;
                    // Same rule as the memory panel: no event unless desktop side panels are on
                    // and the effective history visibility flips.
                    if (SidePanelsVisible && current != previous)
                    {
                        SidePanelVisibility?.Invoke(this, new SidePanelVisibilityEventArgs()
                        {
                            IsShown = current,
                            Panel = SidePanel.History
                        });
                    }
                }
            }
        }

        public bool HistoryTabPanelVisible => AppOptions.HistoryVisible && !SidePanelsVisible
            && SelectedTabIndex == TabIndexHistory;

        /// <summary>
        /// The on-screen keyboard button appears only on mobile, when the keyboard is not shown
        /// automatically and a keyboard service exists. Otherwise the filler below takes its place.
        /// </summary>
        public bool KeyboardButtonVisible =>
            Utils.IsMobile
            && !AppOptions.AutoShowKeyboard
            && MainViewModel.KeyboardService != null;

        public bool KeyboardButtonFillerVisible => !KeyboardButtonVisible;

        public bool ExitButtonVisible =>
            !Utils.IsMobile && !Utils.IsBrowser;

        private bool _sideMenuShown;

        /// <summary>
        /// When the value actually changes, the setter raises SideMenuVisibility and refreshes
        /// BurgerSvgUri, whose icon key is chosen from this field.
        /// </summary>
        public bool SideMenuShown
        {
            get { return _sideMenuShown; }
            set
            {
                if (value != _sideMenuShown)
                {
                    SetProperty(ref _sideMenuShown, value);
                    SideMenuVisibility?.Invoke(this, new SideMenuVisibilityEventArgs()
                    {
                        IsShown = _sideMenuShown
                    });
                    OnPropertyChanged(nameof(BurgerSvgUri));
                }
            }
        }

        /// <summary>
        /// Short selector caption for the current number size. Negative sizes are signed and
        /// positive ones unsigned: -4 shows "±4" and 4 shows "+4".
        /// </summary>
        public string FormatsSizeSelectorText => GetFormatsSizeSelectorText(AppOptions.FormatsNumberSize,
            false);

        /// <summary>
        /// One radio flag per size. The sign separates the signed and unsigned entries, and the
        /// magnitude matches the 8, 4, 2 and 1 menu items.
        /// </summary>
        public bool FormatsSize8s => AppOptions.FormatsNumberSize == -8;
        public bool FormatsSize4s => AppOptions.FormatsNumberSize == -4;
        public bool FormatsSize2s => AppOptions.FormatsNumberSize == -2;
        public bool FormatsSize1s => AppOptions.FormatsNumberSize == -1;
        public bool FormatsSize8u => AppOptions.FormatsNumberSize == 8;
        public bool FormatsSize4u => AppOptions.FormatsNumberSize == 4;
        public bool FormatsSize2u => AppOptions.FormatsNumberSize == 2;
        public bool FormatsSize1u => AppOptions.FormatsNumberSize == 1;

/// <summary>
/// Parses the menu parameter as an int. Non-numeric text, or the size already in use, does nothing.
/// The option is written before FormatsUpdateNeeded is raised, so handlers of that event already
/// read the new size, and the changed notifications follow the event.
/// </summary>
[RelayCommand]
        private async Task FormatsSizeSelected(string selectionName)
        {
            int size;
            if (int.TryParse(selectionName, out size))
            {
                if (AppOptions.FormatsNumberSize != size)
                {
                    OnPropertyChanging(nameof(FormatsSizeSelectorText));
                    OnPropertyChanging(nameof(FormatsSize8s));
                    OnPropertyChanging(nameof(FormatsSize8u));
                    OnPropertyChanging(nameof(FormatsSize4s));
                    OnPropertyChanging(nameof(FormatsSize4u));
                    OnPropertyChanging(nameof(FormatsSize2s));
                    OnPropertyChanging(nameof(FormatsSize2u));
                    OnPropertyChanging(nameof(FormatsSize1s));
                    OnPropertyChanging(nameof(FormatsSize1u));
                    AppOptions.FormatsNumberSize = size;
                    FormatsUpdateNeeded?.Invoke(this, EventArgs.Empty);
                    OnPropertyChanged(nameof(FormatsSizeSelectorText));
                    OnPropertyChanged(nameof(FormatsSize8s));
                    OnPropertyChanged(nameof(FormatsSize8u));
                    OnPropertyChanged(nameof(FormatsSize4s));
                    OnPropertyChanged(nameof(FormatsSize4u));
                    OnPropertyChanged(nameof(FormatsSize2s));
                    OnPropertyChanged(nameof(FormatsSize2u));
                    OnPropertyChanged(nameof(FormatsSize1s));
                    OnPropertyChanged(nameof(FormatsSize1u));
                    await App.SaveSettingsAsync();
                }
            }
        }

        /// <summary>
        /// The bound selector uses the short caption of the current layout. The menu items use the
        /// long caption of each fixed layout.
        /// </summary>
        public string LayoutSelectorText => GetLayoutSelectorText(AppOptions.CurrentLayout, false);
        public string LayoutSimpleText => GetLayoutSelectorText(SelectedLayout.Simple, true);
        public string LayoutProgrammerText => GetLayoutSelectorText(SelectedLayout.Programmer, true);
        public string LayoutScientificText => GetLayoutSelectorText(SelectedLayout.Scientific, true);
        public string LayoutFinancialText => GetLayoutSelectorText(SelectedLayout.Financial, true);
        public string LayoutStatisticsText => GetLayoutSelectorText(SelectedLayout.Statistics, true);
        public bool LayoutIsSimple => AppOptions.CurrentLayout == SelectedLayout.Simple;
        public bool LayoutIsProgrammer => AppOptions.CurrentLayout == SelectedLayout.Programmer;
        public bool LayoutIsScientific => AppOptions.CurrentLayout == SelectedLayout.Scientific;
        public bool LayoutIsFinancial => AppOptions.CurrentLayout == SelectedLayout.Financial;
        public bool LayoutIsStatistics => AppOptions.CurrentLayout == SelectedLayout.Statistics;

        /// <summary>
        /// The parameter must be a SelectedLayout member name such as "Scientific". Unparsable text
        /// is ignored, and ChangeLayout itself skips a layout that is already current.
        /// </summary>
        [RelayCommand]
        private void LayoutSelected(string selectionName)
        {
            SelectedLayout layout;
            if (Enum.TryParse(selectionName, out layout))
            {
                ChangeLayout(layout, false);
            }
        }

        public string TrigonometrySelectorText
            => GetTrigonometrySelectorText(CalcOptions.DegreeFormat, false);
        public bool TrigonometryIsDegrees => CalcOptions.DegreeFormat == AngleFormat.Degrees;
        public bool TrigonometryIsRadians => CalcOptions.DegreeFormat == AngleFormat.Radians;
        
        /// <summary>
        /// Follows the same pattern as the size selector: unknown names and the current unit are
        /// ignored. RecalculationNeeded is raised between the option write and the changed
        /// notifications, so subscribers can recompute using the new angle unit.
        /// </summary>
        [RelayCommand]
        private async Task MenuItemAngleSelected(string selectionName)
        {
            AngleFormat af;
            if (Enum.TryParse(selectionName, out af))
            {
                if (CalcOptions.DegreeFormat != af)
                {
                    OnPropertyChanging(nameof(TrigonometrySelectorText));
                    OnPropertyChanging(nameof(TrigonometryIsDegrees));
                    OnPropertyChanging(nameof(TrigonometryIsRadians));
                    CalcOptions.DegreeFormat = af;
                    RecalculationNeeded?.Invoke(this, EventArgs.Empty);
                    OnPropertyChanged(nameof(TrigonometrySelectorText));
                    OnPropertyChanged(nameof(TrigonometryIsDegrees));
                    OnPropertyChanged(nameof(TrigonometryIsRadians));
                    await App.SaveSettingsAsync();
                }
            }
        }

        /// <summary>
        /// Shows the short caption of the current result format. The currency format shows the
        /// current culture's currency symbol instead.
        /// </summary>
        public string OutputFormatSelectorText => GetOutputSelectorText(AppOptions.NumberResultFormat, false);
        public bool OutputFormatIsDecimal => AppOptions.NumberResultFormat == NumberFormat.Decimal;
        public bool OutputFormatIsHex => AppOptions.NumberResultFormat == NumberFormat.Hex;
        public bool OutputFormatIsBinary => AppOptions.NumberResultFormat == NumberFormat.Binary;
        public bool OutputFormatIsOctal => AppOptions.NumberResultFormat == NumberFormat.Octal;
        public bool OutputFormatIsCurrency => AppOptions.NumberResultFormat == NumberFormat.Currency;
        /// <summary>
        /// The range test treats every enum value from Fixed0 through Fixed6 as a fixed-point
        /// choice, so it relies on those members being declared contiguously.
        /// </summary>
        public bool OutputFormatIsFixed =>
            AppOptions.NumberResultFormat >= NumberFormat.Fixed0 && AppOptions.NumberResultFormat <= NumberFormat.Fixed6;

        public bool OutputFormatIsFixed0 => AppOptions.NumberResultFormat == NumberFormat.Fixed0;
        public bool OutputFormatIsFixed1 => AppOptions.NumberResultFormat == NumberFormat.Fixed1;
        public bool OutputFormatIsFixed2 => AppOptions.NumberResultFormat == NumberFormat.Fixed2;
        public bool OutputFormatIsFixed3 => AppOptions.NumberResultFormat == NumberFormat.Fixed3;
        public bool OutputFormatIsFixed4 => AppOptions.NumberResultFormat == NumberFormat.Fixed4;
        public bool OutputFormatIsFixed5 => AppOptions.NumberResultFormat == NumberFormat.Fixed5;
        public bool OutputFormatIsFixed6 => AppOptions.NumberResultFormat == NumberFormat.Fixed6;

        /// <summary>
        /// Menu captions for each format. Only Fixed0 to Fixed6 have distinct long and short texts;
        /// the others return the same text for the menu and the selector.
        /// </summary>
        public string FormatItemDecimalText => GetOutputSelectorText(NumberFormat.Decimal, true);
        public string FormatItemHexText => GetOutputSelectorText(NumberFormat.Hex, true);
        public string FormatItemBinaryText => GetOutputSelectorText(NumberFormat.Binary, true);
        public string FormatItemOctalText => GetOutputSelectorText(NumberFormat.Octal, true);
        public string FormatItemCurrencyText => GetOutputSelectorText(NumberFormat.Currency, true);
        public string FormatItemFixedText => GetOutputSelectorText(NumberFormat.Fixed, true);
        public string FormatItemFixed0Text => GetOutputSelectorText(NumberFormat.Fixed0, true);
        public string FormatItemFixed1Text => GetOutputSelectorText(NumberFormat.Fixed1, true);
        public string FormatItemFixed2Text => GetOutputSelectorText(NumberFormat.Fixed2, true);
        public string FormatItemFixed3Text => GetOutputSelectorText(NumberFormat.Fixed3, true);
        public string FormatItemFixed4Text => GetOutputSelectorText(NumberFormat.Fixed4, true);
        public string FormatItemFixed5Text => GetOutputSelectorText(NumberFormat.Fixed5, true);
        public string FormatItemFixed6Text => GetOutputSelectorText(NumberFormat.Fixed6, true);

        /// <summary>
        /// Notifies the grouped OutputFormatIsFixed flag as well as the individual ones, because
        /// moving into or out of a fixed variant changes it.
        /// </summary>
        [RelayCommand]
        private async Task MenuItemFormatSelected(string selectionName)
        {
            NumberFormat nf;
            if (Enum.TryParse(selectionName, out nf))
            {
                if (AppOptions.NumberResultFormat != nf)
                {
                    OnPropertyChanging(nameof(OutputFormatSelectorText));
                    OnPropertyChanging(nameof(OutputFormatIsDecimal));
                    OnPropertyChanging(nameof(OutputFormatIsHex));
                    OnPropertyChanging(nameof(OutputFormatIsBinary));
                    OnPropertyChanging(nameof(OutputFormatIsOctal));
                    OnPropertyChanging(nameof(OutputFormatIsFixed));
                    OnPropertyChanging(nameof(OutputFormatIsFixed0));
                    OnPropertyChanging(nameof(OutputFormatIsFixed1));
                    OnPropertyChanging(nameof(OutputFormatIsFixed2));
                    OnPropertyChanging(nameof(OutputFormatIsFixed3));
                    OnPropertyChanging(nameof(OutputFormatIsFixed4));
                    OnPropertyChanging(nameof(OutputFormatIsFixed5));
                    OnPropertyChanging(nameof(OutputFormatIsFixed6));
                    AppOptions.NumberResultFormat = nf;
                    RecalculationNeeded?.Invoke(this, EventArgs.Empty);
                    OnPropertyChanged(nameof(OutputFormatSelectorText));
                    OnPropertyChanged(nameof(OutputFormatIsDecimal));
                    OnPropertyChanged(nameof(OutputFormatIsHex));
                    OnPropertyChanged(nameof(OutputFormatIsBinary));
                    OnPropertyChanged(nameof(OutputFormatIsOctal));
                    OnPropertyChanged(nameof(OutputFormatIsFixed));
                    OnPropertyChanged(nameof(OutputFormatIsFixed0));
                    OnPropertyChanged(nameof(OutputFormatIsFixed1));
                    OnPropertyChanged(nameof(OutputFormatIsFixed2));
                    OnPropertyChanged(nameof(OutputFormatIsFixed3));
                    OnPropertyChanged(nameof(OutputFormatIsFixed4));
                    OnPropertyChanged(nameof(OutputFormatIsFixed5));
                    OnPropertyChanged(nameof(OutputFormatIsFixed6));
                    await App.SaveSettingsAsync();
                }
            }
        }

        public bool PanelTabsVisible => GetShowTabStrip();


        public bool KeypadTabPanelVisible => SelectedTabIndex == TabIndexKeypad;

        public bool FormatsTabPanelVisible => SelectedTabIndex == TabIndexFormats;

        public bool FunctionsTabPanelVisible => SelectedTabIndex == TabIndexFunctions;

        public int ExpressionEditLinesNumber => AppOptions.ExpressionEditLinesNumber;

        /// <summary>
        /// Reads from CurrentViewModel, so it follows whichever keypad layout is active.
        /// </summary>
        public bool TopButtonRowVisible => CurrentViewModel.ShowTopButtonRow;

        public bool TabCaptionsVisible => Utils.IsDesktop;

        /// <summary>
        /// Each icon depends on SelectedTabIndex, and the generated SelectedTabIndex property
        /// raises changes for all five icons.
        /// </summary>
        public string TabKeypadSvgUri => GetTabKeypadSvgUri();
        public string TabMemorySvgUri => GetTabMemorySvgUri();
        public string TabHistorySvgUri => GetTabHistorySvgUri();
        public string TabFormatsSvgUri => GetTabFormatsSvgUri();
        public string TabFunctionsSvgUri => GetTabFunctionsSvgUri();
        /// <summary>
        /// Always true, so the keypad tab is always counted in GetShowTabStrip and in
        /// FormatsTabVisible.
        /// </summary>
        public bool KeypadTabVisible => true;

        public bool MemoryTabVisible => AppOptions.MemoryVisible && !SidePanelsVisible;

        public bool HistoryTabVisible => AppOptions.HistoryVisible && !SidePanelsVisible;

        public bool FunctionsTabVisible => AppOptions.FunctionListVisible;

        
        /// <summary>
        /// Because KeypadTabVisible is always true, the bracketed condition always holds, and the
        /// layout's ShowFormats alone decides.
        /// </summary>
        public bool FormatsTabVisible => CurrentViewModel.ShowFormats
            && (KeypadTabVisible || MemoryTabVisible || HistoryTabVisible || FunctionsTabVisible);

        public string ButtonAutoCopyCaption => GetButtonAutoCopyCaption();

        public string ButtonCopyCaption => GetButtonCopyCaption();

        public string ButtonClearHint => GetButtonClearHint();

        /// <summary>
        /// Writes the option and notifies, but does not save. The value is persisted the next time
        /// a command calls App.SaveSettingsAsync.
        /// </summary>
        public bool AutoCopyEnabled
        {
            get
            {
                return AppOptions.AutoCopyEnabled;
            }
            set
            {
                if (AppOptions.AutoCopyEnabled != value)
                {
                    AppOptions.AutoCopyEnabled = value;
                    OnPropertyChanged();
                }
            }
        }

        public bool MemoryButtonIconVisible => false;

        /// <summary>
        /// These radio-style pairs read the stored default actions. The AndUpdateOption helpers
        /// below raise changing and changed notifications for them whenever a default changes.
        /// </summary>
        public bool MemoryInsertNameChecked
            => AppOptions.MemoryInsertAction == MemoryAction.Name;
        public bool MemoryInsertValueChecked
            => AppOptions.MemoryInsertAction == MemoryAction.Value;

        public bool MemoryCopyNameChecked
            => AppOptions.MemoryCopyAction == MemoryAction.Name;
        public bool MemoryCopyValueChecked
            => AppOptions.MemoryCopyAction == MemoryAction.Value;

        public bool HistoryReuseExpressionChecked
            => AppOptions.HistoryReuseAction == ResultAction.Expression;
        public bool HistoryReuseResultChecked
            => AppOptions.HistoryReuseAction == ResultAction.Result;

        public bool HistoryCopyExpressionChecked
            => AppOptions.HistoryCopyAction == ResultAction.Expression;
        public bool HistoryCopyResultChecked
            => AppOptions.HistoryCopyAction == ResultAction.Result;
        public bool HistoryCopyAllChecked
            => AppOptions.HistoryCopyAction == ResultAction.All;

        public bool CopySelectionChecked
            => AppOptions.CopyAction == ResultAction.Selection;

        public bool CopyResultChecked
            => AppOptions.CopyAction == ResultAction.Result;
        public bool CopyAllChecked
            => AppOptions.CopyAction == ResultAction.All;

        public bool AutoCopyResultChecked
            => AppOptions.AutoCopyAction == ResultAction.Result;
        public bool AutoCopyAllChecked
            => AppOptions.AutoCopyAction == ResultAction.All;

        /// <summary>
        /// These forward CalcModel's state. CalculateAsync re-announces ResultPresent after each
        /// successful final calculation.
        /// </summary>
        public bool ResultPresent => CalcModel.Instance.LastResult != null;

        public object LastResult => CalcModel.Instance.LastResult;

        public string LastError => CalcModel.Instance.LastError;

        public TextPosition? LastErrorPosition => CalcModel.Instance.LastErrorPosition;

        /// <summary>
        /// A pass-through to the shared model, so the expression text lives in CalcModel and this
        /// view model keeps no copy.
        /// </summary>
        public string UserExpression
        {
            get
            {
                return CalcModel.Instance.UserExpression;
            }
            set
            {
                CalcModel.Instance.UserExpression = value;
            }
        }

        public bool IsMobile => Utils.IsMobile;

        /// <summary>
        /// Initializes a new instance of the <see cref="HomeViewModel"/> class.
        /// </summary>
        public HomeViewModel()
        {
            // Set first, so HomeViewModel.Instance already refers to this object while the child
            // view models below are constructed.
            Instance = this;
            PromptDialogViewModel = new PromptDialogViewModel();
            FunctionInfoViewModel = new FunctionInfoViewModel();
            // Passing false includes every definition, hidden ones too. Later rebuilds filter on
            // IsVisibleInList.
            VisibleFunctionDescriptions = RebuildVisibleFunctionsList(false);
            KeypadSimple = new SimpleLayoutViewModel();
            KeypadFinancial = new FinancialLayoutViewModel();
            KeypadProgrammer = new ProgrammerLayoutViewModel();
            KeypadScientific = new ScientificLayoutViewModel();
            KeypadStatistics = new StatisticsLayoutViewModel();
            // Starts on the simple keypad whatever layout is stored. ChangeLayout with
            // applyExisting true switches to the saved layout.
            CurrentViewModel = KeypadSimple;
        }

        /// <summary>
        /// Adds or subtracts by printing both values as decimal reuse text, joining them with an
        /// operator and evaluating that text, so the calculator's own type rules decide the result.
        /// Example: 10 and 4 with subtract true build "10 - 4", which evaluates to 6. A null
        /// operand, or any exception, returns null, and MemoryAmendCommand then leaves the cell
        /// unchanged.
        /// </summary>
        internal async Task<object> AddSubtractValuesAsync(object a, object b, bool subtract)
        {
            if (a == null || b == null)
            {
                return null;
            }
            NumberFormatParameters numFormat = new NumberFormatParameters()
            {
                Target = FormatTarget.Reuse,
                NumberResultFormat = NumberFormat.Decimal
            };
            try
            {
                string text = CalcModel.Instance.GetValueAsText(a, numFormat) + (subtract ? " - " : " + ")
                    + CalcModel.Instance.GetValueAsText(b, numFormat);
                Expression expression = new Expression(text, CalcModel.Instance.ExpressionOptions);
                return CalcModel.Instance.CalculateExpression(text);
            }
            catch (Exception ex)
            {
                App.ShowDebugError(ex);
                return null;
            }
        }

        [RelayCommand]
        private void FunctionInfo(FunctionItem item)
        {
            // Null items are ignored; otherwise the view receives the item through
            // FunctionInfoDisplay.
            if (item == null)
            {
                return;
            }
            FunctionInfoDisplay?.Invoke(this, new FunctionInfoEventArgs(item));
        }

        /// <summary>
        /// With InsertFullFunction set, the composed name is inserted as it is. Otherwise only the
        /// name and an opening parenthesis are inserted, such as "sin(", with the third flag set
        /// just as EnterText sets it for function keys.
        /// </summary>
        [RelayCommand]
        private void InsertFunction(FunctionItem item)
        {
            if (item == null)
            {
                return;
            }
            if (AppOptions.InsertFullFunction)
            {
                InsertTextRequested?.Invoke(this, new InsertTextRequestedArgs(item.ComposedName, false, false));
            }
            else
            {
                InsertTextRequested?.Invoke(this, new InsertTextRequestedArgs(item.Name + "(", false, true));
            }
        }

        [RelayCommand]
        private void ClosePanel()
        {
            SideMenuShown = false;
        }

        /// <summary>
        /// Changes the auto-copy default and refreshes both radio flags and the button caption
        /// before saving. The returned task is the save itself.
        /// </summary>
        [RelayCommand]
        private Task AutoCopyResultAsync()
        {
            AppOptions.AutoCopyAction = ResultAction.Result;
            OnPropertyChanged(nameof(AutoCopyResultChecked));
            OnPropertyChanged(nameof(AutoCopyAllChecked));
            OnPropertyChanged(nameof(ButtonAutoCopyCaption));
            return App.SaveSettingsAsync();
        }

        [RelayCommand]
        private Task AutoCopyAllAsync()
        {
            AppOptions.AutoCopyAction = ResultAction.All;
            OnPropertyChanged(nameof(AutoCopyResultChecked));
            OnPropertyChanged(nameof(AutoCopyAllChecked));
            OnPropertyChanged(nameof(ButtonAutoCopyCaption));
            return App.SaveSettingsAsync();
        }

        /// <summary>
        /// Cell indexes 0 to 9 map to variables named "mc" followed by the string as passed, so "7"
        /// targets mc7. Clearing stores 0 in the cell; it does not delete the variable.
        /// </summary>
        [RelayCommand]
        private void MemoryClear(string cellIndexStr)
        {
            int cellIndex = -1;
            if (int.TryParse(cellIndexStr, out cellIndex) && cellIndex >= 0 && cellIndex <= 9)
            {
                CalcModel.Instance.SetVariable("mc" + cellIndexStr, 0);
            }
        }

        /// <summary>
        /// Stores the last result in the cell. When there is no result yet, an error box is shown
        /// instead.
        /// </summary>
        [RelayCommand]
        private async Task MemorySet(string cellIndexStr)
        {
            int cellIndex = -1;
            if (int.TryParse(cellIndexStr, out cellIndex) && cellIndex >= 0 && cellIndex <= 9)
            {
                if (CalcModel.Instance.LastResult != null)
                {
                    CalcModel.Instance.SetVariable("mc" + cellIndexStr, CalcModel.Instance.LastResult);
                }
                else
                {
                    await App.ShowMessageBoxAsync("QuadaRen", Strings.message_NoResultToStore, ButtonEnum.Ok, Icon.Error);
                }
            }
        }

        /// <summary>
        /// Inserts the stored value as reuse text in the current output format. A missing variable,
        /// or a value that formats to empty text, inserts nothing.
        /// </summary>
        [RelayCommand]
        private void MemoryRead(string cellIndexStr)
        {
            int cellIndex = -1;
            if (int.TryParse(cellIndexStr, out cellIndex) && cellIndex >= 0 && cellIndex <= 9)
            {
                object value = CalcModel.Instance.GetVariable("mc" + cellIndexStr);
                if (value != null)
                {
                    string text = CalcModel.Instance.GetValueAsText(value, new NumberFormatParameters()
                    {
                        Target = FormatTarget.Reuse,
                        NumberResultFormat = AppOptions.NumberResultFormat
                    });
                    if (!string.IsNullOrEmpty(text))
                    {
                        InsertTextRequested?.Invoke(this, new InsertTextRequestedArgs(text, false, false));
                    }
                }
            }
        }

        /// <summary>
        /// Adds the last result to the cell through MemoryAmendCommand, which checks the types and
        /// reports its own errors.
        /// </summary>
        [RelayCommand]
        private async Task MemoryPlus(string cellIndexStr)
        {
            int cellIndex = -1;
            if (int.TryParse(cellIndexStr, out cellIndex) && cellIndex >= 0 && cellIndex <= 9)
            {
                if (CalcModel.Instance.LastResult != null)
                {
                    MemoryAmendCommand(cellIndex, CalcModel.Instance.LastResult, false);
                }
                else
                {
                    await App.ShowMessageBoxAsync("QuadaRen", Strings.message_NoResultToStore, ButtonEnum.Ok, Icon.Error);
                }
            }
        }

        [RelayCommand]
        private async Task MemoryMinus(string cellIndexStr)
        {
            int cellIndex = -1;
            if (int.TryParse(cellIndexStr, out cellIndex) && cellIndex >= 0 && cellIndex <= 9)
            {
                if (CalcModel.Instance.LastResult != null)
                {
                    MemoryAmendCommand(cellIndex, CalcModel.Instance.LastResult, true);
                }
                else
                {
                    await App.ShowMessageBoxAsync("QuadaRen", Strings.message_NoResultToStore, ButtonEnum.Ok, Icon.Error);
                }
            }
        }

        /// <summary>
        /// Builds the variable name from the parsed integer, so cell 3 becomes "mc3".
        /// </summary>
        private void MemoryAmendCommand(int cellIndex, object value, bool subtract)
        {
            string varName = "mc" + cellIndex.ToString();
            MemoryAmendCommand(varName, value, subtract);
        }

        /// <summary>
        /// async void, so every failure is caught and reported here and nothing reaches the caller.
        /// Type errors are shown through a message posted to the UI thread, and the variable keeps
        /// its old value.
        /// </summary>
        private async void MemoryAmendCommand(string varName, object value, bool subtract)
        {
            try
            {
                if (value == null)
                {
                    Dispatcher.UIThread.Post(async () =>
                    {
                        await App.ShowMessageBoxAsync("QuadaRen", Strings.message_NotAValue, ButtonEnum.Ok, Icon.Error);
                    });
                    return;
                }
                // A cell that was never set counts as 0. M+ on an empty cell stores the value
                // itself, and M- stores the result of 0 minus the value.
                object oldValue = CalcModel.Instance.GetVariable(varName);
                if (oldValue == null)
                {
                    oldValue = 0;
                }
                bool isValueDecimal = NCalc.Helpers.MathHelper.IsBoxedNumber(value);
                bool isOldValueDecimal = NCalc.Helpers.MathHelper.IsBoxedNumber(oldValue);
                bool isValueInteger = NCalc.Helpers.MathHelper.IsBoxedIntegerNumber(value);
                bool isOldValueInteger = NCalc.Helpers.MathHelper.IsBoxedIntegerNumber(oldValue);
                bool isValueBigInteger = NCalc.Helpers.MathHelper.IsBoxedFloatingNumber(value);
                bool isOldValueBigInteger = NCalc.Helpers.MathHelper.IsBoxedFloatingNumber(oldValue);
                bool isValueDateTime = value is DateTime || value is TimeSpan;
                bool isOldValueDateTime = oldValue is DateTime || oldValue is TimeSpan;
                bool isValueBool = value is DateTime || value is TimeSpan;
                bool isOldValueBool = oldValue is DateTime || oldValue is TimeSpan;
                bool isValueBigInt = value is System.Numerics.BigInteger;
                bool isOldValueBigInt = oldValue is System.Numerics.BigInteger;
                // Mixing a BigInteger with a value that IsBoxedFloatingNumber accepts is refused
                // in either order, before any arithmetic is tried.
                if ((isValueBigInt && isOldValueBigInteger) || (isOldValueBigInt && isValueBigInteger))
                {
                    Dispatcher.UIThread.Post(async () =>
                    {
                        await App.ShowMessageBoxAsync("QuadaRen", Strings.message_CannotAddSubtractBigIntAndFloat, ButtonEnum.Ok, Icon.Error);
                    });
                    return;
                }
                // Strings and chars cannot be added or subtracted, whichever side holds them.
                if (oldValue is string || oldValue is char || value is string || value is char)
                {
                    Dispatcher.UIThread.Post(async () =>
                    {
                        await App.ShowMessageBoxAsync("QuadaRen", Strings.message_CannotAddSubtractStringChar, ButtonEnum.Ok, Icon.Error);
                    });
                    return;
                }
                // Refuses four cases: a percentage with a plain number, date or big integer; a
                // date or time span with a plain number or big integer; these pairs in either
                // order; and adding two DateTime values. Subtracting one DateTime from another is
                // allowed.
                if ((oldValue is Percent && (isValueDecimal || isValueDateTime || isValueBigInt))
                    || (value is Percent && (isOldValueDecimal || isOldValueDateTime || isOldValueBigInt))
                    || (isOldValueDateTime && (isValueDecimal || isValueBigInt))
                    || (isValueDateTime && (isOldValueDecimal || isOldValueBigInt))
                    || ((value is DateTime) && oldValue is DateTime && !subtract))
                {
                    Dispatcher.UIThread.Post(async () =>
                    {
                        await App.ShowMessageBoxAsync("QuadaRen", Strings.message_CannotAddSubtractIncompatibleTypes, ButtonEnum.Ok, Icon.Error);
                    });
                    return;
                }
                // Only a non-null sum or difference is stored. A failed evaluation leaves the old
                // value in place.
                object newValue = await AddSubtractValuesAsync(oldValue, value, subtract);
                if (newValue != null)
                {
                    CalcModel.Instance.SetVariable(varName, newValue);
                }
            }
            catch (Exception ex)
            {
                App.ShowDebugError(ex);
            }
        }

        /// <summary>
        /// Uses the button's Payload and falls back to its Content when the payload is empty.
        /// Example: a function key with payload "sqrt" inserts "sqrt(", and a spaced operator "+"
        /// becomes " + ".
        /// </summary>
        [RelayCommand]
        public void EnterText(CalcButton sender)
        {
            if (sender == null)
            {
                return;
            }
            string text = sender.Payload;
            if (string.IsNullOrEmpty(text))
            {
                text = (sender as ContentControl).Content as string;
            }
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            if (sender.IsFunction)
            {
                text = text + "(";
            }
            else if (sender.WrapWithSpaces)
            {
                // Joining the two-space array with the text as the separator places the text
                // between them, so "mod" becomes " mod ".
                text = string.Join(text, [' ', ' ']);
            }
            // The third flag is set for function keys and for buttons that ask to wrap the current
            // selection.
            InsertTextRequested?.Invoke(this, new InsertTextRequestedArgs(text, false,
                sender.IsFunction || sender.WrapSelection));
        }

        internal const int TabIndexKeypad = 0;
        internal const int TabIndexMemory = 1;
        internal const int TabIndexHistory = 2;
        internal const int TabIndexFormats = 3;
        internal const int TabIndexFunctions = 4;

        /// <summary>
        /// Every tab panel flag and tab icon depends on the selected index, so all ten are
        /// re-announced on each change.
        /// </summary>
        [ObservableProperty]
#pragma warning disable MVVMTK0045
        [NotifyPropertyChangedFor(nameof(KeypadTabPanelVisible))]
        [NotifyPropertyChangedFor(nameof(MemoryTabPanelVisible))]
        [NotifyPropertyChangedFor(nameof(HistoryTabPanelVisible))]
        [NotifyPropertyChangedFor(nameof(FormatsTabPanelVisible))]
        [NotifyPropertyChangedFor(nameof(FunctionsTabPanelVisible))]
        [NotifyPropertyChangedFor(nameof(TabKeypadSvgUri))]
        [NotifyPropertyChangedFor(nameof(TabMemorySvgUri))]
        [NotifyPropertyChangedFor(nameof(TabHistorySvgUri))]
        [NotifyPropertyChangedFor(nameof(TabFormatsSvgUri))]
        [NotifyPropertyChangedFor(nameof(TabFunctionsSvgUri))]
#pragma warning restore MVVMTK0045
        private int _selectedTabIndex = TabIndexKeypad;

        /// <summary>
        /// Generated hook that runs after SelectedTabIndex changes. It passes the new index to
        /// TabSelectionChangedCommand.
        /// </summary>
        partial void OnSelectedTabIndexChanged(int value)
        {
            TabSelectionChangedCommand.Execute(value);
        }

        [RelayCommand]
        private void TabSelectionChanged(int newIndex)
        {
        }

        /// <summary>
        /// Pushes the assignment, ternary, decimal-default, operator-style and percent options into
        /// CalcModel before every evaluation, so a layout switch takes effect on the next run.
        /// Intermediate evaluations skip the update check, auto-copy and history. A successful
        /// final run may auto-copy, prepends a history entry and re-announces ResultPresent. The
        /// return value is whatever CalcModel reported.
        /// </summary>
        public async Task<bool> CalculateAsync(bool intermediate)
        {
            if (Utils.IsDesktop && !intermediate)
            {
                App.CheckForUpdates(false);
            }

            CalcModel.Instance.SetOption(NCalc.ExpressionOptions.UseCStyleAssignments,
                CalcOptions.UseCStyleAssignments);
            CalcModel.Instance.SetOption(ExpressionOptions.UseTernaryLogic, CalcOptions.UseTernaryLogic);
            CalcModel.Instance.SetOption(NCalc.ExpressionOptions.UseDecimalAsDefault,
                CurrentViewModel.UseDecimalAsDefault);
            // Text operators are enabled when the layout does not use symbols for binary
            // operations, hence the negation.
            CalcModel.Instance.SetOption(NCalc.ExpressionOptions.UseTextOperators,
                !CurrentViewModel.UseSymbolsForBinaryOps);
            CalcModel.Instance.SetAdvancedOption(NCalc.AdvExpressionOptions.CalculatePercent,
                CurrentViewModel.CalculatePercent);
            CalcModel.Instance.FixedDotAsDecimalSeparator = CurrentViewModel.FixedDotAsNumberSeparator;
            bool calcSuccess = await CalcModel.Instance.CalculateExpression(intermediate);
            if (calcSuccess && !intermediate)
            {
                if (AppOptions.AutoCopyEnabled)
                {
                    // Nothing, Selection and Expression copy nothing automatically. Only Result
                    // and All reach the clipboard.
                    switch (AppOptions.AutoCopyAction)
                    {
                        case ResultAction.Nothing:
                        case ResultAction.Selection:
                        case ResultAction.Expression:
                            break;
                        case ResultAction.Result:
                            await CopyResultAsync();
                            break;
                        case ResultAction.All:
                            await CopyAllAsync();
                            break;
                    }
                }
                // A null from the formatter becomes an empty string, so the history entry never
                // holds null text.
                string resultText = CalcModel.Instance.GetLastResultAsText(new NumberFormatParameters()
                {
                    Target = AppOptions.HistoryValueFormat,
                    NumberResultFormat = AppOptions.NumberResultFormat
                }) ?? string.Empty;
                string displayResult = resultText;
                if (AppOptions.TrackHistory)
                {
                    string hex = null;
                    string dec = null;
                    // Adds the other base in brackets. In decimal mode, a result that can be shown
                    // as hex gets its hex text; in any other mode it gets its decimal text.
                    // Example: result text "255" with hex text H gives "255 ( H ) ".
                    if (AppOptions.ShowHexOrDecResultInHistory)
                    {
                        if (AppOptions.NumberResultFormat == NumberFormat.Decimal
                            && CalcModel.Instance.CanRepresentAsHex(CalcModel.Instance.LastResult))
                        {
                            hex = CalcModel.Instance.GetLastResultAsText(new NumberFormatParameters()
                            {
                                Target = AppOptions.HistoryValueFormat,
                                NumberResultFormat = NumberFormat.Hex
                            });
                            if (!string.IsNullOrEmpty(hex))
                            {
                                displayResult += " ( " + hex + " ) ";
                            }
                        }
                        else if (AppOptions.NumberResultFormat != NumberFormat.Decimal)
                        {
                            dec = CalcModel.Instance.GetLastResultAsText(new NumberFormatParameters()
                            {
                                Target = AppOptions.HistoryValueFormat,
                                NumberResultFormat = NumberFormat.Decimal
                            });
                            if (!string.IsNullOrEmpty(dec))
                            {
                                displayResult += " ( " + dec + " ) ";
                            }
                        }
                    }
                    // Keeps three forms of the result: Result in reuse form for re-entry,
                    // RenderedResult in the history format, which the copy commands use, and
                    // DisplayResult with the optional other-base text.
                    HistoryItems.Insert(0, new HistoryItem()
                    {
                        Expression = CalcModel.Instance.UserExpression,
                        Result = CalcModel.Instance.GetLastResultAsText(new NumberFormatParameters()
                        {
                            Target = FormatTarget.Reuse,
                        }) ?? string.Empty,
                        RenderedResult = resultText,
                        DisplayResult = displayResult
                    });
                    // When saving is on, the whole file is rewritten after every final
                    // calculation.
                    if (AppOptions.SaveHistory)
                    {
                        await SaveHistoryAsync();
                    }
                }
                OnPropertyChanged(nameof(ResultPresent));
            }
            return calcSuccess;
        }

        /// <summary>
        /// When there is no result, or the result formats to empty text, the placeholder message
        /// text itself is copied.
        /// </summary>
        public async Task CopyResultAsync()
        {
            string text = string.Empty;
            if (CalcModel.Instance.LastResult != null)
            {
                text = CalcModel.Instance.GetLastResultAsText(new NumberFormatParameters()
                {
                    Target = FormatTarget.Clipboard,
                    NumberResultFormat = AppOptions.NumberResultFormat
                });
            }
            if (string.IsNullOrEmpty(text))
            {
                text = Strings.message_NoResult;
            }
            await CopyToClipboardAsync(text);
        }

        /// <summary>
        /// Copies "expression = result" with the expression trimmed, for example "2+2 = 4". With an
        /// empty expression the result alone is copied; if both are empty, an info box is posted
        /// instead.
        /// </summary>
        public async Task CopyAllAsync()
        {
            string text = CalcModel.Instance.UserExpression;
            string result = CalcModel.Instance.GetLastResultAsText(new NumberFormatParameters()
            {
                Target = FormatTarget.Clipboard
            }) ?? string.Empty;
            if (!string.IsNullOrEmpty(text))
            {
                text = string.Join(" = ".ToString(),  [text.Trim(), result]);
            }
            else
            {
                text = result;
            }
            if (!string.IsNullOrEmpty(text))
            {
                await CopyToClipboardAsync(text);
            }
            else
            {
                Dispatcher.UIThread.Post(async () =>
                {
                    await App.ShowMessageBoxAsync("QuadaRen", Strings.message_NothingToCopy, ButtonEnum.Ok, Icon.Info);
                });
            }
        }

        /// <summary>
        /// Applies the stored default action without changing it. A default other than Name or
        /// Value inserts nothing.
        /// </summary>
        [RelayCommand]
        private async Task MemoryInsert(MemoryItem item)
        {
            if (item == null)
            {
                return;
            }
            switch (AppOptions.MemoryInsertAction)
            {
                case MemoryAction.Name:
                    await MemoryInsertAndUpdateOptionAsync(item.Name, false, MemoryAction.Nothing);
                    break;
                case MemoryAction.Value:
                    await MemoryInsertAndUpdateOptionAsync(item.InsertValue, false, MemoryAction.Nothing);
                    break;
            }
        }

        /// <summary>
        /// An explicit menu choice: inserts the name and makes Name the new default action.
        /// </summary>
        [RelayCommand]
        private Task MemoryInsertName(MemoryItem item)
        {
            if (item == null)
            {
                return Task.CompletedTask;
            }
            return MemoryInsertAndUpdateOptionAsync(item.Name, false, MemoryAction.Name);
        }

        /// <summary>
        /// Overload for calls from code. Passing updateDefault false keeps the current default.
        /// </summary>
        internal Task MemoryInsertName(MemoryItem item, bool updateDefault)
        {
            if (item == null)
            {
                return Task.CompletedTask;
            }
            return MemoryInsertAndUpdateOptionAsync(item.Name, false, updateDefault ? MemoryAction.Name : MemoryAction.Nothing);
        }

        [RelayCommand]
        private Task MemoryInsertValue(MemoryItem item)
        {
            if (item == null)
            {
                return Task.CompletedTask;
            }
            return MemoryInsertAndUpdateOptionAsync(item.InsertValue, false, MemoryAction.Value);
        }

        internal Task MemoryInsertValue(MemoryItem item, bool updateDefault)
        {
            if (item == null)
            {
                return Task.CompletedTask;
            }
            return MemoryInsertAndUpdateOptionAsync(item.InsertValue, false, updateDefault ? MemoryAction.Value : MemoryAction.Nothing);
        }

        /// <summary>
        /// Inserts the text first. The default is then updated only when a real action differs from
        /// the stored one; both radio flags are notified and the save task is returned. Otherwise a
        /// completed task is returned.
        /// </summary>
        private Task MemoryInsertAndUpdateOptionAsync(string text, bool shouldEncloseInParens, 
            MemoryAction option, CancellationToken cancellationToken = default)
        {
            InsertTextRequested?.Invoke(this, new InsertTextRequestedArgs(text, shouldEncloseInParens, false));
            if (option != MemoryAction.Nothing
                && option != AppOptions.MemoryInsertAction)
            {
                OnPropertyChanging(nameof(MemoryInsertNameChecked));
                OnPropertyChanging(nameof(MemoryInsertValueChecked));
                AppOptions.MemoryInsertAction = option;
                OnPropertyChanged(nameof(MemoryInsertNameChecked));
                OnPropertyChanged(nameof(MemoryInsertValueChecked));
                return App.SaveSettingsAsync();
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Works like MemoryInsert, but puts the name or CopyValue on the clipboard instead of into
        /// the editor.
        /// </summary>
        [RelayCommand]
        private async Task MemoryCopy(MemoryItem item)
        {
            if (item == null)
            {
                return;
            }
            switch (AppOptions.MemoryCopyAction)
            {
                case MemoryAction.Name:
                    await MemoryCopyAndUpdateOptionAsync(item.Name, false, MemoryAction.Nothing);
                    break;
                case MemoryAction.Value:
                    await MemoryCopyAndUpdateOptionAsync(item.CopyValue, false, MemoryAction.Nothing);
                    break;
            }
        }

        [RelayCommand]
        private Task MemoryCopyName(MemoryItem item)
        {
            if (item == null)
            {
                return Task.CompletedTask;
            }
            return MemoryCopyAndUpdateOptionAsync(item.Name, false, MemoryAction.Name);
        }

        internal Task MemoryCopyName(MemoryItem item, bool updateDefault)
        {
            if (item == null)
            {
                return Task.CompletedTask;
            }
            return MemoryCopyAndUpdateOptionAsync(item.Name, false, updateDefault ? MemoryAction.Name : MemoryAction.Nothing);
        }

        [RelayCommand]
        private Task MemoryCopyValue(MemoryItem item)
        {
            if (item == null)
            {
                return Task.CompletedTask;
            }
            return MemoryCopyAndUpdateOptionAsync(item.CopyValue, false, MemoryAction.Value);
        }

        internal Task MemoryCopyValue(MemoryItem item, bool updateDefault)
        {
            if (item == null)
            {
                return Task.CompletedTask;
            }
            return MemoryCopyAndUpdateOptionAsync(item.CopyValue, false, updateDefault ? MemoryAction.Value : MemoryAction.Nothing);
        }

        /// <summary>
        /// The option update runs even when no clipboard service exists, because
        /// CopyToClipboardAsync only posts a message and returns in that case.
        /// </summary>
        private async Task MemoryCopyAndUpdateOptionAsync(string text, bool shouldEncloseInParens,
            MemoryAction option, CancellationToken cancellationToken = default)
        {
            await CopyToClipboardAsync(text);
            if (option != MemoryAction.Nothing
                && option != AppOptions.MemoryCopyAction)
            {
                OnPropertyChanging(nameof(MemoryCopyNameChecked));
                OnPropertyChanging(nameof(MemoryCopyValueChecked));
                AppOptions.MemoryCopyAction = option;
                OnPropertyChanged(nameof(MemoryCopyNameChecked));
                OnPropertyChanged(nameof(MemoryCopyValueChecked));
                await App.SaveSettingsAsync();
            }
        }

        [RelayCommand]
        private void MemoryItemDelete(MemoryItem item)
        {
            if (item == null)
            {
                return;
            }
            // Deletion is posted to the UI thread, so it happens after this command has returned.
            Dispatcher.UIThread.Post(() =>
            {
                CalcModel.Instance.DeleteVariable(item.Name);
            });
        }

        /// <summary>
        /// Adds the last result to the named variable. MemoryAmendCommand shows an error when there
        /// is no result.
        /// </summary>
        [RelayCommand]
        private void MemoryItemAdd(MemoryItem item)
        {
            if (item == null)
            {
                return;
            }
            MemoryAmendCommand(item.Name, LastResult, false);
        }

        [RelayCommand]
        private void MemoryItemSubtract(MemoryItem item)
        {
            if (item == null)
            {
                return;
            }
            MemoryAmendCommand(item.Name, LastResult, true);
        }

        /// <summary>
        /// Follows the stored default. Either choice inserts its text with the enclose flag set,
        /// and the default itself is left unchanged.
        /// </summary>
        [RelayCommand]
        private Task HistoryReuseAsync(HistoryItem item, CancellationToken cancellationToken = default)
        {
            if (item == null)
            {
                return Task.CompletedTask;
            }
            switch (AppOptions.HistoryReuseAction)
            {
                case ResultAction.Expression:
                    return HistoryReuseAndUpdateOptionAsync(item.Expression, true, ResultAction.Nothing, cancellationToken);
                case ResultAction.Result:
                    return HistoryReuseAndUpdateOptionAsync(item.Result, true, ResultAction.Nothing, cancellationToken);
            }
            return Task.CompletedTask;
        }

        [RelayCommand]
        private Task HistoryReuseExpressionAsync(HistoryItem item, CancellationToken cancellationToken = default)
        {
            if (item == null)
            {
                return Task.CompletedTask;
            }
            return HistoryReuseAndUpdateOptionAsync(item.Expression, true, ResultAction.Expression, cancellationToken);
        }

        internal Task HistoryReuseExpressionAsync(HistoryItem item, bool updateDefault,
            CancellationToken cancellationToken = default)
        {
            if (item == null)
            {
                return Task.CompletedTask;
            }
            return HistoryReuseAndUpdateOptionAsync(item.Expression, true, updateDefault ? ResultAction.Expression : ResultAction.Nothing, cancellationToken);
        }

        /// <summary>
        /// Explicit result reuse inserts without the enclose flag, unlike the expression variants.
        /// </summary>
        [RelayCommand]
        private Task HistoryReuseResultAsync(HistoryItem item, CancellationToken cancellationToken = default)
        {
            if (item == null)
            {
                return Task.CompletedTask;
            }
            return HistoryReuseAndUpdateOptionAsync(item.Result, false, ResultAction.Result, cancellationToken);
        }

        internal Task HistoryReuseResultAsync(HistoryItem item, bool updateDefault,
            CancellationToken cancellationToken = default)
        {
            if (item == null)
            {
                return Task.CompletedTask;
            }
            return HistoryReuseAndUpdateOptionAsync(item.Result, false, updateDefault ? ResultAction.Result : ResultAction.Nothing, cancellationToken);
        }

        /// <summary>
        /// Copies according to the stored default: the expression text, RenderedResult, or
        /// FullExpression for All. Any other default copies nothing.
        /// </summary>
        [RelayCommand]
        private Task HistoryCopy(HistoryItem item)
        {
            if (item == null)
            {
                return Task.CompletedTask;
            }
            switch (AppOptions.HistoryCopyAction)
            {
                case ResultAction.Expression:
                    return HistoryCopyAndUpdateCopyOptionAsync(item.Expression, ResultAction.Nothing);
                case ResultAction.Result:
                    return HistoryCopyAndUpdateCopyOptionAsync(item.RenderedResult, ResultAction.Nothing);
                case ResultAction.All:
                    return HistoryCopyAndUpdateCopyOptionAsync(item.FullExpression, ResultAction.Nothing);
            }
            return Task.CompletedTask;
        }

        [RelayCommand]
        private Task HistoryCopyExpression(HistoryItem item)
        {
            if (item == null)
            {
                return Task.CompletedTask;
            }
            return HistoryCopyAndUpdateCopyOptionAsync(item.Expression, ResultAction.Expression);
        }

        internal Task HistoryCopyExpression(HistoryItem item, bool updateDefault)
        {
            if (item == null)
            {
                return Task.CompletedTask;
            }
            return HistoryCopyAndUpdateCopyOptionAsync(item.Expression, updateDefault ? ResultAction.Expression : ResultAction.Nothing);
        }

        [RelayCommand]
        private Task HistoryCopyResult(HistoryItem item)
        {
            if (item == null)
            {
                return Task.CompletedTask;
            }
            return HistoryCopyAndUpdateCopyOptionAsync(item.RenderedResult, ResultAction.Result);
        }

        internal Task HistoryCopyResult(HistoryItem item, bool updateDefault)
        {
            if (item == null)
            {
                return Task.CompletedTask;
            }
            return HistoryCopyAndUpdateCopyOptionAsync(item.RenderedResult, updateDefault ? ResultAction.Result : ResultAction.Nothing);
        }

        [RelayCommand]
        private Task HistoryCopyAll(HistoryItem item)
        {
            if (item == null)
            {
                return Task.CompletedTask;
            }
            return HistoryCopyAndUpdateCopyOptionAsync(item.FullExpression, ResultAction.All);
        }

        [RelayCommand]
        private void HistoryItemDelete(HistoryItem item)
        {
            if (item == null)
            {
                return;
            }
            // Removal is posted to the UI thread and does not rewrite history.json by itself.
            Dispatcher.UIThread.Post(() =>
            {
                HistoryItems.Remove(item);
            });
        }

        [RelayCommand]
        private void HistoryItemComment(HistoryItem item)
        {
            if (item == null)
            {
                return;
            }
            // Editing the comment is left to the view through EditHistoryComment.
            EditHistoryComment?.Invoke(this, new EditHistoryCommentEventArgs(item));
        }

        /// <summary>
        /// Same order as the memory helper: copy first, then, if the choice changed, update
        /// HistoryCopyAction with all three radio flags notified and save.
        /// </summary>
        private async Task HistoryCopyAndUpdateCopyOptionAsync(string text, ResultAction option,
            CancellationToken cancellationToken = default)
        {
            await CopyToClipboardAsync(text);
            if (option != ResultAction.Nothing
                && AppOptions.HistoryCopyAction != option)
            {
                OnPropertyChanging(nameof(HistoryCopyExpressionChecked));
                OnPropertyChanging(nameof(HistoryCopyResultChecked));
                OnPropertyChanging(nameof(HistoryCopyAllChecked));
                AppOptions.HistoryCopyAction = option;
                OnPropertyChanged(nameof(HistoryCopyExpressionChecked));
                OnPropertyChanged(nameof(HistoryCopyResultChecked));
                OnPropertyChanged(nameof(HistoryCopyAllChecked));
                await App.SaveSettingsAsync();
            }
        }

        /// <summary>
        /// Inserts into the editor, then switches HistoryReuseAction when an explicit, different
        /// choice was made. Returns the save task, or a completed task when nothing changed.
        /// </summary>
        private Task HistoryReuseAndUpdateOptionAsync(string text, bool shouldEncloseInParens, 
            ResultAction option, CancellationToken cancellationToken = default)
        {
            InsertTextRequested?.Invoke(this, new InsertTextRequestedArgs(text, shouldEncloseInParens,
                false));
            if (option != ResultAction.Nothing
                && AppOptions.HistoryReuseAction != option)
            {
                OnPropertyChanging(nameof(HistoryReuseExpressionChecked));
                OnPropertyChanging(nameof(HistoryReuseResultChecked));
                AppOptions.HistoryReuseAction = option;
                OnPropertyChanged(nameof(HistoryReuseExpressionChecked));
                OnPropertyChanged(nameof(HistoryReuseResultChecked));
                return App.SaveSettingsAsync();
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Without a clipboard service, an error box is posted and nothing is copied. The toast is
        /// shown only when a toast service exists.
        /// </summary>
        internal async Task CopyToClipboardAsync(string text)
        {
            if (App.ClipboardService == null)
            {
                Dispatcher.UIThread.Post(async () =>
                {
                    await App.ShowMessageBoxAsync("QuadaRen", Strings.message_ClipboardNotAvailable, ButtonEnum.Ok, Icon.Error);
                });
                return;
            }
            await App.ClipboardService.SetTextAsync(text);
            if (App.ToastService != null)
            {
                App.ToastService.DisplayToast(Strings.capton_text_copied_to_clipboard);
            }
        }

        /// <summary>
        /// Off desktop the tab strip is always shown. On desktop it appears only when more than one
        /// of the keypad, memory, history and formats tabs is visible; the functions tab is not
        /// counted. Example: side panels on (so the memory and history tabs are hidden) and formats
        /// hidden give a count of 1, so the strip is hidden.
        /// </summary>
        private bool GetShowTabStrip()
        {
            if (!Utils.IsDesktop)
            {
                return true;
            }
            int relevantTabCount = 0;
            if (KeypadTabVisible)
            {
                relevantTabCount++;
            }
            if (MemoryTabVisible)
            {
                relevantTabCount++;
            }
            if (HistoryTabVisible)
            {
                relevantTabCount++;
            }
            if (FormatsTabVisible)
            {
                relevantTabCount++;
            }
            return relevantTabCount > 1;
        }

        private string GetTrigonometrySelectorText(AngleFormat angleFormat, bool forMenu)
        {
            if (angleFormat == AngleFormat.Radians)
            {
                return forMenu ? Strings.caption_angle_format_radians : Strings.caption_angle_format_radians_short;
            }
            return forMenu ? Strings.caption_angle_format_degrees : Strings.caption_angle_format_degrees_short;
        }

        /// <summary>
        /// Maps sizes 8, 4, 2 and 1 and their negatives to captions. Any other value gives an empty
        /// string.
        /// </summary>
        private string GetFormatsSizeSelectorText(int size, bool forMenu)
        {
            string text;
            switch (size)
            {
                case -8:
                    text = forMenu ? Strings.caption_format_size_8s : "±8"; break;
                case 8:
                    text = forMenu ? Strings.caption_format_size_8u : "+8"; break;
                case -4:
                    text = forMenu ? Strings.caption_format_size_8s : "±4"; break;
                case 4:
                    text = forMenu ? Strings.caption_format_size_4u : "+4"; break;
                case -2:
                    text = forMenu ? Strings.caption_format_size_2s : "±2"; break;
                case 2:
                    text = forMenu ? Strings.caption_format_size_2u : "+2"; break;
                case -1:
                    text = forMenu ? Strings.caption_format_size_1s : "±1"; break;
                case 1:
                    text = forMenu ? Strings.caption_format_size_1u : "+1"; break;
                default:
                    {
                        text = string.Empty;
                        break;
                    }
            }
            return text;
        }

        /// <summary>
        /// A layout outside the five known ones gets an empty caption.
        /// </summary>
        private string GetLayoutSelectorText(SelectedLayout layout, bool forMenu)
        {
            string text;
            switch (layout)
            {
                case SelectedLayout.Simple:
                    text = forMenu ? Strings.caption_selected_layout_simple : Strings.caption_selected_layout_simple_short;
                    break;
                case SelectedLayout.Financial:
                    text = forMenu ? Strings.caption_selected_layout_financial : Strings.caption_selected_layout_financial_short;
                    break;
                case SelectedLayout.Programmer:
                    text = forMenu ? Strings.caption_selected_layout_programmers : Strings.caption_selected_layout_programmers_short;
                    break;
                case SelectedLayout.Scientific:
                    text = forMenu ? Strings.caption_selected_layout_scientific : Strings.caption_selected_layout_scientific_short;
                    break;
                case SelectedLayout.Statistics:
                    text = forMenu ? Strings.caption_selected_layout_statistics : Strings.caption_selected_layout_statistics_short;
                    break;
                default:
                    {
                        text = string.Empty;
                        break;
                    }
            }
            return text;
        }

        /// <summary>
        /// Currency and percent use the current culture's symbols, and unknown values show "???".
        /// Percent and Fixed have a single text for both the menu and the selector.
        /// </summary>
        private string GetOutputSelectorText(NumberFormat value, bool forMenu)
        {
            string s;
            switch (value)
            {
                case NumberFormat.Decimal:
                    s = Strings.caption_result_format_decimal_short;
                    break;
                case NumberFormat.Hex:
                    s = Strings.caption_result_format_hex_short;
                    break;
                case NumberFormat.Octal:
                    s = Strings.caption_result_format_oct_short;
                    break;
                case NumberFormat.Binary:
                    s = Strings.caption_result_format_bin_short;
                    break;
                case NumberFormat.Currency:
                    s = NumberFormatInfo.CurrentInfo.CurrencySymbol;
                    break;
                case NumberFormat.Percent:
                    s = NumberFormatInfo.CurrentInfo.PercentSymbol;
                    break;
                case NumberFormat.Fixed:
                    s = Strings.caption_result_format_fixed_short;
                    break;
                case NumberFormat.Fixed0:
                    s = forMenu ? Strings.caption_result_format_fixed0 : Strings.caption_result_format_fixed0_short;
                    break;
                case NumberFormat.Fixed1:
                    s = forMenu ? Strings.caption_result_format_fixed1 : Strings.caption_result_format_fixed1_short;
                    break;
                case NumberFormat.Fixed2:
                    s = forMenu ? Strings.caption_result_format_fixed2 : Strings.caption_result_format_fixed2_short;
                    break;
                case NumberFormat.Fixed3:
                    s = forMenu ? Strings.caption_result_format_fixed3 : Strings.caption_result_format_fixed3_short;
                    break;
                case NumberFormat.Fixed4:
                    s = forMenu ? Strings.caption_result_format_fixed4 : Strings.caption_result_format_fixed4_short;
                    break;
                case NumberFormat.Fixed5:
                    s = forMenu ? Strings.caption_result_format_fixed5 : Strings.caption_result_format_fixed5_short;
                    break;
                case NumberFormat.Fixed6:
                    s = forMenu ? Strings.caption_result_format_fixed6 : Strings.caption_result_format_fixed6_short;
                    break;
                default:
                    s = "???";
                    break;
            }
            return s;
        }

        /// <summary>
        /// async void, so a settings-save error is caught and reported rather than escaping. All
        /// four dependent properties are notified around the write.
        /// </summary>
        internal async void SetDefaultCopyAction(ResultAction action)
        {
            OnPropertyChanging(nameof(CopySelectionChecked));
            OnPropertyChanging(nameof(CopyResultChecked));
            OnPropertyChanging(nameof(CopyAllChecked));
            OnPropertyChanging(nameof(ButtonCopyCaption));
            AppOptions.CopyAction = action;
            OnPropertyChanged(nameof(CopySelectionChecked));
            OnPropertyChanged(nameof(CopyResultChecked));
            OnPropertyChanged(nameof(CopyAllChecked));
            OnPropertyChanged(nameof(ButtonCopyCaption));
            try
            {
                await App.SaveSettingsAsync();
            }
            catch (Exception ex)
            {
                App.ShowDebugError(ex);
            }
        }

        /// <summary>
        /// Any action other than Selection or Result uses the "all" caption.
        /// </summary>
        private string GetButtonCopyCaption()
        {
            if (AppOptions.CopyAction == ResultAction.Selection)
            {
                return Strings.caption_action_menu_selection_button;
            }
            else if (AppOptions.CopyAction == ResultAction.Result)
            {
                return Strings.caption_action_menu_result_button;
            }
            else
            {
                return Strings.caption_action_menu_all_button;
            }
        }

        /// <summary>
        /// Only Result gets its own caption; every other auto-copy action shows the "all" caption.
        /// </summary>
        private string GetButtonAutoCopyCaption()
        {
            if (AppOptions.AutoCopyAction == ResultAction.Result)
            {
                return Strings.caption_action_menu_result_button;
            }
            else
            {
                return Strings.caption_action_menu_all_button;
            }
        }

        /// <summary>
        /// Appends the platform's clear shortcut to the hint. Mobile shows the plain hint without a
        /// shortcut.
        /// </summary>
        private string GetButtonClearHint()
        {
            if (IsMobile)
            {
                return Strings.caption_tip_clear_editor;
            }
            if (OperatingSystem.IsMacOS())
            {
                return (string)Strings.caption_tip_clear_editor + " (Opt-Shift-Del)";
            }
            return (string)Strings.caption_tip_clear_editor + " (Ctrl-Shift-Del)";
        }

        /// <summary>
        /// The active tab uses a fixed asset path. An inactive tab uses the theme's glyph resource
        /// for the current theme variant. With no application, a missing resource or a non-string
        /// resource, the result is an empty string. The four getters below repeat this for their
        /// own tabs.
        /// </summary>
        private string GetTabKeypadSvgUri()
        {
            Avalonia.Application app = Avalonia.Application.Current;
            if (app != null)
            {
                if (SelectedTabIndex == TabIndexKeypad)
                {
                    return "avares://QuadaRen/Assets/tab_keypad_active.svg";
                }
                else if (app.Resources.TryGetResource("KeypadGlyphUri",
                    app.ActualThemeVariant, out object einres))
                {
                    var str = einres as string;
                    if (str != null)
                    {
                        return str;
                    }
                }
            }
            return string.Empty;
        }

        private string GetTabMemorySvgUri()
        {
            Avalonia.Application app = Avalonia.Application.Current;
            if (app != null)
            {
                if (SelectedTabIndex == TabIndexMemory)
                {
                    return "avares://QuadaRen/Assets/tab_memory_active.svg";
                }
                else if (app.Resources.TryGetResource("MemoryGlyphUri",
                    app.ActualThemeVariant, out object einres))
                {
                    var str = einres as string;
                    if (str != null)
                    {
                        return str;
                    }
                }
            }
            return string.Empty;
        }

        private string GetTabHistorySvgUri()
        {
            Avalonia.Application app = Avalonia.Application.Current;
            if (app != null)
            {
                if (SelectedTabIndex == TabIndexHistory)
                {
                    return "avares://QuadaRen/Assets/tab_history_active.svg";
                }
                else if (app.Resources.TryGetResource("HistoryGlyphUri",
                    app.ActualThemeVariant, out object einres))
                {
                    var str = einres as string;
                    if (str != null)
                    {
                        return str;
                    }
                }
            }
            return string.Empty;
        }

        private string GetTabFormatsSvgUri()
        {
            Avalonia.Application app = Avalonia.Application.Current;
            if (app != null)
            {
                if (SelectedTabIndex == TabIndexFormats)
                {
                    return "avares://QuadaRen/Assets/tab_formats_active.svg";
                }
                else if (app.Resources.TryGetResource("FormatsGlyphUri",
                    app.ActualThemeVariant, out object einres))
                {
                    var str = einres as string;
                    if (str != null)
                    {
                        return str;
                    }
                }
            }
            return string.Empty;
        }

        private string GetTabFunctionsSvgUri()
        {
            Avalonia.Application app = Avalonia.Application.Current;
            if (app != null)
            {
                if (SelectedTabIndex == TabIndexFunctions)
                {
                    return "avares://QuadaRen/Assets/tab_functions_active.svg";
                }
                else if (app.Resources.TryGetResource("FunctionsGlyphUri",
                    app.ActualThemeVariant, out object einres))
                {
                    var str = einres as string;
                    if (str != null)
                    {
                        return str;
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Picks the hide or show glyph key from the current side-menu state and resolves it for
        /// the active theme variant, returning an empty string when no string resource is found.
        /// </summary>
        private string GetBurgerSvgUri()
        {
            Avalonia.Application app = Avalonia.Application.Current;
            if (app != null)
            {
                string se = _sideMenuShown ? "BurgerMenuHideGlyphUri" : "BurgerMenuShowGlyphUri";
                if (app.Resources.TryGetResource(se,
                    app.ActualThemeVariant, out object einres))
                {
                    var str = einres as string;
                    if (str != null)
                    {
                        return str;
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Reapplies state after options change, in order. It forces the stored layout and calls
        /// SetupHumaneDates. It deletes the history file when saving is off or a clear was
        /// requested, empties the list only on request, and then resets the one-shot flag. The long
        /// notification list makes every option-bound property be read again.
        /// </summary>
        internal void UpdateAfterOptionsChange()
        {
            ChangeLayout(AppOptions.CurrentLayout, true);
            CalcModel.Instance.SetupHumaneDates();
            if (!AppOptions.SaveHistory || ClearHistoryNow)
            {
                DeleteHistory();
            }
            if (ClearHistoryNow)
            {
                HistoryItems.Clear();
            }
            ClearHistoryNow = false;
            if (Utils.IsDesktop)
            {
                if (!string.IsNullOrEmpty(App.SettingsPath))
                {
                    Utils.SetSettingsPath(App.SettingsPath);
                }
                // Update checks run only on desktop, and only when the option is set.
                if (QuadaRen.AppOptions.Instance.CheckForUpdates)
                {
                    App.CheckForUpdates(false);
                }
            }
            if (Utils.IsMobile)
            {
                OnPropertyChanged(nameof(KeyboardButtonVisible));
            }
            OnPropertyChanged(nameof(ExpressionEditLinesNumber));
            OnPropertyChanged(nameof(ExpressionEditWrapMode));
            OnPropertyChanged(nameof(EditorIsMultiLine));
            OnPropertyChanged(nameof(SettingsButtonVisible));
            OnPropertyChanged(nameof(ResultTextBoxVisible));
            OnPropertyChanged(nameof(MemoryButtonsVisible));
            OnPropertyChanged(nameof(TrigonometrySelectorText));
            OnPropertyChanged(nameof(TrigonometryIsDegrees));
            OnPropertyChanged(nameof(TrigonometryIsRadians));
            OnPropertyChanged(nameof(OutputFormatSelectorText));
            OnPropertyChanged(nameof(OutputFormatIsDecimal));
            OnPropertyChanged(nameof(OutputFormatIsHex));
            OnPropertyChanged(nameof(OutputFormatIsBinary));
            OnPropertyChanged(nameof(OutputFormatIsOctal));
            OnPropertyChanged(nameof(OutputFormatIsCurrency));
            OnPropertyChanged(nameof(OutputFormatIsFixed));
            OnPropertyChanged(nameof(OutputFormatIsFixed0));
            OnPropertyChanged(nameof(OutputFormatIsFixed1));
            OnPropertyChanged(nameof(OutputFormatIsFixed2));
            OnPropertyChanged(nameof(OutputFormatIsFixed3));
            OnPropertyChanged(nameof(OutputFormatIsFixed4));
            OnPropertyChanged(nameof(OutputFormatIsFixed5));
            OnPropertyChanged(nameof(OutputFormatIsFixed6));
            OnPropertyChanged(nameof(FormatsSizeSelectorText));
            OnPropertyChanged(nameof(FormatsSize8s));
            OnPropertyChanged(nameof(FormatsSize4s));
            OnPropertyChanged(nameof(FormatsSize2s));
            OnPropertyChanged(nameof(FormatsSize1s));
            OnPropertyChanged(nameof(FormatsSize8u));
            OnPropertyChanged(nameof(FormatsSize4u));
            OnPropertyChanged(nameof(FormatsSize2u));
            OnPropertyChanged(nameof(FormatsSize1u));
            OnPropertyChanged(nameof(CopySelectionChecked));
            OnPropertyChanged(nameof(CopyResultChecked));
            OnPropertyChanged(nameof(CopyAllChecked));
            OnPropertyChanged(nameof(ButtonCopyCaption));
            OnPropertyChanged(nameof(AutoCopyResultChecked));
            OnPropertyChanged(nameof(AutoCopyAllChecked));
            OnPropertyChanged(nameof(ButtonAutoCopyCaption));
            OnPropertyChanged(nameof(HistoryItems));
            OnPropertyChanged(nameof(FunctionsTabVisible));
            OnPropertyChanged(nameof(FunctionsTabPanelVisible));
        }

        /// <summary>
        /// Re-announces both the side-panel and the tab variants for memory and history, since each
        /// of them depends on SidePanelsVisible.
        /// </summary>
        internal void AnnounceTabVisibilityChange()
        {
            OnPropertyChanged(nameof(SidePanelsVisible));
            OnPropertyChanged(nameof(MemoryTabVisible));
            OnPropertyChanged(nameof(MemoryTabPanelVisible));
            OnPropertyChanged(nameof(MemorySidePanelVisible));
            OnPropertyChanged(nameof(HistoryTabVisible));
            OnPropertyChanged(nameof(HistoryTabPanelVisible));
            OnPropertyChanged(nameof(HistorySidePanelVisible));
        }

        /// <summary>
        /// The memory and history tabs are always left for the keypad, even if still visible. The
        /// functions tab is left only when the function list is hidden.
        /// </summary>
        internal void SwitchTabToAvailable()
        {
            if (SelectedTabIndex == TabIndexMemory || SelectedTabIndex == TabIndexHistory)
            {
                SelectedTabIndex = TabIndexKeypad;
            }
            if (SelectedTabIndex == TabIndexFunctions && !AppOptions.Instance.FunctionListVisible)
            {
                SelectedTabIndex = TabIndexKeypad;
            }
        }

        /// <summary>
        /// Browser builds keep no history file. Loaded entries are appended to the current list
        /// rather than replacing it. A read or parse error is reported, and the list keeps what it
        /// already had.
        /// </summary>
        internal async Task LoadHistoryAsync()
        {
            if (Utils.IsBrowser)
            {
                return;
            }
            string directory = Utils.GetApplicationDirectory();
            if (!Utils.IsMobile && !Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            string fileName = Path.Combine(directory, "history.json");
            if (File.Exists(fileName))
            {
                try
                {
                    string content = await File.ReadAllTextAsync(fileName);
                    ObservableCollection<HistoryItem> historyItems
                        = JsonSerializer.Deserialize<ObservableCollection<HistoryItem>>(content);
                    if (historyItems != null)
                    {
                        foreach (HistoryItem item in historyItems)
                        {
                            HistoryItems.Add(item);
                        }
                    }
                }
                catch (Exception ex)
                {
                    App.ShowDebugError(ex);
                }
            }
        }

        /// <summary>
        /// Writes the whole list, indented, to history.json. Serialization and directory creation
        /// run outside the try, so their exceptions reach the caller; only the file write is
        /// guarded.
        /// </summary>
        internal async Task SaveHistoryAsync()
        {
            if (Utils.IsBrowser)
            {
                return;
            }
            var options = new JsonSerializerOptions()
            {
                WriteIndented = true
            };
            string jsonString
                = JsonSerializer.Serialize<ObservableCollection<HistoryItem>>(HistoryItems, options);
            string directory = Utils.GetApplicationDirectory();
            if (!Utils.IsMobile && !Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            string fileName = Path.Combine(directory, "history.json");
            try
            {
                await File.WriteAllTextAsync(fileName, jsonString);
            }
            catch (Exception ex)
            {
                App.ShowDebugError(ex);
            }
        }

        /// <summary>
        /// A missing file needs no action. Errors during deletion are reported, not thrown.
        /// </summary>
        internal void DeleteHistory()
        {
            if (Utils.IsBrowser)
            {
                return;
            }
            string directory = Utils.GetApplicationDirectory();
            if (!Utils.IsMobile && !Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            string fileName = Path.Combine(directory, "history.json");
            try
            {
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
            }
            catch (Exception ex)
            {
                App.ShowDebugError(ex);
            }
        }

        /// <summary>
        /// An empty result leaves the existing user functions untouched. Otherwise they are
        /// replaced and the visible list is rebuilt with visibility filtering.
        /// </summary>
        internal async Task LoadCustomFunctionsAsync()
        {
            List<FunctionItem> definitions
                = await CustomFunctionLoader.Instance.LoadFunctionsAsync(AppOptions.CustomFunctionsDir);
            if (definitions.Count > 0)
            {
                BuiltInFunctions.ReplaceUserFunctions(definitions);
                RebuildVisibleFunctionsList(true);
            }
        }

        /// <summary>
        /// async void. Passing applyExisting true forces reselection and a save even when the
        /// layout is unchanged, which UpdateAfterOptionsChange relies on. The option is written
        /// before CurrentViewModel, so its change notifications read the new layout. Values outside
        /// the known layouts fall back to Simple.
        /// </summary>
        internal async void ChangeLayout(SelectedLayout layout, bool applyExisting)
        {
            if (applyExisting || AppOptions.CurrentLayout != layout)
            {
                AppOptions.CurrentLayout = layout;
                KeypadViewModelBase viewModel;
                switch (layout)
                {
                    case SelectedLayout.Financial:
                        viewModel = KeypadFinancial;
                        break;
                    case SelectedLayout.Programmer:
                        viewModel = KeypadProgrammer;
                        break;
                    case SelectedLayout.Scientific:
                        viewModel = KeypadScientific;
                        break;
                    case SelectedLayout.Statistics:
                        viewModel = KeypadStatistics;
                        break;
                    case SelectedLayout.Simple:
                    default:
                        viewModel = KeypadSimple;
                        break;
                }
                CurrentViewModel = viewModel;
                OnPropertyChanged(nameof(NumberDecimalSeparator));
                try
                {
                    await App.SaveSettingsAsync();
                }
                catch (Exception ex)
                {
                    App.ShowDebugError(ex);
                }
            }
        }

        /// <summary>
        /// A history entry's edit triggers a history save. Failures are reported and swallowed
        /// because this method is async void.
        /// </summary>
        internal async void NotifyHistoryItemChanged(HistoryItem historyItem)
        {
            try
            {
                if (AppOptions.SaveHistory)
                    await SaveHistoryAsync();
            }
            catch (Exception ex)
            {
                App.ShowDebugError(ex);
            }
        }

        /// <summary>
        /// List.Sort takes an IComparer&lt;FunctionItem&gt;, so the first item serves as the
        /// comparer for the whole list. A fresh read-only wrapper is created on each call, so
        /// anything still holding the old collection keeps its old contents.
        /// </summary>
        internal ReadOnlyObservableCollection<FunctionItem> RebuildVisibleFunctionsList(bool checkVisibility)
        {
            List<FunctionItem> arrayList = new List<FunctionItem>();
            foreach (FunctionItem item in BuiltInFunctionDescriptions)
            {
                if (!checkVisibility || item.IsVisibleInList)
                {
                    arrayList.Add(item);
                }
            }
            if (arrayList.Count > 0)
            {
                arrayList.Sort(arrayList[0]);
            }
            VisibleFunctionDescriptions = new ReadOnlyObservableCollection<FunctionItem>(new ObservableCollection<FunctionItem>(arrayList));
            return VisibleFunctionDescriptions;
        }
    }
}
