/*
 * Key layout view whose constructor only builds its declared controls.
 */
using Avalonia.Controls;
using Avalonia.Interactivity;
using QuadaRen.ViewModels;

namespace QuadaRen.Views;

public partial class ProgrammerLayout : KeyLayoutBase
{
public ProgrammerLayout()
{
// Loads the paired AXAML markup into this control.
InitializeComponent();
}
}
