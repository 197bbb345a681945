using Avalonia.Controls;

namespace QuadaRen.Views;

/// <summary>The function-info overlay (HomeView's FunctionInfoDialog); DataContext: FunctionInfoViewModel.</summary>
public partial class FunctionInfoView : UserControl
{
    public FunctionInfoView()
    {
        InitializeComponent();
    }
}
