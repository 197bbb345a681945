/*
 * Fills an options panel's controls from two shared settings sources: AppOptions.Instance for app
 * behaviour and CalcModel.Instance.Options for calculator formatting and syntax. The parameterless
 * constructor builds the UI, sets a new OptionsViewViewModel as DataContext, loads the current
 * values into the controls and then clears the modified flag. The constructor that takes a
 * navigation service chains to it, so loading happens before the service is stored.
 */
using System;
using Avalonia.Controls;
using Avalonia.Interactivity;
using QuadaRen.ViewModels;
using QuadaRen.Services;

namespace QuadaRen.Views;

public partial class OptionsView : UserControl
{
    /// <summary>
    /// Stays null when the parameterless constructor is used; otherwise it is set once by the
    /// chained constructor.
    /// </summary>
    private readonly NavigationService? _nav;

    public OptionsView()
    {
        InitializeComponent();

        _nav = null; // null for design-time or dummy initialization
        var vm = new OptionsViewViewModel();
        DataContext = vm;

        // Must run after InitializeComponent, because it writes straight into the named controls.
        LoadFromOptions();
        // Cleared after loading so that the values just read count as unchanged.
        _modified = false;
    }

    /// <summary>
    /// The this() call runs first, so _nav is briefly null and is then overwritten with nav.
    /// </summary>
    public OptionsView(NavigationService nav) : this()
    {
        _nav = nav;
    }

    /// <summary>
    /// Tracks unsaved edits; the constructor resets it to false after the controls are filled.
    /// </summary>
    private bool _modified = false;

    public event EventHandler? OptionsApplied;

    /// <summary>
    /// Copies stored values into the controls one way and writes nothing back to either settings
    /// source.
    /// </summary>
    private void LoadFromOptions()
    {
        TrackHistoryCheckbox.IsChecked = AppOptions.Instance.TrackHistory;
        SaveHistoryCheckbox.IsChecked = AppOptions.Instance.SaveHistory;

        // Use the new helper to populate and select by ID
        LanguageOptionsHelper.PopulateComboBox(LanguageComboBox, AppOptions.Instance.LanguageID);

        AutoShowKeyboardCheckbox.IsChecked = AppOptions.Instance.AutoShowKeyboard;
        ShowResultBoxCheckbox.IsChecked = AppOptions.Instance.ResultBoxVisible;
        ShowMemoryButtonsCheckbox.IsChecked = AppOptions.Instance.MemoryButtonsVisible;
        ShowFunctionListCheckbox.IsChecked = AppOptions.Instance.FunctionListVisible;
        EnterRemovesExpressionCheckbox.IsChecked = AppOptions.Instance.EnterRemovesExpression;
        BackspaceRemovesResultCheckbox.IsChecked = AppOptions.Instance.BackspaceRemovesResult;
        TypingRemovesResultCheckbox.IsChecked = AppOptions.Instance.TypingRemovesResult;
        ClosePairSymbolsCheckbox.IsChecked = AppOptions.Instance.ClosePairSymbols;
        InsertFullFunctionCheckbox.IsChecked = AppOptions.Instance.InsertFullFunction;
        CalcIntmResultCheckbox.IsChecked = AppOptions.Instance.ShowIntermediateResult;
        SelectPastedTextCheckbox.IsChecked = AppOptions.Instance.SelectPastedText;
        ShowSecResultInHistoryCheckbox.IsChecked = AppOptions.Instance.ShowHexOrDecResultInHistory;
        // The enum value is cast straight to an index, so the combo items must follow the enum
        // member order.
        MemoryValueFormatComboBox.SelectedIndex = (int)AppOptions.Instance.MemoryValueFormat;
        HistoryValueFormatComboBox.SelectedIndex = (int)AppOptions.Instance.HistoryValueFormat;
        // The stored line count starts at 1 while the index starts at 0, so 3 lines selects index
        // 2.
        EditorLinesComboBox.SelectedIndex = AppOptions.Instance.ExpressionEditLinesNumber - 1;

        // Other calculator settings retain the index-based approach
        var opt = CalcModel.Instance.Options;
        ShowDatesAsHumaneCheckbox.IsChecked = opt.TimePresentResultAsHumane;
        DateCopyLongFormatCheckbox.IsChecked = opt.DateCopyLongFormat;
        DateCopyWithSecondsComboBox.SelectedIndex = (int)opt.DateCopyWithSeconds;
        DateCopyZeroTimeCheckbox.IsChecked = opt.DateCopyIncludeZeroTime;
        NumberAddGroupSeparatorsCheckbox.IsChecked = opt.NumberAddGroupSeparators;
        NumberCopyResultAsHumaneCheckbox.IsChecked = opt.NumberCopyResultAsHumane;
        DateSeparatorComboBox.SelectedIndex = (int)opt.DateSeparator;
        // Each custom separator box is filled whatever its combo selection is, so the custom text
        // is kept when a preset is chosen.
        CustomDateSeparatorEdit.Text= opt.CustomDateSeparator;
        TimeSeparatorComboBox.SelectedIndex = (int)opt.TimeSeparator;
        CustomTimeSeparatorEdit.Text = opt.CustomTimeSeparator;
        DecimalSeparatorComboBox.SelectedIndex = (int)opt.DecimalSeparator;
        CustomDecimalSeparatorEdit.Text = opt.CustomDecimalSeparator;
        SecondaryDecimalSeparatorEdit.Text = opt.CustomSecondaryDecimalSeparator;
        CurrDecimalSeparatorComboBox.SelectedIndex = (int)opt.CurrencyDecimalSeparator;
        CustomCurrDecimalSeparatorEdit.Text = opt.CustomCurrencyDecimalSeparator;
        NumGroupSeparatorComboBox.SelectedIndex = (int)opt.NumberGroupSeparator;
        CustomNumGroupSeparatorEdit.Text = opt.CustomNumberGroupSeparator;
        CurrNumGroupSeparatorComboBox.SelectedIndex = (int)opt.CurrencyNumberGroupSeparator;
        CustomCurrNumGroupSeparatorEdit.Text = opt.CustomCurrencyNumberGroupSeparator;
        UseCStyleAssignmentsCheckbox.IsChecked = opt.UseCStyleAssignments;
        UseTernaryLogicCheckbox.IsChecked = opt.UseTernaryLogic;
        // Complex-number support is read like the other syntax flags, as a plain boolean.
        UseComplexNumbersCheckbox.IsChecked = opt.UseComplexNumbers;
    }
}
