/*
 * The scientific keypad does not default to decimal, and its inversion swaps the pi button's label
 * to phi.
 */
using System.ComponentModel;

namespace QuadaRen.ViewModels;

public class ScientificLayoutViewModel : KeypadViewModelBase
{
    public override bool UseDecimalAsDefault => false;

    public string ContentPiPhi => ButtonsInverted ? "ϕ" : "π";

    protected override void UpdateButtonsInvertedDependents()
    {
        OnPropertyChanged(new PropertyChangedEventArgs(nameof(ContentPiPhi)));
    }
}
