/*
 * Labels the financial keypad's percent button "±%" when buttons are inverted and "% of"
 * otherwise, refreshing the label whenever the inverted state changes.
 */
namespace QuadaRen.ViewModels
{
    public partial class FinancialLayoutViewModel : KeypadViewModelBase
    {
        public string ContentButtonPercent { get => ButtonsInverted ? "±%" : "% of"; }

        protected override void UpdateButtonsInvertedDependents()
        {
            OnPropertyChanged(nameof(ContentButtonPercent));
        }
    }
}
