/*
 * Avalonia user control whose constructor only loads its markup-defined layout.
 */
using Avalonia.Controls;

namespace QuadaRen.Views;

public partial class PromptDialog : UserControl
{
    public PromptDialog()
    {
        // Builds the child controls declared in the paired markup file.
        InitializeComponent();
    }
}
