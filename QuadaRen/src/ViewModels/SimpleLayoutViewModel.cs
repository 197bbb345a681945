/*
 * The simple keypad shows formats and adds two units of bottom padding.
 */
using Avalonia;

namespace QuadaRen.ViewModels;

public class SimpleLayoutViewModel : KeypadViewModelBase
{
    public override bool ShowFormats => true;

    public override Thickness Padding => new Thickness(0, 0, 0, 2);
}
