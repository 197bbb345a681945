/*
 * Drives the main calculator screen. It exposes option-derived flags, captions and theme-dependent
 * icon URIs for binding, routes keypad, memory and history actions to the shared CalcModel, and
 * raises events that the view handles for text insertion, recalculation and panel changes.
 * Settings live in the AppOptions.Instance and CalculatorOptions.Instance singletons. Most
 * commands change one option, raise PropertyChanging and PropertyChanged for every property
 * derived from it, and then save settings. CalculateAsync pushes the active layout's options into
 * the model before each evaluation, then runs auto-copy and puts a new entry at the top of the
 * history, which may be written to history.json. The constructor publishes the instance through
 * the static Instance and builds all five keypad view models; UpdateAfterOptionsChange must run
 * after options are edited so that every derived property is re-announced.
 */
using Avalonia;
using Avalonia.Media;
using Avalonia.Threading;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ExtendedNumerics;
using MsBox.Avalonia.Enums;
using NCalc;
using NCalc.Domain;
using NCalc.Exceptions;
using NCalc.Extensions;
using NCalc.Helpers;
using Parlot;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Reactive.Subjects;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using QuadaRen.Functions;
using QuadaRen.Models;
using QuadaRen.Services;
using QuadaRen.Translations;
using QuadaRen.Views;

namespace QuadaRen.ViewModels {
    public partial class HomeViewModel : ViewModelBase {
        // These indexes determine positions of tabs in AppKeypad.
        internal const int                          TabIndexKeypad  = 0;
        /// <summary>
        /// Besides the tab strip positions, these values are what SelectedTabIndex is compared
        /// against by the *TabPanelVisible flags, the tab icon getters and SwitchTabToAvailable.
        /// </summary>
        internal const int                          TabIndexMemory = 1;
        internal const int                          TabIndexHistory = 2;
        internal const int                          TabIndexFormats = 3;
        internal const int                          TabIndexFunctions = 4;

        /// <summary>
        /// Backing fields for SetProperty in the side panel setters. The value that counts lives in
        /// AppOptions. Each setter first loads the old option value here, so SetProperty sees a
        /// difference and raises PropertyChanged.
        /// </summary>
        private     bool                            _memorySidePanelVisible = true;
        private     bool                            _historySidePanelVisible = true;

        /// <summary>
        /// Backing field for SideMenuShown. GetBurgerSvgUri also reads it directly to pick the hide
        /// or show glyph.
        /// </summary>
        private     bool                            _sideMenuShown;
        private     string                          _appNameVersion = "QuadaRen";
        /// <summary>
        /// The generated IsTextEditDialogVisible property raises PropertyChanged on each real
        /// change. Nothing in this class sets it.
        /// </summary>
        [ObservableProperty]
        private     bool                            _isTextEditDialogVisible = false;
        [ObservableProperty]
        private     bool                            _isFunctionInfoVisible = false;

        /// <summary>
        /// Every tab panel flag and tab icon compares against this index. The generated setter
        /// therefore re-announces all ten of them, and then calls OnSelectedTabIndexChanged.
        /// </summary>
        [ObservableProperty]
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
        private     int                             _selectedTabIndex;
        /// <summary>
        /// Holds the keypad view model of the active layout, and only ChangeLayout assigns it after
        /// construction. The dependent notifications cover the layout flags, plus FormatsTabVisible
        /// and PanelTabsVisible, which read CurrentViewModel.ShowFormats.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(LayoutSelectorText))]
        [NotifyPropertyChangedFor(nameof(LayoutIsSimple))]
        [NotifyPropertyChangedFor(nameof(LayoutIsFinancial))]
        [NotifyPropertyChangedFor(nameof(LayoutIsProgrammer))]
        [NotifyPropertyChangedFor(nameof(LayoutIsScientific))]
        [NotifyPropertyChangedFor(nameof(LayoutIsStatistics))]
        [NotifyPropertyChangedFor(nameof(FormatsTabVisible))]
        [NotifyPropertyChangedFor(nameof(PanelTabsVisible))]
        private     KeypadViewModelBase             _currentViewModel;
        private     bool                            _licenseChecked;
        private     int                             _licenseCheckCtr;

        /// <summary>
        /// Set to the most recently constructed instance, so any other code that reaches the view
        /// model statically gets that object.
        /// </summary>
        public      static HomeViewModel?           Instance { get; private set; }
        public                  PromptDialogViewModel PromptDialogViewModel { get; set; }
        public                  FunctionInfoViewModel FunctionInfoViewModel { get; set; }
        /// <summary>
        /// Recomputed on every read. The SideMenuShown setter re-announces it because the chosen
        /// glyph depends on _sideMenuShown.
        /// </summary>
        public      string                          BurgerSvgUri => GetBurgerSvgUri();
        public      static string                   AppNameVersion => App.AppNameVersion;
        /// <summary>
        /// Pass-through to the shared singleton. The private setter replaces AppOptions.Instance
        /// itself, so every other reader sees the new object as well.
        /// </summary>
        public      AppOptions                      AppOptions {
            get => AppOptions.Instance;
            private set => AppOptions.Instance = value;
        }
        /// <summary>
        /// The same pass-through pattern for the calculator options that CalculateAsync and
        /// MenuItemAngleSelected read.
        /// </summary>
        public      CalculatorOptions               CalcOptions {
            get => CalculatorOptions.Instance;
            private set => CalculatorOptions.Instance = value;
        }
        /// <summary>
        /// Kept newest first, because CalculateAsync inserts at index 0. LoadHistoryAsync appends
        /// to it, SaveHistoryAsync serializes all of it, and UpdateAfterOptionsChange clears it
        /// only when ClearHistoryNow is set.
        /// </summary>
        internal    ObservableCollection<HistoryItem> HistoryItems { get; set; } = new ObservableCollection<HistoryItem>();
        /// <summary>
        /// Memory items.
        /// </summary>
        internal    ObservableCollection<MemoryItem> MemoryItems => CalcModel.Instance.PermanentMemory;
        /// <summary>
        /// Refers to the shared BuiltInFunctions.Definitions collection.
        /// RebuildVisibleFunctionsList reads it as the source list, so ReplaceUserFunctions in
        /// LoadCustomFunctionsAsync shows up on the next rebuild.
        /// </summary>
        internal    ObservableCollection<FunctionItem> BuiltInFunctionDescriptions { get; set; } = BuiltInFunctions.Definitions;

        /// <summary>
        /// A sorted snapshot. Each RebuildVisibleFunctionsList call assigns a new read-only
        /// collection instead of editing the old one, so a binding has to read the property again
        /// to see a change.
        /// </summary>
        internal    ReadOnlyObservableCollection<FunctionItem> VisibleFunctionDescriptions { get; set; }


        /// <summary>
        /// The five layouts are created once in the constructor and ChangeLayout only switches
        /// between them. Any per-layout state on these objects therefore survives a layout change.
        /// </summary>
        public      KeypadViewModelBase             KeypadSimple { get; }
        public      KeypadViewModelBase             KeypadFinancial { get; }
        public      KeypadViewModelBase             KeypadProgrammer { get; }
        public      KeypadViewModelBase             KeypadScientific { get; }
        public      KeypadViewModelBase             KeypadStatistics { get; }
        /// <summary>
        /// More than one editor line turns on wrapping. For example, ExpressionEditLinesNumber 1
        /// gives NoWrap, and 3 gives Wrap with EditorIsMultiLine true.
        /// </summary>
        public      TextWrapping                    ExpressionEditWrapMode => AppOptions.ExpressionEditLinesNumber > 1
                                                                            ? TextWrapping.Wrap : TextWrapping.NoWrap;
        public      bool                            EditorIsMultiLine => AppOptions.ExpressionEditLinesNumber > 1;
        /// <summary>
        /// Side panels need both the user option and a desktop platform. On other platforms this is
        /// false, and memory and history move into tabs through MemoryTabVisible and
        /// HistoryTabVisible.
        /// </summary>
        public      bool                            SidePanelsVisible => AppOptions.SidePanelsVisible && Utils.IsDesktop;
        public      bool                            ResultTextBoxVisible => AppOptions.ResultBoxVisible;
        public      bool                            MemoryButtonsVisible => AppOptions.MemoryButtonsVisible;
        public      static bool                     SideMenuVisible => Utils.IsMobile;
        /// <summary>
        /// The settings button shows only on platforms where neither the macOS menu, the main menu
        /// nor the side menu already offers settings.
        /// </summary>
        public      bool                            SettingsButtonVisible =>
                !Utils.IsMacOS
                && !MainViewModel.MainMenuVisible
                && !SideMenuVisible;
        /// <summary>
        /// The getter combines three conditions, but the setter compares against the stored option
        /// only. Writing the stored value again is a no-op even if the panel is hidden for another
        /// reason, such as not being on desktop.
        /// </summary>
        public      bool                            MemorySidePanelVisible {
            get => AppOptions.MemoryVisible && AppOptions.MemorySidePanelVisible && SidePanelsVisible;
            set {
                if (value != AppOptions.MemorySidePanelVisible) {
                    // oldShown and newShown ignore SidePanelsVisible. The event then fires only
                    // when side panels are in use and the memory panel's effective state actually
                    // flips. Example: MemoryVisible true, stored true, value false gives oldShown
                    // true, newShown false, and an event with IsShown false.
                    var oldShown = AppOptions.MemoryVisible && AppOptions.MemorySidePanelVisible;
                    _memorySidePanelVisible = AppOptions.MemorySidePanelVisible;
                    AppOptions.MemorySidePanelVisible = value;
                    SetProperty(ref _memorySidePanelVisible, value);
                    var newShown = AppOptions.MemoryVisible && _memorySidePanelVisible;
                    if (SidePanelsVisible && newShown != oldShown)
                        SidePanelVisibility?.Invoke(this, new SidePanelVisibilityEventArgs() { IsShown = newShown, Panel = SidePanel.Memory });
                    // Settings are saved through App.RunSync on each real change, unlike most
                    // commands in this class, which return the save task.
                    App.RunSync(App.SaveSettingsAsync);
                }
            }
        }
        /// <summary>
        /// Shows memory as a dedicate tab. When we are on narrow device, we only show
        /// tabs, no side panels.
        /// </summary>
        public      bool                            MemoryTabPanelVisible => 
                        AppOptions.MemoryVisible && !SidePanelsVisible && SelectedTabIndex == TabIndexMemory;
        /// <summary>
        /// Follows the same pattern as MemorySidePanelVisible, with the history options and
        /// SidePanel.History in the event.
        /// </summary>
        public      bool                            HistorySidePanelVisible {
            get => AppOptions.HistoryVisible && AppOptions.HistorySidePanelVisible && SidePanelsVisible;
            set {
                if (value != AppOptions.HistorySidePanelVisible) {
                    // Captured before the option changes. The event is raised only if the visible
                    // state differs after the write.
                    var oldShown = AppOptions.HistoryVisible && AppOptions.HistorySidePanelVisible;
                    _historySidePanelVisible = AppOptions.HistorySidePanelVisible;
                    AppOptions.HistorySidePanelVisible = value;
                    SetProperty(ref _historySidePanelVisible, value);
                    var newShown = AppOptions.HistoryVisible && _historySidePanelVisible;
                    if (SidePanelsVisible && newShown != oldShown)
                        SidePanelVisibility?.Invoke(this, new SidePanelVisibilityEventArgs() { IsShown = newShown, Panel = SidePanel.History });
                    App.RunSync(App.SaveSettingsAsync);
                }
            }
        }
        /// <summary>
        /// On narrow or non-desktop screens history gets its own panel. It shows only while the
        /// history tab is selected.
        /// </summary>
        public      bool                            HistoryTabPanelVisible => 
                        AppOptions.HistoryVisible && !SidePanelsVisible && SelectedTabIndex == TabIndexHistory;
        /// <summary>
        /// The explicit keyboard button appears only on mobile, when the keyboard does not pop up
        /// by itself and a keyboard service exists. KeyboardButtonFillerVisible is always its
        /// opposite, so one of the two occupies the slot.
        /// </summary>
        public      bool                            KeyboardButtonVisible =>
                        Utils.IsMobile
                        && !AppOptions.AutoShowKeyboard
                        && MainViewModel.KeyboardService != null;
        public      bool                            KeyboardButtonFillerVisible => !KeyboardButtonVisible;
        public      static bool                     ExitButtonVisible => !Utils.IsMobile && !Utils.IsBrowser;
        /// <summary>
        /// Changing the value raises SideMenuVisibility for the view with the new state, and
        /// re-announces BurgerSvgUri so the icon follows. Assigning the current value does nothing.
        /// </summary>
        public      bool                            SideMenuShown {
            get => _sideMenuShown;
            set {
                if (value != _sideMenuShown) {
                    SetProperty(ref _sideMenuShown, value);
                    SideMenuVisibility?.Invoke(this, new SideMenuVisibilityEventArgs() { IsShown = _sideMenuShown });
                    OnPropertyChanged(nameof(BurgerSvgUri));
                }
            }
        }
        /// <summary>
        /// The sign of FormatsNumberSize encodes signedness and the magnitude gives the byte count.
        /// For example, -4 reads as signed 4 bytes and shows "±4", while 4 shows "+4". The eight
        /// FormatsSize flags below each match one of these values.
        /// </summary>
        public      string                          FormatsSizeSelectorText => GetFormatsSizeSelectorText(AppOptions.FormatsNumberSize, false);
        public      bool                            FormatsSize8s => AppOptions.FormatsNumberSize == -8;
        public      bool                            FormatsSize4s => AppOptions.FormatsNumberSize == -4;
        public      bool                            FormatsSize2s => AppOptions.FormatsNumberSize == -2;
        public      bool                            FormatsSize1s => AppOptions.FormatsNumberSize == -1;
        public      bool                            FormatsSize8u => AppOptions.FormatsNumberSize == 8;
        public      bool                            FormatsSize4u => AppOptions.FormatsNumberSize == 4;
        public      bool                            FormatsSize2u => AppOptions.FormatsNumberSize == 2;
        public      bool                            FormatsSize1u => AppOptions.FormatsNumberSize == 1;
        /// <summary>
        /// The selector caption uses the short text of the current layout. The five Layout*Text
        /// properties use the long menu text of fixed layouts, so they change only when
        /// translations change.
        /// </summary>
        public      string                          LayoutSelectorText => GetLayoutSelectorText(AppOptions.CurrentLayout, false);
        public      string                          LayoutSimpleText => GetLayoutSelectorText(SelectedLayout.Simple, true);
        public      string                          LayoutProgrammerText => GetLayoutSelectorText(SelectedLayout.Programmer, true);
        public      string                          LayoutScientificText => GetLayoutSelectorText(SelectedLayout.Scientific, true);
        public      string                          LayoutFinancialText => GetLayoutSelectorText(SelectedLayout.Financial, true);
        public      string                          LayoutStatisticsText => GetLayoutSelectorText(SelectedLayout.Statistics, true);
        public      bool                            LayoutIsSimple => AppOptions.CurrentLayout == SelectedLayout.Simple;
        public      bool                            LayoutIsProgrammer => AppOptions.CurrentLayout == SelectedLayout.Programmer;
        public      bool                            LayoutIsScientific => AppOptions.CurrentLayout == SelectedLayout.Scientific;
        public      bool                            LayoutIsFinancial => AppOptions.CurrentLayout == SelectedLayout.Financial;
        public      bool                            LayoutIsStatistics => AppOptions.CurrentLayout == SelectedLayout.Statistics;
        /// <summary>
        /// Any angle format other than Radians is labelled as degrees by
        /// GetTrigonometrySelectorText.
        /// </summary>
        public      string                          TrigonometrySelectorText => GetTrigonometrySelectorText(CalcOptions.DegreeFormat, false);
        public      bool                            TrigonometryIsDegrees => CalcOptions.DegreeFormat == AngleFormat.Degrees;
        public      bool                            TrigonometryIsRadians => CalcOptions.DegreeFormat == AngleFormat.Radians;
        public      string                          OutputFormatSelectorText => GetOutputSelectorText(AppOptions.NumberResultFormat, false);
        public      bool                            OutputFormatIsDecimal => AppOptions.NumberResultFormat == NumberFormat.Decimal;
        public      bool                            OutputFormatIsHex => AppOptions.NumberResultFormat == NumberFormat.Hex; 
        public      bool                            OutputFormatIsBinary => AppOptions.NumberResultFormat == NumberFormat.Binary;
        public      bool                            OutputFormatIsOctal => AppOptions.NumberResultFormat == NumberFormat.Octal;
        public      bool                            OutputFormatIsCurrency => AppOptions.NumberResultFormat == NumberFormat.Currency;
        /// <summary>
        /// The range test relies on Fixed0 to Fixed6 being consecutive enum values, so one check
        /// covers all seven fixed-digit formats.
        /// </summary>
        public      bool                            OutputFormatIsFixed => AppOptions.NumberResultFormat is >= NumberFormat.Fixed0 and <= NumberFormat.Fixed6;
        public      bool                            OutputFormatIsFixed0 => AppOptions.NumberResultFormat == NumberFormat.Fixed0;
        public      bool                            OutputFormatIsFixed1 => AppOptions.NumberResultFormat == NumberFormat.Fixed1;
        public      bool                            OutputFormatIsFixed2 => AppOptions.NumberResultFormat == NumberFormat.Fixed2;
        public      bool                            OutputFormatIsFixed3 => AppOptions.NumberResultFormat == NumberFormat.Fixed3;
        public      bool                            OutputFormatIsFixed4 => AppOptions.NumberResultFormat == NumberFormat.Fixed4;
        public      bool                            OutputFormatIsFixed5 => AppOptions.NumberResultFormat == NumberFormat.Fixed5;
        public      bool                            OutputFormatIsFixed6 => AppOptions.NumberResultFormat == NumberFormat.Fixed6;
        /// <summary>
        /// Menu captions for each format item. Only the Fixed0 to Fixed6 items differ between the
        /// menu and the short form (see GetOutputSelectorText).
        /// </summary>
        public      string                          FormatItemDecimalText => GetOutputSelectorText(NumberFormat.Decimal, true);
        public      string                          FormatItemHexText => GetOutputSelectorText(NumberFormat.Hex, true);
        public      string                          FormatItemBinaryText => GetOutputSelectorText(NumberFormat.Binary, true);
        public      string                          FormatItemOctalText => GetOutputSelectorText(NumberFormat.Octal, true);
        public      string                          FormatItemCurrencyText => GetOutputSelectorText(NumberFormat.Currency, true);
        public      string                          FormatItemFixedText => GetOutputSelectorText(NumberFormat.Fixed, true);
        public      string                          FormatItemFixed0Text => GetOutputSelectorText(NumberFormat.Fixed0, true);
        public      string                          FormatItemFixed1Text => GetOutputSelectorText(NumberFormat.Fixed1, true);
        public      string                          FormatItemFixed2Text => GetOutputSelectorText(NumberFormat.Fixed2, true);
        public      string                          FormatItemFixed3Text => GetOutputSelectorText(NumberFormat.Fixed3, true);
        public      string                          FormatItemFixed4Text => GetOutputSelectorText(NumberFormat.Fixed4, true);
        public      string                          FormatItemFixed5Text => GetOutputSelectorText(NumberFormat.Fixed5, true);
        public      string                          FormatItemFixed6Text => GetOutputSelectorText(NumberFormat.Fixed6, true);
        /// <summary>
        /// Computed by GetShowTabStrip on each read. Nothing caches it, but bindings learn of
        /// changes only through the CurrentViewModel notification.
        /// </summary>
        public      bool                            PanelTabsVisible => GetShowTabStrip();
        /// <summary>
        /// Each panel is visible only when its tab index is selected. SelectedTabIndex re-announces
        /// these flags.
        /// </summary>
        public      bool                            KeypadTabPanelVisible => SelectedTabIndex == TabIndexKeypad;
        public      bool                            FormatsTabPanelVisible => SelectedTabIndex == TabIndexFormats;
        public      bool                            FunctionsTabPanelVisible => SelectedTabIndex == TabIndexFunctions;
        public      int                             ExpressionEditLinesNumber => AppOptions.ExpressionEditLinesNumber;
        public      bool                            TopButtonRowVisible => CurrentViewModel.ShowTopButtonRow;
        public      static bool                     TabCaptionsVisible => Utils.IsDesktop;
        /// <summary>
        /// Each tab icon uses a fixed "active" asset when its tab is selected and a theme resource
        /// otherwise. The selected tab and ThemeChanged both re-announce them.
        /// </summary>
        public      string                          TabKeypadSvgUri => GetTabKeypadSvgUri();
        public      string                          TabMemorySvgUri => GetTabMemorySvgUri();
        public      string                          TabHistorySvgUri => GetTabHistorySvgUri();
        public      string                          TabFormatsSvgUri => GetTabFormatsSvgUri();
        public      string                          TabFunctionsSvgUri => GetTabFunctionsSvgUri();
        /// <summary>
        /// The remaining glyph URIs depend only on the current theme variant, and ThemeChanged
        /// re-announces them all.
        /// </summary>
        public      string                          SearchGlyphSvgUri => GetSearchGlyphSvgUri();
        public      string                          CrossGlyphSvgUri => GetCrossGlyphSvgUri();
        public      string                          PasteGlyphSvgUri => GetPasteGlyphSvgUri();
        public      string                          BackspaceGlyphSvgUri => GetBackspaceGlyphSvgUri();
        public      string                          KbdGlyphSvgUri => GetKbdGlyphSvgUri();
        public      string                          MemoryClearGlyphSvgUri => GetMemoryClearGlyphSvgUri();
        public      string                          MemoryReadGlyphSvgUri => GetMemoryReadGlyphSvgUri();
        public      string                          MemoryStoreGlyphSvgUri => GetMemoryStoreGlyphSvgUri();
        public      string                          MemoryAddGlyphSvgUri => GetMemoryAddGlyphSvgUri();
        public      string                          MemorySubGlyphSvgUri => GetMemorySubGlyphSvgUri();
        public      string                          MemoryGlyphSvgUri => GetMemorySvgUri();
        public      string                          HistoryGlyphSvgUri => GetHistorySvgUri();
        /// <summary>
        /// The keypad tab can't be hidden. Because of that, the second clause of FormatsTabVisible
        /// is always true, and formats visibility reduces to CurrentViewModel.ShowFormats.
        /// </summary>
        public      bool                            KeypadTabVisible => true;
        /// <summary>
        /// Memory and history become tabs only when they are enabled and not already shown as side
        /// panels.
        /// </summary>
        public      bool                            MemoryTabVisible => AppOptions.MemoryVisible && !SidePanelsVisible;
        public      bool                            HistoryTabVisible => AppOptions.HistoryVisible && !SidePanelsVisible;
        public      bool                            FunctionsTabVisible => AppOptions.FunctionListVisible;
        /// <summary>
        /// Besides the layout supporting formats, at least one other tab must be visible.
        /// KeypadTabVisible is constant true, so that part always holds.
        /// </summary>
        public      bool                            FormatsTabVisible => CurrentViewModel.ShowFormats
                        && (KeypadTabVisible || MemoryTabVisible || HistoryTabVisible || FunctionsTabVisible);
        /// <summary>
        /// Captions for the copy and auto-copy buttons, built from the current actions. The
        /// commands that change those actions re-announce them.
        /// </summary>
        public      string                          ButtonAutoCopyCaption => GetButtonAutoCopyCaption();
        public      string                          ButtonCopyCaption => GetButtonCopyCaption();
        public      string                          ButtonClearHint  => GetButtonClearHint();
        /// <summary>
        /// Writes straight to the option and notifies only on a real change. This setter does not
        /// save settings itself.
        /// </summary>
        public      bool                            AutoCopyEnabled {
            get => AppOptions.AutoCopyEnabled;
            set {
                if (AppOptions.AutoCopyEnabled != value) {
                    AppOptions.AutoCopyEnabled = value;
                    OnPropertyChanged(nameof(AutoCopyEnabled));
                }
            }
        }
        public      bool                            MemoryButtonIconVisible => false;
        /// <summary>
        /// Radio-style check states for the memory and history menus, one per action value. The
        /// *AndUpdate*OptionAsync helpers raise changes for them when the default action changes.
        /// </summary>
        public      bool                            MemoryInsertNameChecked => AppOptions.MemoryInsertAction == MemoryAction.Name;
        public      bool                            MemoryInsertValueChecked => AppOptions.MemoryInsertAction == MemoryAction.Value;
        public      bool                            MemoryCopyNameChecked => AppOptions.MemoryCopyAction == MemoryAction.Name;
        public      bool                            MemoryCopyValueChecked => AppOptions.MemoryCopyAction == MemoryAction.Value;
        public      bool                            HistoryReuseExpressionChecked => AppOptions.HistoryReuseAction == ResultAction.Expression;
        public      bool                            HistoryReuseResultChecked => AppOptions.HistoryReuseAction == ResultAction.Result;
        public      bool                            HistoryCopyExpressionChecked => AppOptions.HistoryCopyAction == ResultAction.Expression;
        public      bool                            HistoryCopyResultChecked => AppOptions.HistoryCopyAction == ResultAction.Result;
        public      bool                            HistoryCopyAllChecked => AppOptions.HistoryCopyAction == ResultAction.All;
        /// <summary>
        /// Check states for the manual copy action, updated through SetDefaultCopyAction.
        /// </summary>
        public      bool                            CopySelectionChecked => AppOptions.CopyAction == ResultAction.Selection;
        public      bool                            CopyResultChecked => AppOptions.CopyAction == ResultAction.Result;
        public      bool                            CopyAllChecked => AppOptions.CopyAction == ResultAction.All;
        /// <summary>
        /// Check states for the auto-copy action. The AutoCopyResult and AutoCopyAll commands
        /// re-announce them.
        /// </summary>
        public      bool                            AutoCopyResultChecked => AppOptions.AutoCopyAction == ResultAction.Result;
        public      bool                            AutoCopyAllChecked => AppOptions.AutoCopyAction == ResultAction.All;
        /// <summary>
        /// True once the model holds a result. CalculateAsync re-announces it after each successful
        /// final calculation.
        /// </summary>
        public      bool                            ResultPresent => CalcModel.Instance.LastResult is not null;
        public      object?                         LastResult => CalcModel.Instance.LastResult;
        public      string?                         LastError => CalcModel.Instance.LastError;
        public      TextPosition?                   LastErrorPosition => CalcModel.Instance.LastErrorPosition;
        /// <summary>
        /// No local state: reads and writes go straight to the model's current expression.
        /// </summary>
        public      string?                         UserExpression {
                                                        get => CalcModel.Instance.UserExpression;
                                                        set => CalcModel.Instance.UserExpression = value;
                                                    }
        public      bool                            IsMobile => Utils.IsMobile;
        /// <summary>
        /// A one-shot request. UpdateAfterOptionsChange deletes the history file and clears
        /// HistoryItems when it is set, then resets it to false.
        /// </summary>
        internal    static bool                     ClearHistoryNow { get; set; } = false;

        /// <summary>
        /// The view performs the actual insertion. The second argument is the
        /// enclose-in-parentheses flag, as MemoryInsertAndUpdateOptionAsync names it. The third is
        /// set for function openings and for buttons marked WrapSelection.
        /// </summary>
        public      event EventHandler<InsertTextRequestedArgs>? 
                                                    InsertTextRequested;
        /// <summary>
        /// Raised after the angle unit or the output number format changes, so the current
        /// expression can be evaluated again under the new setting.
        /// </summary>
        public      event EventHandler<EventArgs>?  RecalculationNeeded;
        public      event EventHandler<EditHistoryCommentEventArgs>?
                                                    EditHistoryComment;
        public      event EventHandler<FunctionInfoEventArgs>?
                                                    FunctionInfoDisplay;
        /// <summary>
        /// Raised after FormatsNumberSize changes, while the Changing and Changed notifications for
        /// the size flags are still in progress.
        /// </summary>
        public      event EventHandler<EventArgs>? FormatsUpdateNeeded;
        /// <summary>
        /// Tells the view that a memory or history side panel should appear or disappear. The two
        /// side panel setters raise it only when the effective state changes.
        /// </summary>
        public      event EventHandler<SidePanelVisibilityEventArgs>?
                                                    SidePanelVisibility;
        public      event EventHandler<SideMenuVisibilityEventArgs>?
                                                    SideMenuVisibility;

        /// <summary>
        /// Instance is set first, so code that runs during construction can already find this
        /// object. The function list starts unfiltered (checkVisibility false);
        /// UpdateAfterOptionsChange and LoadCustomFunctionsAsync later rebuild it with visibility
        /// filtering.
        /// </summary>
        public HomeViewModel() {
            Instance = this;
            PromptDialogViewModel = new PromptDialogViewModel();
            FunctionInfoViewModel = new FunctionInfoViewModel();
            VisibleFunctionDescriptions = RebuildVisibleFunctionsList(false);
            KeypadSimple = new SimpleLayoutViewModel();
            KeypadFinancial = new FinancialLayoutViewModel();
            KeypadProgrammer = new ProgrammerLayoutViewModel();
            KeypadScientific = new ScientificLayoutViewModel();
            KeypadStatistics = new StatisticsLayoutViewModel();
            // Starts on the simple layout regardless of saved options. ChangeLayout, called from
            // UpdateAfterOptionsChange, switches to the saved one.
            CurrentViewModel = KeypadSimple;
            // Theme changes re-announce every icon URI through ThemeChanged, which ignores its
            // arguments.
            ThemeHelper.ThemeChanged += ThemeChanged;
        }

        /// <summary>
        /// Does the arithmetic by formatting both values as decimal text in the reuse format,
        /// joining them into "a + b" or "a - b", and evaluating that line with the model. The order
        /// matters: a is the left operand, so with a = 10, b = 3 and subtract true the line is "10
        /// - 3". Null inputs return null, and so does any exception, which is reported through
        /// App.ShowDebugError.
        /// </summary>
        internal async Task<object?> AddSubtractValuesAsync(object a, object b, bool subtract) {
            if (a is null || b is null)
                return null;
            var numberFormat = new NumberFormatParameters() {
                Target = FormatTarget.Reuse,
                NumberResultFormat = NumberFormat.Decimal,
            };
            try {
                var line = CalcModel.Instance.GetValueAsText(a, numberFormat)
                         + (subtract ? " - " : " + ")
                         + CalcModel.Instance.GetValueAsText(b, numberFormat);

                return CalcModel.Instance.CalculateExpression(line);
            } catch (Exception ex) {
                App.ShowDebugError(ex);
                return null;
            }
        }

        /// <summary>
        /// The view shows the information. This command only forwards a non-null item through
        /// FunctionInfoDisplay.
        /// </summary>
        [RelayCommand]
        private void FunctionInfo(FunctionItem? item) {
            if (item is null)
                return;
            FunctionInfoDisplay?.Invoke(this, new FunctionInfoEventArgs(item));
        }

        /// <summary>
        /// With InsertFullFunction on, the composed name is inserted as it is. Otherwise only
        /// "Name(" is inserted, with the third flag set, as EnterText does for function buttons.
        /// </summary>
        [RelayCommand]
        private void InsertFunction(FunctionItem? item) {
            if (item is null)
                return;
            if (AppOptions.InsertFullFunction)
                InsertTextRequested?.Invoke(this, new InsertTextRequestedArgs(item.ComposedName, false, false));
            else
                InsertTextRequested?.Invoke(this, new InsertTextRequestedArgs($"{item.Name}(", false, true));
        }

        /// <summary>
        /// Goes through the SideMenuShown setter, so the SideMenuVisibility event and the burger
        /// icon update both happen.
        /// </summary>
        [RelayCommand]
        private void ClosePanel() {
            SideMenuShown = false;
        }

        /// <summary>
        /// The toolkit drops the Async suffix, so this becomes AutoCopyResultCommand. The save task
        /// is returned so the async command tracks it. It only sets the action; turning auto-copy
        /// on is AutoCopyEnabled's job.
        /// </summary>
        [RelayCommand]
        private Task AutoCopyResultAsync() {
            AppOptions.AutoCopyAction = ResultAction.Result;
            OnPropertyChanged(nameof(AutoCopyResultChecked));
            OnPropertyChanged(nameof(AutoCopyAllChecked));
            OnPropertyChanged(nameof(ButtonAutoCopyCaption));
            return App.SaveSettingsAsync();
        }

        /// <summary>
        /// Same as AutoCopyResultAsync, but for ResultAction.All, which makes CalculateAsync call
        /// CopyAllAsync.
        /// </summary>
        [RelayCommand]
        private Task AutoCopyAllAsync() {
            AppOptions.AutoCopyAction = ResultAction.All;
            OnPropertyChanged(nameof(AutoCopyResultChecked));
            OnPropertyChanged(nameof(AutoCopyAllChecked));
            OnPropertyChanged(nameof(ButtonAutoCopyCaption));
            return App.SaveSettingsAsync();
        }

        /// <summary>
        /// The XAML parameter is the signed size as text, for example "-2" for signed 2 bytes.
        /// Unparsable text or the current size returns a completed task with no change.
        /// FormatsUpdateNeeded is raised after the option is stored, so handlers read the new size.
        /// </summary>
        [RelayCommand]
        private Task FormatsSizeSelected(string? selectionName) {
            if (int.TryParse(selectionName, out int size) && AppOptions.FormatsNumberSize != size) {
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
                return App.SaveSettingsAsync();
            } else {
                return Task.CompletedTask;
            }
        }

        /// <summary>
        /// Enum.TryParse is case-sensitive here, so the parameter must match a SelectedLayout name
        /// such as "Scientific". ChangeLayout with applyExisting false then ignores the current
        /// layout.
        /// </summary>
        [RelayCommand]
        private void LayoutSelected(string? selectionName) {
            if (Enum.TryParse(selectionName, out SelectedLayout layout)) {
                ChangeLayout(layout, false);
            }
        }

        /// <summary>
        /// RecalculationNeeded fires only after DegreeFormat holds the new unit, so a handler that
        /// recalculates uses it. Choosing the current unit does nothing and saves nothing.
        /// </summary>
        [RelayCommand]
        private Task MenuItemAngleSelected(string? selectionName) {
            if (Enum.TryParse(selectionName, out AngleFormat angleFormat) && CalcOptions.DegreeFormat != angleFormat) {
                OnPropertyChanging(nameof(TrigonometrySelectorText));
                OnPropertyChanging(nameof(TrigonometryIsDegrees));
                OnPropertyChanging(nameof(TrigonometryIsRadians));
                CalcOptions.DegreeFormat = angleFormat;
                RecalculationNeeded?.Invoke(this, EventArgs.Empty);
                OnPropertyChanged(nameof(TrigonometrySelectorText));
                OnPropertyChanged(nameof(TrigonometryIsDegrees));
                OnPropertyChanged(nameof(TrigonometryIsRadians));
                return App.SaveSettingsAsync();
            } else {
                return Task.CompletedTask;
            }
        }

        /// <summary>
        /// Same pattern for the output number format. The format is stored before
        /// RecalculationNeeded, and the selector text and check flags are announced around the
        /// change.
        /// </summary>
        [RelayCommand]
        private Task MenuItemFormatSelected(string? selectionName) {
            if (Enum.TryParse(selectionName, out NumberFormat resultFormat) 
            && AppOptions.NumberResultFormat != resultFormat) {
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
                AppOptions.NumberResultFormat = resultFormat;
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
                return App.SaveSettingsAsync();
            } else {
                return Task.CompletedTask;
            }
        }

        /// <summary>
        /// Cells 0 to 9 only. The variable name is "mc" followed by the parameter string, for
        /// example "4" gives mc4. Clearing stores 0 rather than deleting the variable.
        /// </summary>
        [RelayCommand]
        private void MemoryClear(string? cellIndexStr) {
            int cellIndex = -1;
            if (int.TryParse(cellIndexStr, out cellIndex) && cellIndex >= 0 && cellIndex <= 9) {
                CalcModel.Instance.SetVariable("mc"+cellIndexStr, 0);
            }
        }

        /// <summary>
        /// Stores the last result as it is into the mc cell. With no result yet, an error box is
        /// shown and awaited instead.
        /// </summary>
        [RelayCommand]
        private async Task MemorySet(string? cellIndexStr) {
            int cellIndex = -1;
            if (int.TryParse(cellIndexStr, out cellIndex) && cellIndex >= 0 && cellIndex <= 9) {
                if (CalcModel.Instance.LastResult is not null)
                    CalcModel.Instance.SetVariable("mc"+cellIndexStr, CalcModel.Instance.LastResult);
                else
                    await App.ShowMessageBoxAsync(
                        App.AppName,
                        Strings.message_NoResultToStore,
                        ButtonEnum.Ok,
                        MsBox.Avalonia.Enums.Icon.Error);
            }
        }

        /// <summary>
        /// Formats the stored value for reuse in the current output format and asks the view to
        /// insert it. A missing variable or empty text inserts nothing.
        /// </summary>
        [RelayCommand]
        private void MemoryRead(string? cellIndexStr) {
            int cellIndex = -1;
            if (int.TryParse(cellIndexStr, out cellIndex) && cellIndex >= 0 && cellIndex <= 9) {
                var value = CalcModel.Instance.GetVariable("mc"+cellIndexStr);
                if (value is not null) {
                    var resultText = CalcModel.Instance.GetValueAsText(value, new NumberFormatParameters() {
                        Target = FormatTarget.Reuse,
                        NumberResultFormat = AppOptions.NumberResultFormat
                    });
                    if (!string.IsNullOrEmpty(resultText))
                        InsertTextRequested?.Invoke(this, new InsertTextRequestedArgs(resultText, false, false));
                }
            }
        }

        /// <summary>
        /// The amend itself runs in the async void MemoryAmendCommand and is not awaited. This
        /// method awaits only the message box shown when there is no result.
        /// </summary>
        [RelayCommand]
        private async Task MemoryPlus(string? cellIndexStr) {
            const bool subtract = false;
            int cellIndex = -1;
            if (int.TryParse(cellIndexStr, out cellIndex) && cellIndex >= 0 && cellIndex <= 9) {
                if (CalcModel.Instance.LastResult is not null)
                    MemoryAmendCommand(cellIndex, CalcModel.Instance.LastResult, subtract);
                else
                    await App.ShowMessageBoxAsync(
                        App.AppName,
                        Strings.message_NoResultToStore,
                        ButtonEnum.Ok,
                        MsBox.Avalonia.Enums.Icon.Error);
            }
        }

        /// <summary>
        /// Identical to MemoryPlus except that subtract is true, so the cell becomes old value
        /// minus last result.
        /// </summary>
        [RelayCommand]
        private async Task MemoryMinus(string? cellIndexStr) {
            const bool subtract = true;
            int cellIndex = -1;
            if (int.TryParse(cellIndexStr, out cellIndex) && cellIndex >= 0 && cellIndex <= 9) {
                if (CalcModel.Instance.LastResult is not null)
                    MemoryAmendCommand(cellIndex, CalcModel.Instance.LastResult, subtract);
                else
                    await App.ShowMessageBoxAsync(
                        App.AppName,
                        Strings.message_NoResultToStore,
                        ButtonEnum.Ok,
                        MsBox.Avalonia.Enums.Icon.Error);
            }
        }

        /// <summary>
        /// Builds the cell variable name from the index, for example 7 gives "mc7", and hands off
        /// to the name-based overload.
        /// </summary>
        private void MemoryAmendCommand(int cellIndex, object? value, bool subtract) {
            const string defaultVarName = "mc";
            string varName = defaultVarName + cellIndex.ToString();
            MemoryAmendCommand(varName, value, subtract);
        }

        /// <summary>
        /// async void, so every failure is caught here. Each rejection posts a message box to the
        /// UI thread and returns without changing the variable. The checks run in order: null
        /// value, BigInteger mixed with floating point, strings or chars, then incompatible type
        /// pairs.
        /// </summary>
        private async void MemoryAmendCommand(string? varName, object? value, bool subtract) {
            try {
                if (value is null) {
                    Dispatcher.UIThread.Post(async () => {
                        await App.ShowMessageBoxAsync(
                            App.AppName,
                            Strings.message_NotAValue,
                            ButtonEnum.Ok,
                            MsBox.Avalonia.Enums.Icon.Error);
                     });
                    return;
                }
                // A missing variable counts as 0, so the first M+ of 5 on an empty cell evaluates
                // "0 + 5".
                var oldValue = CalcModel.Instance.GetVariable(varName) ?? 0;

                bool valueIsNum = MathHelper.IsBoxedNumber(value);
                bool oldValueIsNum = MathHelper.IsBoxedNumber(oldValue);
                bool valueIsFp = MathHelper.IsBoxedFloatingNumber(value);
                bool oldValueIsFp = MathHelper.IsBoxedFloatingNumber(oldValue);
                bool valueIsTime = value is DateTime || value is TimeSpan;
                bool oldValueIsTime = oldValue is DateTime || oldValue is TimeSpan;
                bool valueIsBigInt = value is BigInteger;
                bool oldValueIsBigInt = oldValue is BigInteger;

                // Arbitrary-size integers are not combined with floating-point values. For
                // example, a BigInteger cell plus a double result is rejected in either order.
                if (valueIsBigInt && oldValueIsFp
                || oldValueIsBigInt && valueIsFp) {
                    Dispatcher.UIThread.Post(async () => {
                        await App.ShowMessageBoxAsync(
                            App.AppName,
                            Strings.message_CannotAddSubtractBigIntAndFloat,
                            ButtonEnum.Ok,
                            MsBox.Avalonia.Enums.Icon.Error); 
                    });
                    return;
                }

                // Text values can't be added or subtracted, whichever side holds them.
                if (oldValue is string || oldValue is char || value is string || value is char) {
                    Dispatcher.UIThread.Post(async () => {
                        await App.ShowMessageBoxAsync(
                            App.AppName,
                            Strings.message_CannotAddSubtractStringChar,
                            ButtonEnum.Ok,
                            MsBox.Avalonia.Enums.Icon.Error);
                    });
                    return;
                }

                // Rejected pairs: a percent with a number, time or BigInteger; a DateTime or
                // TimeSpan with a number or BigInteger; and two DateTimes when adding. Two
                // DateTimes may still be subtracted, and two percents pass.
                if (oldValue is Percent && (valueIsNum || valueIsTime || valueIsBigInt)
                || value is Percent && (oldValueIsNum || oldValueIsTime || oldValueIsBigInt)
                || oldValueIsTime && (valueIsNum || valueIsBigInt)
                || valueIsTime && (oldValueIsNum || oldValueIsBigInt)
                || value is DateTime && oldValue is DateTime && !subtract) {
                    Dispatcher.UIThread.Post(async () => {
                        await App.ShowMessageBoxAsync(
                            App.AppName,
                            Strings.message_CannotAddSubtractIncompatibleTypes,
                            ButtonEnum.Ok,
                            MsBox.Avalonia.Enums.Icon.Error);
                    });
                    return;
                }
                // The pattern match skips a null result, so a failed evaluation leaves the
                // variable as it was.
                if (await AddSubtractValuesAsync(oldValue, value, subtract) is object newValue)
                    CalcModel.Instance.SetVariable(varName, newValue);
            } catch (Exception ex) {
                App.ShowDebugError(ex);
            }
        }

        /// <summary>
        /// Uses the button's Payload if it has one, otherwise its string Content. Function text
        /// gets a trailing "(", and the function check comes first, so functions are never
        /// space-padded. Operators marked WrapWithSpaces become, for example, " mod ".
        /// </summary>
        [RelayCommand]
        public void EnterText(CalcButton? sender) {
            if (sender is null)
                return;
            string? text = sender.Payload;
            if (string.IsNullOrEmpty(text))
                text = sender.Content as string;
            if (!string.IsNullOrEmpty(text)) {
                if (sender.IsFunction)
                    text += "("; // In case function actually takes one argument
                else if (sender.WrapWithSpaces)
                    text = $" {text} ";
                InsertTextRequested?.Invoke(this,
                    new InsertTextRequestedArgs(text, false, sender.IsFunction || sender.WrapSelection));
            }
        }

        [RelayCommand]
        private void TabSelectionChanged(int newIndex) {
        }

        /// <summary>
        /// The generated SelectedTabIndex setter calls this after a real change, and it forwards
        /// the new index to the generated TabSelectionChangedCommand.
        /// </summary>
        partial void OnSelectedTabIndexChanged(int value) {
            TabSelectionChangedCommand.Execute(value);
        }

        /// <summary>
        /// With intermediate true, only the evaluation runs. A final calculation also checks for
        /// updates on desktop, runs auto-copy, and records history. The return value is the model's
        /// success flag.
        /// </summary>
        public async Task<bool> CalculateAsync(bool intermediate) {
            if (Utils.IsDesktop && !intermediate)
                App.CheckForUpdates(false, false);
            // Options are pushed before every evaluation because they depend on the current
            // layout. Note the mappings: C-style assignments turn on DefinedVariablesOnly, and
            // string concatenation is disabled unless the layout uses symbols for binary
            // operators.
            CalcModel.Instance.SetOption(ExpressionOptions.DefinedVariablesOnly, CalcOptions.UseCStyleAssignments);
            CalcModel.Instance.SetOption(ExpressionOptions.UseTernaryLogic, CalcOptions.UseTernaryLogic);
            CalcModel.Instance.SetOption(ExpressionOptions.DecimalAsDefault, CurrentViewModel.UseDecimalAsDefault);
            CalcModel.Instance.SetOption(ExpressionOptions.NoStringConcatenation, !CurrentViewModel.UseSymbolsForBinaryOps);
            CalcModel.Instance.SetAdvancedOption(AdvExpressionOptions.NormalizePercent, CurrentViewModel.CalculatePercent);
            CalcModel.Instance.SetAdvancedOption(AdvExpressionOptions.EnableComplexNumbers, CalcOptions.UseComplexNumbers);
            CalcModel.Instance.FixedDotAsDecimalSeparator = CurrentViewModel.FixedDotAsNumberSeparator;
            bool calcSuccess = await CalcModel.Instance.CalculateExpression(intermediate);
            // Auto-copy and history run only for a successful final calculation, so failed or
            // intermediate evaluations leave both alone.
            if (calcSuccess && !intermediate) {
                if (AppOptions.AutoCopyEnabled)
                    switch (AppOptions.AutoCopyAction) {
                        case ResultAction.Result:
                            await CopyResultAsync();
                            break;
                        case ResultAction.All:
                            await CopyAllAsync();
                            break;
                        default:
                            break;
                    }
                // History text uses the history value format with the current output format.
                // displayResult starts as the same text and may gain the other base in
                // parentheses.
                string? resultText = CalcModel.Instance.GetLastResultAsText(new NumberFormatParameters() {
                    Target = AppOptions.HistoryValueFormat,
                    NumberResultFormat = AppOptions.NumberResultFormat
                }) ?? string.Empty;
                var displayResult = resultText;
                if (AppOptions.TrackHistory) {
                    string? hexResultText = null;
                    string? decimalResultText = null;
                    // With the option on, a decimal result that can be shown in hex gets the hex
                    // text appended, for example "255" becomes "255 ( " + hex text + " ) ". A
                    // non-decimal result gets its decimal text appended. A decimal result that
                    // can't be shown in hex gets nothing extra.
                    if(AppOptions.ShowHexOrDecResultInHistory)
                        if(AppOptions.NumberResultFormat == NumberFormat.Decimal
                        && CalcModel.Instance.CanRepresentAsHex(CalcModel.Instance.LastResult)) {
                            hexResultText = CalcModel.Instance.GetLastResultAsText(new NumberFormatParameters() {
                                Target = AppOptions.HistoryValueFormat,
                                NumberResultFormat = NumberFormat.Hex
                            });
                            // Include hex along with decimal in history if it's possible to represent decimal value in hex.
                            if(!string.IsNullOrEmpty(hexResultText))
                                displayResult += $" ( {hexResultText} ) ";
                        } else if (AppOptions.NumberResultFormat != NumberFormat.Decimal) {
                            decimalResultText = CalcModel.Instance.GetLastResultAsText(new NumberFormatParameters() {
                                Target = AppOptions.HistoryValueFormat,
                                NumberResultFormat = NumberFormat.Decimal
                            });
                            if(!string.IsNullOrEmpty(decimalResultText))
                                displayResult += $" ( {decimalResultText} ) ";
                        }
                    // Result is formatted for reuse with default number settings, so reinserting
                    // it gives parsable text. RenderedResult keeps the history rendering without
                    // the extra base. Inserting at 0 keeps the newest entry first.
                    HistoryItems.Insert(0, new HistoryItem() {
                        Expression = CalcModel.Instance.UserExpression,
                        Result = CalcModel.Instance.GetLastResultAsText(new NumberFormatParameters() {
                            Target = FormatTarget.Reuse,
                        }) ?? string.Empty,
                        RenderedResult = resultText,
                        DisplayResult = displayResult,
                    });
                    // With SaveHistory on, the whole list is rewritten after every final
                    // calculation.
                    if (AppOptions.SaveHistory)
                        await SaveHistoryAsync();
                }
                OnPropertyChanged(nameof(ResultPresent));
            }
            return calcSuccess;
        }

        /// <summary>
        /// Copies the last result in clipboard format and the current output format. If there is no
        /// result, or it formats to empty text, the translated "no result" message itself is copied
        /// instead.
        /// </summary>
        public Task CopyResultAsync() {
            string clipboardText = string.Empty;
            if (CalcModel.Instance.LastResult is not null)
                clipboardText = CalcModel.Instance.GetLastResultAsText(new NumberFormatParameters() {
                    Target = FormatTarget.Clipboard,
                    NumberResultFormat = AppOptions.NumberResultFormat
                }) ?? string.Empty;
            if (string.IsNullOrEmpty(clipboardText))
                clipboardText = Strings.message_NoResult;
            return CopyToClipboardAsync(clipboardText);
        }

        /// <summary>
        /// Copies "expression = result", with the expression trimmed. An empty expression copies
        /// only the result text. If both are empty, an information box is posted and a completed
        /// task is returned.
        /// </summary>
        public Task CopyAllAsync() {
            var expressionText = CalcModel.Instance.UserExpression;
            var resultText = CalcModel.Instance.GetLastResultAsText(new NumberFormatParameters() {
                Target = FormatTarget.Clipboard,
            }) ?? string.Empty;
            if (!string.IsNullOrEmpty(expressionText))
                expressionText = $"{expressionText.Trim()} = {resultText}";
            else
                expressionText = resultText;
            if (!string.IsNullOrEmpty(expressionText))
                return CopyToClipboardAsync(expressionText);
            else
                Dispatcher.UIThread.Post(async () => {
                    await App.ShowMessageBoxAsync(
                        App.AppName,
                        Strings.message_NothingToCopy,
                        ButtonEnum.Ok,
                        MsBox.Avalonia.Enums.Icon.Info);
                });
            return Task.CompletedTask;
        }

        /// <summary>
        /// Uses the stored default insert action and passes Nothing, so the default is not changed.
        /// Any other MemoryInsertAction value inserts nothing.
        /// </summary>
        [RelayCommand]
        private async Task MemoryInsert(MemoryItem? item) {
            if (item is null)
                return;
            switch (AppOptions.MemoryInsertAction) {
                case MemoryAction.Name:
                    await MemoryInsertAndUpdateOptionAsync(item.Name, false, MemoryAction.Nothing);
                    break;
                case MemoryAction.Value:
                    await MemoryInsertAndUpdateOptionAsync(item.InsertValue, false, MemoryAction.Nothing);
                    break;
            }
        }

        /// <summary>
        /// The explicit menu command inserts the name and also makes Name the new default. The
        /// internal overload below lets callers choose whether the default changes.
        /// </summary>
        [RelayCommand]
        private Task MemoryInsertName(MemoryItem? item) {
            return item is null ? Task.CompletedTask : MemoryInsertAndUpdateOptionAsync(item.Name, false, MemoryAction.Name);
        }

        internal Task MemoryInsertName(MemoryItem? item, bool updateDefault) {
            return item is null ? Task.CompletedTask : MemoryInsertAndUpdateOptionAsync(item.Name, false, updateDefault ? MemoryAction.Name : MemoryAction.Nothing);
        }

        /// <summary>
        /// Inserts the item's InsertValue text and makes Value the default insert action.
        /// </summary>
        [RelayCommand]
        private Task MemoryInsertValue(MemoryItem? item) {
            return item is null ? Task.CompletedTask : MemoryInsertAndUpdateOptionAsync(item.InsertValue, false, MemoryAction.Value);
        }

        internal Task MemoryInsertValue(MemoryItem? item, bool updateDefault) {
            return item is null ? Task.CompletedTask : MemoryInsertAndUpdateOptionAsync(item.InsertValue, false, updateDefault ? MemoryAction.Value : MemoryAction.Nothing);
        }

        /// <summary>
        /// Insertion happens first and always. The option is written, announced and saved only when
        /// it is a real action that differs from the stored one. Otherwise a completed task is
        /// returned.
        /// </summary>
        private Task MemoryInsertAndUpdateOptionAsync(string text, bool shouldEncloseInParens, MemoryAction option, CancellationToken cancellationToken = default) {
            InsertTextRequested?.Invoke(this, new InsertTextRequestedArgs(text, shouldEncloseInParens, false));
            if (option != MemoryAction.Nothing && option != AppOptions.MemoryInsertAction) {
                OnPropertyChanging(nameof(MemoryInsertNameChecked));
                OnPropertyChanging(nameof(MemoryInsertValueChecked));
                AppOptions.MemoryInsertAction = option;
                OnPropertyChanged(nameof(MemoryInsertNameChecked));
                OnPropertyChanged(nameof(MemoryInsertValueChecked));
                return App.SaveSettingsAsync();
            } else {
                return Task.CompletedTask;
            }
        }
        
        /// <summary>
        /// Copy counterpart of MemoryInsert, using the stored MemoryCopyAction and leaving it
        /// unchanged.
        /// </summary>
        [RelayCommand]
        private async Task MemoryCopy(MemoryItem? item) {
            if (item is null)
                return;
            switch (AppOptions.MemoryCopyAction) {
                case MemoryAction.Name:
                    await MemoryCopyAndUpdateOptionAsync(item.Name, false, MemoryAction.Nothing);
                    break;
                case MemoryAction.Value:
                    await MemoryCopyAndUpdateOptionAsync(item.CopyValue, false, MemoryAction.Nothing);
                    break;
            }
        }

        /// <summary>
        /// Copying through the explicit menu entries makes that choice the default copy action.
        /// </summary>
        [RelayCommand]
        private Task MemoryCopyName(MemoryItem? item) {
            return item is null ? Task.CompletedTask : MemoryCopyAndUpdateOptionAsync(item.Name, false, MemoryAction.Name);
        }

        internal Task MemoryCopyName(MemoryItem? item, bool updateDefault) {
            return item is null ? Task.CompletedTask : MemoryCopyAndUpdateOptionAsync(item.Name, false, updateDefault ? MemoryAction.Name : MemoryAction.Nothing);
        }

        [RelayCommand]
        private Task MemoryCopyValue(MemoryItem? item) {
            return item is null ? Task.CompletedTask : MemoryCopyAndUpdateOptionAsync(item.CopyValue, false, MemoryAction.Value);
        }

        internal Task MemoryCopyValue(MemoryItem? item, bool updateDefault) {
            return item is null ? Task.CompletedTask : MemoryCopyAndUpdateOptionAsync(item.CopyValue, false, updateDefault ? MemoryAction.Value : MemoryAction.Nothing);
        }

        /// <summary>
        /// The clipboard write is awaited before the default changes, so a copy that throws leaves
        /// the option untouched.
        /// </summary>
        private async Task MemoryCopyAndUpdateOptionAsync(string text, bool shouldEncloseInParens, MemoryAction option, CancellationToken cancellationToken = default) {
            await CopyToClipboardAsync(text);
            if (option != MemoryAction.Nothing && option != AppOptions.MemoryCopyAction) {
                OnPropertyChanging(nameof(MemoryCopyNameChecked));
                OnPropertyChanging(nameof(MemoryCopyValueChecked));
                AppOptions.MemoryCopyAction = option;
                OnPropertyChanged(nameof(MemoryCopyNameChecked));
                OnPropertyChanged(nameof(MemoryCopyValueChecked));
                await App.SaveSettingsAsync();
            }
            return;
        }

        /// <summary>
        /// The deletion is posted to the UI thread, so the variable is removed after the current UI
        /// work completes, not before this method returns.
        /// </summary>
        [RelayCommand]
        private void MemoryItemDelete(MemoryItem? item) {
            if (item is null)
                return;
            Dispatcher.UIThread.Post(() => CalcModel.Instance.DeleteVariable(item.Name));
        }

        /// <summary>
        /// Adds the last result to the item's variable through MemoryAmendCommand. With no result,
        /// that method shows the "not a value" message.
        /// </summary>
        [RelayCommand]
        private void MemoryItemAdd(MemoryItem? item) {
            if (item is null)
                return;
            MemoryAmendCommand(item.Name, LastResult, false);
        }

        /// <summary>
        /// Same as MemoryItemAdd with subtract true: the variable becomes its old value minus the
        /// last result.
        /// </summary>
        [RelayCommand]
        private void MemoryItemSubtract(MemoryItem? item) {
            if (item is null)
                return;

            MemoryAmendCommand(item.Name, LastResult, true);
        }

        /// <summary>
        /// Uses the stored reuse action without changing it. Both the expression and the result are
        /// inserted with the enclose-in-parentheses flag set here, while the explicit
        /// HistoryReuseResult variants pass false. Other action values insert nothing.
        /// </summary>
        [RelayCommand]
        private Task HistoryReuseAsync(HistoryItem? item, CancellationToken cancellationToken = default) {
            if (item is null)
                return Task.CompletedTask;
            switch (AppOptions.HistoryReuseAction) {
                case ResultAction.Expression:
                    return HistoryReuseAndUpdateOptionAsync(item.Expression, true, ResultAction.Nothing, cancellationToken);
                case ResultAction.Result:
                    return HistoryReuseAndUpdateOptionAsync(item.Result, true, ResultAction.Nothing, cancellationToken);
                default:
                    return Task.CompletedTask;
            }
        }

        [RelayCommand]
        private Task HistoryReuseExpressionAsync(HistoryItem? item, CancellationToken cancellationToken = default) {
            return item is null ? Task.CompletedTask : HistoryReuseAndUpdateOptionAsync(item.Expression, true, ResultAction.Expression, cancellationToken);
        }

        internal Task HistoryReuseExpressionAsync(HistoryItem? item, bool updateDefault, CancellationToken cancellationToken = default) {
            return item is null ? Task.CompletedTask : HistoryReuseAndUpdateOptionAsync(item.Expression, true, updateDefault ? ResultAction.Expression : ResultAction.Nothing, cancellationToken);
        }

        [RelayCommand]
        private Task HistoryReuseResultAsync(HistoryItem? item, CancellationToken cancellationToken = default) {
            return item is null ? Task.CompletedTask : HistoryReuseAndUpdateOptionAsync(item.Result, false, ResultAction.Result, cancellationToken);
        }

        internal Task HistoryReuseResultAsync(HistoryItem? item, bool updateDefault, CancellationToken cancellationToken = default) {
            return item is null ? Task.CompletedTask : HistoryReuseAndUpdateOptionAsync(item.Result, false, updateDefault ? ResultAction.Result : ResultAction.Nothing, cancellationToken);
        }

        /// <summary>
        /// With the Result action the rendered result is copied, without the extra base that
        /// DisplayResult may carry. With All, the item's FullExpression is copied.
        /// </summary>
        [RelayCommand]
        private Task HistoryCopy(HistoryItem? item) {
            if (item is null)
                return Task.CompletedTask;
            switch (AppOptions.HistoryCopyAction) {
                case ResultAction.Expression:
                    return HistoryCopyAndUpdateCopyOptionAsync(item.Expression, ResultAction.Nothing);
                case ResultAction.Result:
                    return HistoryCopyAndUpdateCopyOptionAsync(item.RenderedResult, ResultAction.Nothing);
                case ResultAction.All:
                    return HistoryCopyAndUpdateCopyOptionAsync(item.FullExpression, ResultAction.Nothing);
                default:
                    return Task.CompletedTask;
            }
        }

        /// <summary>
        /// Each explicit copy command also stores its action as the new default, which updates the
        /// check marks.
        /// </summary>
        [RelayCommand]
        private Task HistoryCopyExpression(HistoryItem? item) {
            return item is null ? Task.CompletedTask : HistoryCopyAndUpdateCopyOptionAsync(item.Expression, ResultAction.Expression);
        }

        internal Task HistoryCopyExpression(HistoryItem? item, bool updateDefault) {
            return item is null ? Task.CompletedTask : HistoryCopyAndUpdateCopyOptionAsync(item.Expression, updateDefault ? ResultAction.Expression : ResultAction.Nothing);
        }

        [RelayCommand]
        private Task HistoryCopyResult(HistoryItem? item) {
            return item is null ? Task.CompletedTask : HistoryCopyAndUpdateCopyOptionAsync(item.RenderedResult, ResultAction.Result);
        }

        internal Task HistoryCopyResult(HistoryItem? item, bool updateDefault) {
            return item is null ? Task.CompletedTask : HistoryCopyAndUpdateCopyOptionAsync(item.RenderedResult, updateDefault ? ResultAction.Result : ResultAction.Nothing);
        }

        [RelayCommand]
        private Task HistoryCopyAll(HistoryItem? item) {
            return item is null ? Task.CompletedTask : HistoryCopyAndUpdateCopyOptionAsync(item.FullExpression, ResultAction.All);
        }

        /// <summary>
        /// Removal is posted to the UI thread, like memory deletion, so it happens after the
        /// current UI work.
        /// </summary>
        [RelayCommand]
        private void HistoryItemDelete(HistoryItem? item) {
            if (item is null)
                return;
            Dispatcher.UIThread.Post(() => HistoryItems.Remove(item));
        }

        /// <summary>
        /// The view edits the comment. NotifyHistoryItemChanged is what saves the changed list
        /// afterwards.
        /// </summary>
        [RelayCommand]
        private void HistoryItemComment(HistoryItem? item) {
            if (item is null)
                return;
            EditHistoryComment?.Invoke(this, new EditHistoryCommentEventArgs(item));
        }

        /// <summary>
        /// The text is copied first. The default copy action changes, and settings are saved, only
        /// for a real action that differs from the stored one.
        /// </summary>
        private async Task HistoryCopyAndUpdateCopyOptionAsync(string text, ResultAction option, CancellationToken cancellationToken = default) {
            await CopyToClipboardAsync(text);
            if (option != ResultAction.Nothing && AppOptions.HistoryCopyAction != option) {
                OnPropertyChanging(nameof(HistoryCopyExpressionChecked));
                OnPropertyChanging(nameof(HistoryCopyResultChecked));
                OnPropertyChanging(nameof(HistoryCopyAllChecked));
                AppOptions.HistoryCopyAction = option;
                OnPropertyChanged(nameof(HistoryCopyExpressionChecked));
                OnPropertyChanged(nameof(HistoryCopyResultChecked));
                OnPropertyChanged(nameof(HistoryCopyAllChecked));
                await App.SaveSettingsAsync();
            }
            return;
        }

        /// <summary>
        /// Raises the insertion, then updates the default reuse action under the same rule as the
        /// copy helper. It returns the save task, or a completed task when nothing changed.
        /// </summary>
        private Task HistoryReuseAndUpdateOptionAsync(string text, bool shouldEncloseInParens, ResultAction option, CancellationToken cancellationToken = default) {
            InsertTextRequested?.Invoke(this, new InsertTextRequestedArgs(text, shouldEncloseInParens, false));
            if (option != ResultAction.Nothing && AppOptions.HistoryReuseAction != option) {
                OnPropertyChanging(nameof(HistoryReuseExpressionChecked));
                OnPropertyChanging(nameof(HistoryReuseResultChecked));
                AppOptions.HistoryReuseAction = option;
                OnPropertyChanged(nameof(HistoryReuseExpressionChecked));
                OnPropertyChanged(nameof(HistoryReuseResultChecked));
                return App.SaveSettingsAsync();
            } else {
                return Task.CompletedTask;
            }
        }

        /// <summary>
        /// Without a clipboard service, an error box is posted and the method returns without
        /// waiting for it. Otherwise the text is set and a toast is shown when a toast service
        /// exists.
        /// </summary>
        internal async Task CopyToClipboardAsync(string text) {
            if (App.ClipboardService is null) {
                Dispatcher.UIThread.Post(async () => {
                    await App.ShowMessageBoxAsync(
                        App.AppName,
                        Strings.message_ClipboardNotAvailable,
                        ButtonEnum.Ok,
                        MsBox.Avalonia.Enums.Icon.Error);
                });
            } else {
                await App.ClipboardService.SetTextAsync(text);
                App.ToastService?.DisplayToast(Strings.capton_text_copied_to_clipboard);
            }
        }

        /// <summary>
        /// Non-desktop platforms always show the strip. On desktop the strip needs at least two
        /// tabs, and the functions tab is not counted. Example: memory and history in side panels
        /// with a formats layout gives keypad plus formats, a count of 2, so the strip shows;
        /// without formats the count is 1 and it hides.
        /// </summary>
        private bool GetShowTabStrip() {
            if (!Utils.IsDesktop)
                return true;
            // On desktop, show tabs if they are not accommodated by side panels
            int tabCount = 0;
            if (KeypadTabVisible)
                tabCount++;
            if (MemoryTabVisible)
                tabCount++;
            if (HistoryTabVisible)
                tabCount++;
            if (FormatsTabVisible)
                tabCount++;
            return tabCount > 1;
        }

        private string GetTrigonometrySelectorText(AngleFormat angleFormat, bool forMenu) {
            return angleFormat == AngleFormat.Radians
                       ? (forMenu ? Strings.caption_angle_format_radians : Strings.caption_angle_format_radians_short)
                       : (forMenu ? Strings.caption_angle_format_degrees : Strings.caption_angle_format_degrees_short);
        }

        /// <summary>
        /// The sign selects "±" (signed) or "+" (unsigned) for the short text, which is used by
        /// FormatsSizeSelectorText. Any size other than ±1, ±2, ±4 or ±8 yields an empty string.
        /// </summary>
        private string GetFormatsSizeSelectorText(int size, bool forMenu) {
            return size switch {
                -8 => forMenu ? Strings.caption_format_size_8s : @"±8",
                8 => forMenu ? Strings.caption_format_size_8u : @"+8",
                -4 => forMenu ? Strings.caption_format_size_8s : @"±4",
                4 => forMenu ? Strings.caption_format_size_4u : @"+4",
                -2 => forMenu ? Strings.caption_format_size_2s : @"±2",
                2 => forMenu ? Strings.caption_format_size_2u : @"+2",
                -1 => forMenu ? Strings.caption_format_size_1s : @"±1",
                1 => forMenu ? Strings.caption_format_size_1u : @"+1",

                _ => string.Empty,
            };
        }

        /// <summary>
        /// The long text is used for menu entries and the short text for the selector. An undefined
        /// layout value yields an empty string.
        /// </summary>
        private string GetLayoutSelectorText(SelectedLayout layout, bool forMenu) {
            return layout switch {
                SelectedLayout.Simple     => forMenu ? Strings.caption_selected_layout_simple    : Strings.caption_selected_layout_simple_short,
                SelectedLayout.Programmer => forMenu ? Strings.caption_selected_layout_programmers : Strings.caption_selected_layout_programmers_short,
                SelectedLayout.Scientific => forMenu ? Strings.caption_selected_layout_scientific : Strings.caption_selected_layout_scientific_short,
                SelectedLayout.Financial  => forMenu ? Strings.caption_selected_layout_financial  : Strings.caption_selected_layout_financial_short,
                SelectedLayout.Statistics => forMenu ? Strings.caption_selected_layout_statistics : Strings.caption_selected_layout_statistics_short,
                _ => string.Empty,
            };
        }

        /// <summary>
        /// Currency and percent use the current culture's symbols, so they follow the system locale
        /// rather than the translation files. Only the fixed-digit formats have a separate menu
        /// text, and an unlisted value shows "???".
        /// </summary>
        private string GetOutputSelectorText(NumberFormat value, bool forMenu) {
            return value switch {
                NumberFormat.Decimal    => Strings.caption_result_format_decimal_short,
                NumberFormat.Hex        => Strings.caption_result_format_hex_short,
                NumberFormat.Octal      => Strings.caption_result_format_oct_short,
                NumberFormat.Binary     => Strings.caption_result_format_bin_short,
                NumberFormat.Currency   => CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol,
                NumberFormat.Percent    => CultureInfo.CurrentCulture.NumberFormat.PercentSymbol,
                NumberFormat.Fixed      => Strings.caption_result_format_fixed_short,
                NumberFormat.Fixed0     => forMenu ? Strings.caption_result_format_fixed0 : Strings.caption_result_format_fixed0_short,
                NumberFormat.Fixed1     => forMenu ? Strings.caption_result_format_fixed1 : Strings.caption_result_format_fixed1_short,
                NumberFormat.Fixed2     => forMenu ? Strings.caption_result_format_fixed2 : Strings.caption_result_format_fixed2_short,
                NumberFormat.Fixed3     => forMenu ? Strings.caption_result_format_fixed3 : Strings.caption_result_format_fixed3_short,
                NumberFormat.Fixed4     => forMenu ? Strings.caption_result_format_fixed4 : Strings.caption_result_format_fixed4_short,
                NumberFormat.Fixed5     => forMenu ? Strings.caption_result_format_fixed5 : Strings.caption_result_format_fixed5_short,
                NumberFormat.Fixed6     => forMenu ? Strings.caption_result_format_fixed6 : Strings.caption_result_format_fixed6_short,
                _                       => "???",
            };
        }

        /// <summary>
        /// async void, so save errors are caught and reported here. The option is already changed
        /// and announced before the save starts.
        /// </summary>
        internal async void SetDefaultCopyAction(ResultAction action) {
            OnPropertyChanging(nameof(CopySelectionChecked));
            OnPropertyChanging(nameof(CopyResultChecked));
            OnPropertyChanging(nameof(CopyAllChecked));
            OnPropertyChanging(nameof(ButtonCopyCaption));
            AppOptions.CopyAction = action;
            OnPropertyChanged(nameof(CopySelectionChecked));
            OnPropertyChanged(nameof(CopyResultChecked));
            OnPropertyChanged(nameof(CopyAllChecked));
            OnPropertyChanged(nameof(ButtonCopyCaption));
            try {
                await App.SaveSettingsAsync();
            } catch (Exception ex) {
                App.ShowDebugError(ex);
            }
        }

        /// <summary>
        /// Any copy action other than Selection or Result gets the "all" caption.
        /// </summary>
        private string GetButtonCopyCaption()
            => AppOptions.CopyAction == ResultAction.Selection
                ? Strings.caption_action_menu_selection_button
                : AppOptions.CopyAction == ResultAction.Result
                    ? Strings.caption_action_menu_result_button
                    : Strings.caption_action_menu_all_button;

        /// <summary>
        /// Any auto-copy action other than Result gets the "all" caption.
        /// </summary>
        private string GetButtonAutoCopyCaption()
            => AppOptions.AutoCopyAction == ResultAction.Result
                    ? Strings.caption_action_menu_result_button
                    : Strings.caption_action_menu_all_button;

        /// <summary>
        /// Mobile shows only the tip. Desktop adds the shortcut text, with the macOS variant chosen
        /// by OperatingSystem.IsMacOS.
        /// </summary>
        private string GetButtonClearHint()
            => IsMobile
                ? $"{Strings.caption_tip_clear_editor.CurrentValue}"
                : OperatingSystem.IsMacOS()
                    ? $"{Strings.caption_tip_clear_editor.CurrentValue} (Opt-Shift-Del)"
                    : $"{Strings.caption_tip_clear_editor.CurrentValue} (Ctrl-Shift-Del)";

        /// <summary>
        /// The selected tab always uses a fixed active asset. Otherwise the icon comes from the
        /// theme resource for the current ActualThemeVariant. A missing application or resource, or
        /// a resource that is not a string, yields an empty string.
        /// </summary>
        private string GetTabKeypadSvgUri() {
            var app = Avalonia.Application.Current;
            if (app is not null) {
                if (SelectedTabIndex == TabIndexKeypad)
                    return "avares://QuadaRen/Assets/tab_keypad_active.svg";
                else if (app.Resources.TryGetResource("KeypadGlyphUri",
                                                      app.ActualThemeVariant,
                                                      out var uri)
                && uri is string svgUri)
                    return svgUri;
            }
            return string.Empty;
        }

        /// <summary>
        /// Same as the keypad tab icon, using the memory tab index and the "MemoryGlyphUri"
        /// resource.
        /// </summary>
        private string GetTabMemorySvgUri() {
            var app = Avalonia.Application.Current;
            if (app is not null) {
                if (SelectedTabIndex == TabIndexMemory)
                    return "avares://QuadaRen/Assets/tab_memory_active.svg";
                else if (app.Resources.TryGetResource("MemoryGlyphUri",
                                                      app.ActualThemeVariant,
                                                      out var uri)
                && uri is string svgUri)
                    return svgUri;
            }
            return string.Empty;
        }

        /// <summary>
        /// Same pattern for the history tab.
        /// </summary>
        private string GetTabHistorySvgUri() {
            var app = Avalonia.Application.Current;
            if (app is not null) {
                if (SelectedTabIndex == TabIndexHistory)
                    return "avares://QuadaRen/Assets/tab_history_active.svg";
                else if (app.Resources.TryGetResource("HistoryGlyphUri",
                                                      app.ActualThemeVariant,
                                                      out var uri)
                && uri is string svgUri)
                    return svgUri;
            }
            return string.Empty;
        }

        /// <summary>
        /// Same pattern for the formats tab.
        /// </summary>
        private string GetTabFormatsSvgUri() {
            var app = Avalonia.Application.Current;
            if (app is not null) {
                if (SelectedTabIndex == TabIndexFormats)
                    return "avares://QuadaRen/Assets/tab_formats_active.svg";
                else if (app.Resources.TryGetResource("FormatsGlyphUri",
                                                      app.ActualThemeVariant,
                                                      out var uri)
                && uri is string svgUri)
                    return svgUri;
            }
            return string.Empty;
        }

        /// <summary>
        /// Same pattern for the functions tab.
        /// </summary>
        private string GetTabFunctionsSvgUri() {
            var app = Avalonia.Application.Current;
            if (app is not null) {
                if (SelectedTabIndex == TabIndexFunctions)
                    return "avares://QuadaRen/Assets/tab_functions_active.svg";
                else if (app.Resources.TryGetResource("FunctionsGlyphUri",
                                                      app.ActualThemeVariant,
                                                      out var uri)
                && uri is string svgUri)
                    return svgUri;
            }
            return string.Empty;
        }

        /// <summary>
        /// The plain glyph getters from here on only look up their resource key for the current
        /// theme variant, and return an empty string when the key is missing or not a string.
        /// </summary>
        private string GetSearchGlyphSvgUri() {
            var app = Avalonia.Application.Current;
            if (app is not null
            && app.Resources.TryGetResource("SearchGlyphUri",
                                          app.ActualThemeVariant,
                                          out var uri)
            && uri is string svgUri) {
                return svgUri;
            }
            return string.Empty;
        }

        private string GetCrossGlyphSvgUri() {
            var app = Avalonia.Application.Current;
            if (app is not null
            && app.Resources.TryGetResource("CrossGlyphUri",
                                          app.ActualThemeVariant,
                                          out var uri)
            && uri is string svgUri) {
                return svgUri;
            }
            return string.Empty;
        }

        private string GetPasteGlyphSvgUri() {
            var app = Avalonia.Application.Current;
            if (app is not null
            && app.Resources.TryGetResource("PasteGlyphUri",
                                          app.ActualThemeVariant,
                                          out var uri)
            && uri is string svgUri) {
                return svgUri;
            }
            return string.Empty;
        }

        private string GetBackspaceGlyphSvgUri() {
            var app = Avalonia.Application.Current;
            if (app is not null
            && app.Resources.TryGetResource("BackspaceGlyphUri",
                                          app.ActualThemeVariant,
                                          out var uri)
            && uri is string svgUri) {
                return svgUri;
            }
            return string.Empty;
        }

        private string GetKbdGlyphSvgUri() {
            var app = Avalonia.Application.Current;
            if (app is not null
            && app.Resources.TryGetResource("KbdGlyphUri",
                                          app.ActualThemeVariant,
                                          out var uri)
            && uri is string svgUri) {
                return svgUri;
            }
            return string.Empty;
        }

        /// <summary>
        /// The five memory button glyphs follow the same lookup, one resource key each.
        /// </summary>
        private string GetMemoryClearGlyphSvgUri() {
            var app = Avalonia.Application.Current;
            if (app is not null
            && app.Resources.TryGetResource("MemoryClearGlyphUri",
                                          app.ActualThemeVariant,
                                          out var uri)
            && uri is string svgUri) {
                return svgUri;
            }
            return string.Empty;
        }

        private string GetMemoryReadGlyphSvgUri() {
            var app = Avalonia.Application.Current;
            if (app is not null
            && app.Resources.TryGetResource("MemoryReadGlyphUri",
                                          app.ActualThemeVariant,
                                          out var uri)
            && uri is string svgUri) {
                return svgUri;
            }
            return string.Empty;
        }

        private string GetMemoryStoreGlyphSvgUri() {
            var app = Avalonia.Application.Current;
            if (app is not null
            && app.Resources.TryGetResource("MemoryStoreGlyphUri",
                                          app.ActualThemeVariant,
                                          out var uri)
            && uri is string svgUri) {
                return svgUri;
            }
            return string.Empty;
        }

        private string GetMemoryAddGlyphSvgUri() {
            var app = Avalonia.Application.Current;
            if (app is not null
            && app.Resources.TryGetResource("MemoryAddGlyphUri",
                                          app.ActualThemeVariant,
                                          out var uri)
            && uri is string svgUri) {
                return svgUri;
            }
            return string.Empty;
        }

        private string GetMemorySubGlyphSvgUri() {
            var app = Avalonia.Application.Current;
            if (app is not null
            && app.Resources.TryGetResource("MemorySubGlyphUri",
                                          app.ActualThemeVariant,
                                          out var uri)
            && uri is string svgUri) {
                return svgUri;
            }
            return string.Empty;
        }

        /// <summary>
        /// Shares the "MemoryGlyphUri" key with the inactive memory tab icon.
        /// </summary>
        private string GetMemorySvgUri() {
            var app = Avalonia.Application.Current;
            if (app is not null
            && app.Resources.TryGetResource("MemoryGlyphUri",
                                          app.ActualThemeVariant,
                                          out var uri)
            && uri is string svgUri) {
                return svgUri;
            }
            return string.Empty;
        }

        /// <summary>
        /// Shares the "HistoryGlyphUri" key with the inactive history tab icon.
        /// </summary>
        private string GetHistorySvgUri() {
            var app = Avalonia.Application.Current;
            if (app is not null
            && app.Resources.TryGetResource("HistoryGlyphUri",
                                          app.ActualThemeVariant,
                                          out var uri)
            && uri is string svgUri) {
                return svgUri;
            }
            return string.Empty;
        }

        /// <summary>
        /// The resource key depends on the side menu state, so SideMenuShown re-announces
        /// BurgerSvgUri. ThemeChanged does not include it.
        /// </summary>
        private string GetBurgerSvgUri() {
            var app = Avalonia.Application.Current;
            if (app is not null) {
                var resourceName = _sideMenuShown ? "BurgerMenuHideGlyphUri" : "BurgerMenuShowGlyphUri";
                if (app.Resources.TryGetResource(resourceName,
                                              app.ActualThemeVariant,
                                              out var uri)
                    && uri is string svgUri)
                    return svgUri;
            }
            return string.Empty;
        }

        /// <summary>
        /// Must run after settings are edited. applyExisting true makes ChangeLayout reapply, and
        /// save, even an unchanged layout.
        /// </summary>
        internal void UpdateAfterOptionsChange() {
            ChangeLayout(AppOptions.CurrentLayout, true);
            CalcModel.Instance.SetupHumaneDates();
            // Forget saved history if this option is off
            if (!AppOptions.SaveHistory || ClearHistoryNow)
                DeleteHistory();
            // Clear history UI
            if (ClearHistoryNow)
                HistoryItems.Clear();
            ClearHistoryNow = false;

            // Desktop only: applies a configured settings path and starts an update check if
            // update checks are enabled.
            if (Utils.IsDesktop) {
                if (!string.IsNullOrEmpty(App.SettingsPath))
                    Utils.SetSettingsPath(App.SettingsPath);
                if (AppOptions.CheckForUpdates)
                    App.CheckForUpdates(false, false);
            }
            if(Utils.IsMobile)
                OnPropertyChanged(nameof(KeyboardButtonVisible));
            // Options may have changed in any field, so every derived flag and caption is
            // re-announced here instead of tracking which option changed.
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
            // The language may have changed: texts computed from translations, and a new function list for HomeView to show.
            OnPropertyChanged(nameof(LayoutSelectorText));
            OnPropertyChanged(nameof(ButtonClearHint));
            // Rebuilds with visibility filtering so hidden functions drop out, then announces
            // HistoryItems and the functions tab flags.
            RebuildVisibleFunctionsList(true);
            OnPropertyChanged(nameof(HistoryItems));
            OnPropertyChanged(nameof(FunctionsTabVisible)); // Functions may not be visible under certain conditions
            OnPropertyChanged(nameof(FunctionsTabPanelVisible));
            // Called with null arguments only to re-announce every icon URI, which ThemeChanged
            // does without reading its arguments.
            ThemeChanged(null, null);
        }

        /// <summary>
        /// Both arguments are ignored, so it works as a plain refresh. It re-announces the tab
        /// icons and all plain glyph URIs.
        /// </summary>
        internal void ThemeChanged(object? sender, QuadaRenTheme? theme) {
            OnPropertyChanged(nameof(TabFormatsSvgUri)); // Icon URIs could change
            OnPropertyChanged(nameof(TabFunctionsSvgUri)); 
            OnPropertyChanged(nameof(TabMemorySvgUri));
            OnPropertyChanged(nameof(TabHistorySvgUri));
            OnPropertyChanged(nameof(TabKeypadSvgUri));
            OnPropertyChanged(nameof(SearchGlyphSvgUri));
            OnPropertyChanged(nameof(CrossGlyphSvgUri));
            OnPropertyChanged(nameof(PasteGlyphSvgUri));
            OnPropertyChanged(nameof(BackspaceGlyphSvgUri));
            OnPropertyChanged(nameof(KbdGlyphSvgUri));
            OnPropertyChanged(nameof(MemoryClearGlyphSvgUri));
            OnPropertyChanged(nameof(MemoryReadGlyphSvgUri));
            OnPropertyChanged(nameof(MemoryStoreGlyphSvgUri));
            OnPropertyChanged(nameof(MemoryAddGlyphSvgUri));
            OnPropertyChanged(nameof(MemorySubGlyphSvgUri));
            OnPropertyChanged(nameof(MemoryGlyphSvgUri));
            OnPropertyChanged(nameof(HistoryGlyphSvgUri));
        }

        /// <summary>
        /// Operations that need to be performed when memory >tab becomes visible or 
        /// invisible as the device orientation changes.
        /// </summary>
        internal void AnnounceTabVisibilityChange() {
            // The tab and side panel flags for memory and history all depend on SidePanelsVisible,
            // so all seven are re-announced together.
            OnPropertyChanged(nameof(SidePanelsVisible));
            OnPropertyChanged(nameof(MemoryTabVisible));
            OnPropertyChanged(nameof(MemoryTabPanelVisible));
            OnPropertyChanged(nameof(MemorySidePanelVisible));
            OnPropertyChanged(nameof(HistoryTabVisible));
            OnPropertyChanged(nameof(HistoryTabPanelVisible));
            OnPropertyChanged(nameof(HistorySidePanelVisible));
        }

        /// <summary>
        /// Memory and history tabs always give way to the keypad, whether or not their tabs are
        /// still visible. The functions tab gives way only when the function list is turned off.
        /// </summary>
        internal void SwitchTabToAvailable() {
            if (SelectedTabIndex == TabIndexMemory || SelectedTabIndex == TabIndexHistory)
                SelectedTabIndex = TabIndexKeypad;
            if (SelectedTabIndex == TabIndexFunctions && !QuadaRen.AppOptions.Instance.FunctionListVisible)
                SelectedTabIndex = TabIndexKeypad;
        }

        /// <summary>
        /// Not used in the browser. The directory is created when missing except on mobile. Loaded
        /// items are appended to HistoryItems rather than replacing it, and read or parse errors
        /// are reported and leave the list as far as it got.
        /// </summary>
        internal async Task LoadHistoryAsync() {
            if (Utils.IsBrowser)
                return;
            string path;
            var dir = Utils.GetApplicationDirectory();
            if (!Utils.IsMobile && !Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            path = Path.Combine(dir, "history.json");
            if (File.Exists(path)) {
                try {
                    var historyItems = JsonSerializer.Deserialize<ObservableCollection<HistoryItem>>(await File.ReadAllTextAsync(path));
                    if (historyItems is not null)
                        foreach (var item in historyItems)
                            HistoryItems.Add(item);
                } catch (Exception ex) {
                    App.ShowDebugError(ex);
                }
            }
        }

        /// <summary>
        /// Serializes the whole list with App.SaveOptions and overwrites history.json in the
        /// application directory. Write errors are reported, not thrown.
        /// </summary>
        internal async Task SaveHistoryAsync() {
            if (Utils.IsBrowser)
                return;
            var text = JsonSerializer.Serialize(HistoryItems, App.SaveOptions);
            string path;
            var dir = Utils.GetApplicationDirectory();
            if (!Utils.IsMobile && !Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            path = Path.Combine(dir, "history.json");
            try {
                await File.WriteAllTextAsync(path, text);
            } catch (Exception ex) {
                App.ShowDebugError(ex);
            }
        }

        /// <summary>
        /// Removes history.json if present and leaves HistoryItems alone. Clearing the list is
        /// UpdateAfterOptionsChange's job.
        /// </summary>
        internal void DeleteHistory() {
            if (Utils.IsBrowser)
                return;
            string path;
            var dir = Utils.GetApplicationDirectory();
            if (!Utils.IsMobile && !Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            path = Path.Combine(dir, "history.json");
            try {
                if (File.Exists(path))
                    File.Delete(path);
            } catch (Exception ex) {
                App.ShowDebugError(ex);
            }
        }

        /// <summary>
        /// The loaded functions replace the user functions and trigger a filtered rebuild, but only
        /// when at least one was found. An empty result keeps the current function list as it is.
        /// </summary>
        internal async Task LoadCustomFunctionsAsync() {
            var customFunctions = await CustomFunctionLoader.Instance.LoadFunctionsAsync(
                                        AppOptions.CustomFunctionsDir);
            if (customFunctions.Count > 0) {
                BuiltInFunctions.ReplaceUserFunctions(customFunctions);
                RebuildVisibleFunctionsList(true);
            }
        }

        /// <summary>
        /// async void, with save errors caught here. With applyExisting false and the same layout,
        /// nothing happens. Otherwise the option is stored, the matching keypad becomes current,
        /// and unknown values fall back to the simple layout.
        /// </summary>
        internal async void ChangeLayout(SelectedLayout layout, bool applyExisting) {
            if (applyExisting || AppOptions.CurrentLayout != layout) {
                AppOptions.CurrentLayout = layout;
                CurrentViewModel = layout switch {
                    SelectedLayout.Simple     => KeypadSimple,
                    SelectedLayout.Programmer => KeypadProgrammer,
                    SelectedLayout.Financial  => KeypadFinancial,
                    SelectedLayout.Scientific => KeypadScientific,
                    SelectedLayout.Statistics => KeypadStatistics,
                    _                         => KeypadSimple,
                };
                // A panel whose tab the new layout hides (Formats, or all tabs) gives way to the keypad.
                if (!PanelTabsVisible || (!FormatsTabVisible && SelectedTabIndex == TabIndexFormats))
                    SelectedTabIndex = TabIndexKeypad;
                // Announced by name because the decimal separator depends on the new layout's
                // number settings. Settings are saved after this.
                OnPropertyChanged("NumberDecimalSeparator");
                try {
                    await App.SaveSettingsAsync();
                } catch (Exception ex) {
                    App.ShowDebugError(ex);
                }
            }
        }

        /// <summary>
        /// The item argument is not read; the whole list is saved when history saving is on.
        /// </summary>
        internal async void NotifyHistoryItemChanged(HistoryItem historyItem) {
            try {
                if (AppOptions.SaveHistory)
                    await SaveHistoryAsync();
            } catch (Exception ex) {
                App.ShowDebugError(ex);
            }
        }

        /// <summary>
        /// Passing false keeps every function; passing true keeps only those marked
        /// IsVisibleInList. The list is sorted with its first item as the comparer, which is
        /// skipped for an empty list. A new read-only collection is assigned and also returned.
        /// </summary>
        internal ReadOnlyObservableCollection<FunctionItem>RebuildVisibleFunctionsList(bool checkVisibility) {
            var list = new List<FunctionItem>();
            foreach (var fi in BuiltInFunctionDescriptions) {
                if(!checkVisibility || fi.IsVisibleInList)
                    list.Add(fi);
            }
            if (list.Count > 0)
                list.Sort(list[0]);
            VisibleFunctionDescriptions = new ReadOnlyObservableCollection<FunctionItem>(new ObservableCollection<FunctionItem>(list));
            return VisibleFunctionDescriptions;
        }
    }
}
