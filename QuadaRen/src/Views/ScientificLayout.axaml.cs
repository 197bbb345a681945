using QuadaRen.ViewModels;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Interactivity;
using Avalonia.Markup.Xaml;

namespace QuadaRen.Views;

/// <summary>
/// Scientific keypad layout - 6 columns × 5 rows, 30 buttons total
/// Row 0: 7 8 9 ÷ Sin/Asin Invert
/// Row 1: 4 5 6 × Cos/Acos Exp/Ln
/// Row 2: 1 2 3 - Tan/Atan Log/Log10
/// Row 3: 0 . e + nPr/nCr Sqrt/Cbrt
/// Row 4: ( ) ; % PI/φ Pow/Nroot
/// </summary>
public partial class ScientificLayout : KeyLayoutBase
{
	public ScientificLayout()
	{
		// Loads the key grid; each key's command binds through the enclosing HomeView, so this
		// layout must sit inside one.
		InitializeComponent();
	}
}
