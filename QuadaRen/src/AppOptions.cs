using System;
using System.Text.Json.Serialization;
using CommunityToolkit.Mvvm.ComponentModel;

namespace QuadaRen;

/// <summary>
/// The application's own settings; saved as JSON together with CalculatorOptions (App.SaveSettingsAsync).
/// Enums are stored as numbers, so the member order in Settings.cs matters.
/// </summary>
public partial class AppOptions : ObservableObject
{
    /// <summary>
    /// Replacing Instance does not move PropertyChanged handlers or references taken from the old
    /// object; they keep the old values.
    /// </summary>
    [JsonIgnore]
    public static AppOptions Instance { get; set; } = new();

    // Window and system
    [ObservableProperty] private bool _alwaysOnTop;
    /// <summary>
    /// Each field generates a public property (_minimizeOnClose gives MinimizeOnClose) that raises
    /// PropertyChanged and is what the JSON holds, so renaming a field drops its saved value.
    /// </summary>
    [ObservableProperty] private bool _minimizeOnClose;
    [ObservableProperty] private bool _startMinimized;
    [ObservableProperty] private bool _startOnLogin;
    [ObservableProperty] private TaskbarBehavior _taskbarOrTray = TaskbarBehavior.AlwaysInTaskbar;
    [ObservableProperty] private bool _escapeHidesWindow;
    /// <summary>
    /// Initialisers give the value of any setting that the saved JSON does not set.
    /// </summary>
    [ObservableProperty] private bool _mainMenuVisible = true;
    [ObservableProperty] private string _languageID = "(default)";
    [ObservableProperty] private bool _checkForUpdates;
    [ObservableProperty] private DateTime _lastUpdateCheck;
    [ObservableProperty] private string _skipNotificationVersion = string.Empty;
    /// <summary>Change-log address for UpdateHelper; empty uses the built-in one.</summary>
    [ObservableProperty] private string _updateCheckUrl = string.Empty;
    [ObservableProperty] private bool _showErrorsForDebug;

    // Calculator screen
    [ObservableProperty] private SelectedLayout _currentLayout = SelectedLayout.Simple;
    [ObservableProperty] private NumberFormat _numberResultFormat = NumberFormat.Decimal;
    [ObservableProperty] private int _formatsNumberSize = -8;
    [ObservableProperty] private int _expressionEditLinesNumber = 1;
    [ObservableProperty] private bool _resultBoxVisible = true;
    [ObservableProperty] private bool _memoryButtonsVisible = true;
    [ObservableProperty] private bool _sidePanelsVisible = true;
    [ObservableProperty] private bool _memoryVisible = true;
    [ObservableProperty] private bool _memorySidePanelVisible;
    [ObservableProperty] private bool _historyVisible = true;
    [ObservableProperty] private bool _historySidePanelVisible;
    [ObservableProperty] private bool _functionListVisible = true;
    [ObservableProperty] private bool _autoShowKeyboard;
    [ObservableProperty] private string _customFunctionsDir = string.Empty;

    // Editing
    [ObservableProperty] private bool _escapeClearsInput = true;
    [ObservableProperty] private bool _enterRemovesExpression;
    [ObservableProperty] private bool _backspaceRemovesResult;
    [ObservableProperty] private bool _typingRemovesResult;
    [ObservableProperty] private bool _closePairSymbols = true;
    [ObservableProperty] private bool _insertFullFunction = true;
    [ObservableProperty] private bool _showIntermediateResult = true;
    [ObservableProperty] private bool _selectPastedText;

    // Copy, select, memory and history actions
    [ObservableProperty] private ResultAction _copyAction = ResultAction.Result;
    [ObservableProperty] private bool _autoCopyEnabled;
    [ObservableProperty] private ResultAction _autoCopyAction = ResultAction.Result;
    [ObservableProperty] private bool _autoSelectEnabled;
    [ObservableProperty] private ResultAction _autoSelectAction = ResultAction.Result;
    [ObservableProperty] private MemoryAction _memoryInsertAction = MemoryAction.Value;
    [ObservableProperty] private MemoryAction _memoryCopyAction = MemoryAction.Value;
    [ObservableProperty] private FormatTarget _memoryValueFormat = FormatTarget.General;
    [ObservableProperty] private bool _trackHistory = true;
    [ObservableProperty] private bool _saveHistory = true;
    [ObservableProperty] private ResultAction _historyReuseAction = ResultAction.Expression;
    [ObservableProperty] private ResultAction _historyCopyAction = ResultAction.Result;
    [ObservableProperty] private FormatTarget _historyValueFormat = FormatTarget.General;
    [ObservableProperty] private bool _showHexOrDecResultInHistory;

    /// <summary>"light" or "dark", the theme part of theme-dependent asset names.</summary>
    public string GetCurrentThemeKind() => ThemeHelper.GetCurrentThemeKind();
}
