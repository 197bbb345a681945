using System.Diagnostics.CodeAnalysis;
using Avalonia.Controls;
using Avalonia.Interactivity;
using Avalonia.Markup.Xaml;

namespace QuadaRen.Views;

public partial class OptionsWindow : DialogWindow
{
    #region IDE generated code

    [System.CodeDom.Compiler.GeneratedCode("Avalonia.Generators.NameGenerator.InitializeComponentCodeGenerator", "11.3.17.0")]
    [ExcludeFromCodeCoverage]
    public void InitializeComponent(bool loadXaml = true)
    {
        if (loadXaml)
        {
            AvaloniaXamlLoader.Load(this);
        }

        INameScope? __nameScopeLocal = this.FindNameScope();
        LanguageComboBox = __nameScopeLocal?.Find<ComboBox>("LanguageComboBox");
        ThemeComboBox = __nameScopeLocal?.Find<ComboBox>("ThemeComboBox");
        ThemeChangeOnStartCheckbox = __nameScopeLocal?.Find<CheckBox>("ThemeChangeOnStartCheckbox");
        ThemeChangeOnRestoreCheckbox = __nameScopeLocal?.Find<CheckBox>("ThemeChangeOnRestoreCheckbox");
        ThemeFollowsSystemModeCheckbox = __nameScopeLocal?.Find<CheckBox>("ThemeFollowsSystemModeCheckbox");
        StartWithSystemCheckbox = __nameScopeLocal?.Find<CheckBox>("StartWithSystemCheckbox");
        CheckForUpdatesCheckbox = __nameScopeLocal?.Find<CheckBox>("CheckForUpdatesCheckbox");
        AlwaysOnTopCheckbox = __nameScopeLocal?.Find<CheckBox>("AlwaysOnTopCheckbox");
        EscapeHidesWindowCheckbox = __nameScopeLocal?.Find<CheckBox>("EscapeHidesWindowCheckbox");
        MinimizeOnCloseCheckbox = __nameScopeLocal?.Find<CheckBox>("MinimizeOnCloseCheckbox");
        TaskbarOrTrayComboBox = __nameScopeLocal?.Find<ComboBox>("TaskbarOrTrayComboBox");
        SettingsPathEdit = __nameScopeLocal?.Find<TextBox>("SettingsPathEdit");
        SelectDirButton = __nameScopeLocal?.Find<Button>("SelectDirButton");
        ShowMainMenuCheckbox = __nameScopeLocal?.Find<CheckBox>("ShowMainMenuCheckbox");
        ShowSidePanelsCheckbox = __nameScopeLocal?.Find<CheckBox>("ShowSidePanelsCheckbox");
        ShowResultBoxCheckbox = __nameScopeLocal?.Find<CheckBox>("ShowResultBoxCheckbox");
        ShowMemoryButtonsCheckbox = __nameScopeLocal?.Find<CheckBox>("ShowMemoryButtonsCheckbox");
        ShowFunctionListCheckbox = __nameScopeLocal?.Find<CheckBox>("ShowFunctionListCheckbox");
        EscapeClearsEditorCheckbox = __nameScopeLocal?.Find<CheckBox>("EscapeClearsEditorCheckbox");
        EnterRemovesExpressionCheckbox = __nameScopeLocal?.Find<CheckBox>("EnterRemovesExpressionCheckbox");
        BackspaceRemovesResultCheckbox = __nameScopeLocal?.Find<CheckBox>("BackspaceRemovesResultCheckbox");
        TypingRemovesResultCheckbox = __nameScopeLocal?.Find<CheckBox>("TypingRemovesResultCheckbox");
        ClosePairSymbolsCheckbox = __nameScopeLocal?.Find<CheckBox>("ClosePairSymbolsCheckbox");
        CalcIntmResultCheckbox = __nameScopeLocal?.Find<CheckBox>("CalcIntmResultCheckbox");
        SelectPastedTextCheckbox = __nameScopeLocal?.Find<CheckBox>("SelectPastedTextCheckbox");
        InsertFullFunctionCheckbox = __nameScopeLocal?.Find<CheckBox>("InsertFullFunctionCheckbox");
        MemoryValueFormatComboBox = __nameScopeLocal?.Find<ComboBox>("MemoryValueFormatComboBox");
        EditorLinesComboBox = __nameScopeLocal?.Find<ComboBox>("EditorLinesComboBox");
        UseCStyleAssignmentsCheckbox = __nameScopeLocal?.Find<CheckBox>("UseCStyleAssignmentsCheckbox");
        UseTernaryLogicCheckbox = __nameScopeLocal?.Find<CheckBox>("UseTernaryLogicCheckbox");
        UseComplexNumbersCheckbox = __nameScopeLocal?.Find<CheckBox>("UseComplexNumbersCheckbox");
        ShowDatesAsHumaneCheckbox = __nameScopeLocal?.Find<CheckBox>("ShowDatesAsHumaneCheckbox");
        DateCopyLongFormatCheckbox = __nameScopeLocal?.Find<CheckBox>("DateCopyLongFormatCheckbox");
        DateCopyWithSecondsComboBox = __nameScopeLocal?.Find<ComboBox>("DateCopyWithSecondsComboBox");
        DateCopyZeroTimeCheckbox = __nameScopeLocal?.Find<CheckBox>("DateCopyZeroTimeCheckbox");
        NumberAddGroupSeparatorsCheckbox = __nameScopeLocal?.Find<CheckBox>("NumberAddGroupSeparatorsCheckbox");
        NumberCopyResultAsHumaneCheckbox = __nameScopeLocal?.Find<CheckBox>("NumberCopyResultAsHumaneCheckbox");
        DateSeparatorComboBox = __nameScopeLocal?.Find<ComboBox>("DateSeparatorComboBox");
        CustomDateSeparatorLabel = __nameScopeLocal?.Find<Label>("CustomDateSeparatorLabel");
        CustomDateSeparatorEdit = __nameScopeLocal?.Find<TextBox>("CustomDateSeparatorEdit");
        TimeSeparatorComboBox = __nameScopeLocal?.Find<ComboBox>("TimeSeparatorComboBox");
        CustomTimeSeparatorLabel = __nameScopeLocal?.Find<Label>("CustomTimeSeparatorLabel");
        CustomTimeSeparatorEdit = __nameScopeLocal?.Find<TextBox>("CustomTimeSeparatorEdit");
        DecimalSeparatorComboBox = __nameScopeLocal?.Find<ComboBox>("DecimalSeparatorComboBox");
        CustomDecimalSeparatorLabel = __nameScopeLocal?.Find<Label>("CustomDecimalSeparatorLabel");
        CustomDecimalSeparatorEdit = __nameScopeLocal?.Find<TextBox>("CustomDecimalSeparatorEdit");
        SecondaryDecimalSeparatorLabel = __nameScopeLocal?.Find<Label>("SecondaryDecimalSeparatorLabel");
        SecondaryDecimalSeparatorEdit = __nameScopeLocal?.Find<TextBox>("SecondaryDecimalSeparatorEdit");
        CurrDecimalSeparatorComboBox = __nameScopeLocal?.Find<ComboBox>("CurrDecimalSeparatorComboBox");
        CustomCurrDecimalSeparatorLabel = __nameScopeLocal?.Find<Label>("CustomCurrDecimalSeparatorLabel");
        CustomCurrDecimalSeparatorEdit = __nameScopeLocal?.Find<TextBox>("CustomCurrDecimalSeparatorEdit");
        NumGroupSeparatorComboBox = __nameScopeLocal?.Find<ComboBox>("NumGroupSeparatorComboBox");
        CustomNumGroupSeparatorLabel = __nameScopeLocal?.Find<Label>("CustomNumGroupSeparatorLabel");
        CustomNumGroupSeparatorEdit = __nameScopeLocal?.Find<TextBox>("CustomNumGroupSeparatorEdit");
        CurrNumGroupSeparatorComboBox = __nameScopeLocal?.Find<ComboBox>("CurrNumGroupSeparatorComboBox");
        CustomCurrNumGroupSeparatorLabel = __nameScopeLocal?.Find<Label>("CustomCurrNumGroupSeparatorLabel");
        CustomCurrNumGroupSeparatorEdit = __nameScopeLocal?.Find<TextBox>("CustomCurrNumGroupSeparatorEdit");
        TrackHistoryCheckbox = __nameScopeLocal?.Find<CheckBox>("TrackHistoryCheckbox");
        SaveHistoryCheckbox = __nameScopeLocal?.Find<CheckBox>("SaveHistoryCheckbox");
        ClearHistoryCheckbox = __nameScopeLocal?.Find<CheckBox>("ClearHistoryCheckbox");
        HistoryValueFormatComboBox = __nameScopeLocal?.Find<ComboBox>("HistoryValueFormatComboBox");
        ShowSecResultInHistoryCheckbox = __nameScopeLocal?.Find<CheckBox>("ShowSecResultInHistoryCheckbox");
        ApplyButton = __nameScopeLocal?.Find<Button>("ApplyButton");
        OKButton = __nameScopeLocal?.Find<Button>("OKButton");
        CancelButton = __nameScopeLocal?.Find<Button>("CancelButton");
    }
    #endregion
}
