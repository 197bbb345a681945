/*
 * The programmer keypad turns on formats and symbol operators, turns off percent calculation and
 * always uses "." as the decimal separator. Each button has a label (Content…) and, for the
 * logical ones, an inserted text (Payload…), both chosen by ButtonsInverted. For example, the And
 * button reads "b.and" and inserts "&", and when inverted reads "and" and inserts "&&".
 */
using System.ComponentModel;

namespace QuadaRen.ViewModels;

public class ProgrammerLayoutViewModel : KeypadViewModelBase, INotifyPropertyChanged
{
    public override bool ShowFormats => true;
    public override bool UseSymbolsForBinaryOps => true;
    public override bool CalculatePercent => false;
    public override bool FixedDotAsNumberSeparator => true;

    /// <summary>
    /// Unlike the other labels, the inverted state picks the second name here ("sign", "mod",
    /// "shr").
    /// </summary>
    public string ContentButtonAbsSign => ButtonsInverted ? "sign" : "abs";

    public string ContentButtonAnd => ButtonsInverted ? "and" : "b.and";

    public string ContentButtonOr => ButtonsInverted ? "or" : "b.or";

    public string ContentButtonXor => ButtonsInverted ? "xor" : "b.xor";

    public string ContentButtonNot => ButtonsInverted ? "not" : "b.not";

    public string ContentButtonDivMod => ButtonsInverted ? "mod" : "div";

    public string ContentButtonShift => ButtonsInverted ? "shr" : "shl";

    public string PayloadButtonAnd => ButtonsInverted ? "&&" : "&";

    public string PayloadButtonOr => ButtonsInverted ? "||" : "|";

    public string PayloadButtonXor => ButtonsInverted ? "xor" : "^";

    public string PayloadButtonNot => ButtonsInverted ? "!" : "~";

    /// <summary>
    /// Raises a notification for all eleven inversion-dependent properties; any new one must be
    /// added here or its button will not update when inversion toggles.
    /// </summary>
    protected override void UpdateButtonsInvertedDependents()
    {
        OnPropertyChanged(nameof(ContentButtonAbsSign));
        OnPropertyChanged(nameof(ContentButtonAnd));
        OnPropertyChanged(nameof(ContentButtonOr));
        OnPropertyChanged(nameof(ContentButtonXor));
        OnPropertyChanged(nameof(ContentButtonNot));
        OnPropertyChanged(nameof(ContentButtonDivMod));
        OnPropertyChanged(nameof(ContentButtonShift));
        OnPropertyChanged(nameof(PayloadButtonAnd));
        OnPropertyChanged(nameof(PayloadButtonOr));
        OnPropertyChanged(nameof(PayloadButtonXor));
        OnPropertyChanged(nameof(PayloadButtonNot));
    }
}
