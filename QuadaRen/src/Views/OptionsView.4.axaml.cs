/*
 * Shows the options screen and fills its controls from two shared stores: the application settings
 * in AppOptions.Instance and the calculation settings in CalcModel.Instance.Options. Both
 * constructors run the same setup: build the view model, copy every stored value into its control,
 * then clear the modified flag. The overload taking a NavigationService chains to the
 * parameterless one and only then stores the service.
 */
namespace QuadaRen.Views;

using Avalonia.Controls;
using Avalonia.Interactivity;
using Base;
using Base.Localization;
using Services;
using ViewModels;

public partial class OptionsView : UserControl
{
    private readonly NavigationService? _nav;
    private bool _modified;

    public OptionsView()
    {
        InitializeComponent();
        // Stays null when the parameterless constructor is used; the chained overload assigns the
        // real service after this body has run.
        _nav = null;
        DataContext = new OptionsViewViewModel();
        LoadFromOptions();
        // Reset after loading, so the view starts out unmodified even though every control was
        // just written.
        _modified = false;
    }

    public OptionsView(NavigationService nav)
        : this()
    {
        _nav = nav;
    }

    private void LoadFromOptions()
    {
        TrackHistoryCheckbox.IsChecked = AppOptions.Instance.TrackHistory;
        SaveHistoryCheckbox.IsChecked = AppOptions.Instance.SaveHistory;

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
        // The enum value is cast straight to an index, so the combo box items must follow the
        // enum's value order.
        MemoryValueFormatComboBox.SelectedIndex = (int)AppOptions.Instance.MemoryValueFormat;
        HistoryValueFormatComboBox.SelectedIndex = (int)AppOptions.Instance.HistoryValueFormat;
        // The stored line count is 1-based and the index is 0-based: a setting of 3 selects index
        // 2.
        EditorLinesComboBox.SelectedIndex = AppOptions.Instance.ExpressionEditLinesNumber - 1;

        // The settings below come from the calculation model's options, not from AppOptions.
        var opts = CalcModel.Instance.Options;
        ShowDatesAsHumaneCheckbox.IsChecked = opts.TimePresentResultAsHumane;
        DateCopyLongFormatCheckbox.IsChecked = opts.DateCopyLongFormat;
        DateCopyWithSecondsComboBox.SelectedIndex = (int)opts.DateCopyWithSeconds;
        DateCopyZeroTimeCheckbox.IsChecked = opts.DateCopyIncludeZeroTime;
        NumberAddGroupSeparatorsCheckbox.IsChecked = opts.NumberAddGroupSeparators;
        NumberCopyResultAsHumaneCheckbox.IsChecked = opts.NumberCopyResultAsHumane;

        DateSeparatorComboBox.SelectedIndex = (int)opts.DateSeparator;
        // Each separator has a combo box for the choice and a text box for a custom value; the
        // custom text is filled in whatever the choice is.
        CustomDateSeparatorEdit.Text = opts.CustomDateSeparator;
        TimeSeparatorComboBox.SelectedIndex = (int)opts.TimeSeparator;
        CustomTimeSeparatorEdit.Text = opts.CustomTimeSeparator;
        DecimalSeparatorComboBox.SelectedIndex = (int)opts.DecimalSeparator;
        CustomDecimalSeparatorEdit.Text = opts.CustomDecimalSeparator;
        SecondaryDecimalSeparatorEdit.Text = opts.CustomSecondaryDecimalSeparator;
        CurrDecimalSeparatorComboBox.SelectedIndex = (int)opts.CurrencyDecimalSeparator;
        CustomCurrDecimalSeparatorEdit.Text = opts.CustomCurrencyDecimalSeparator;
        NumGroupSeparatorComboBox.SelectedIndex = (int)opts.NumberGroupSeparator;
        CustomNumGroupSeparatorEdit.Text = opts.CustomNumberGroupSeparator;
        CurrNumGroupSeparatorComboBox.SelectedIndex = (int)opts.CurrencyNumberGroupSeparator;
        CustomCurrNumGroupSeparatorEdit.Text = opts.CustomCurrencyNumberGroupSeparator;
        UseCStyleAssignmentsCheckbox.IsChecked = opts.UseCStyleAssignments;
        UseTernaryLogicCheckbox.IsChecked = opts.UseTernaryLogic;
    }
}
