/*
 * Keypad layouts share this base view model, whose virtual flags each layout overrides to choose
 * which rows, formats and separators it shows. Setting ButtonsInverted runs the generated change
 * hook, which calls UpdateButtonsInvertedDependents so a subclass can raise notifications for its
 * own labels that depend on the inversion. UpdateAfterOptionsChange re-announces the decimal
 * separator after settings change.
 */
using Avalonia;
using CommunityToolkit.Mvvm.ComponentModel;

namespace QuadaRen.ViewModels;

public partial class KeypadViewModelBase : ViewModelBase
{
    [ObservableProperty]
    private bool _buttonsInverted;

    // Flags for showing special layout choices
    public virtual bool ShowFormats => false;
    public virtual bool ShowTopButtonRow => true;
    public virtual bool ShowMemoryRow => true;
    public virtual bool UseDecimalAsDefault => true;
    public virtual bool UseSymbolsForBinaryOps => false;
    public virtual bool CalculatePercent => true;
    public virtual bool FixedDotAsNumberSeparator => false;
    public virtual int WorkPanelMinWidth => 500;

    public virtual Thickness Padding => new Thickness(0, 0, 0, 0);

    /// <summary>
    /// Empty here; a layout overrides it to raise PropertyChanged for every property computed from
    /// ButtonsInverted, because bindings would otherwise keep showing stale labels.
    /// </summary>
    protected virtual void UpdateButtonsInvertedDependents() { }
    protected virtual void UpdateAfterOptionsChange()
    {
        OnPropertyChanged(nameof(NumberDecimalSeparator));
    }

    /// <summary>
    /// Returns "." when the layout fixes the separator, otherwise whatever CalcModel.Instance
    /// reports for the current settings.
    /// </summary>
    public string NumberDecimalSeparator => FixedDotAsNumberSeparator ?
        "." : CalcModel.Instance.GetCurrentDecimalSeparator();


    /// <summary>
    /// Generated by the toolkit and called after _buttonsInverted changes through the
    /// ButtonsInverted setter.
    /// </summary>
    partial void OnButtonsInvertedChanged(bool oldValue, bool newValue)
    {
        UpdateButtonsInvertedDependents();
    }
}
