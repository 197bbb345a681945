/*
 * Switches the percent key's caption with the keypad's inverted state and notifies the view.
 */
namespace QuadaRen.ViewModels;

public partial class FinancialLayoutViewModel : KeypadViewModelBase
{

    public string ContentButtonPercent => ButtonsInverted ? "±%" : "% of";

    protected override void UpdateButtonsInvertedDependents()
    {
        OnPropertyChanged(nameof(ContentButtonPercent));
    }
}
