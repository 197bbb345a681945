namespace QuadaRen.Views;

/// <summary>
/// Represents the Financial layout providing numerical input, operations, and function buttons.
/// </summary>
/// <remarks>
/// The FinancialLayout extends KeyLayoutBase providing a six-column, five-row
/// calculator keypad for financial calculations. Function buttons carry a main and an
/// inverted payload; the invert toggle selects between them.
/// The layout itself is defined in the associated XAML.
/// </remarks>
public partial class FinancialLayout : KeyLayoutBase
{
    public FinancialLayout()
    {
        // Loads the keypad grid from the XAML; without this call the layout shows no buttons.
        InitializeComponent();
    }
}
