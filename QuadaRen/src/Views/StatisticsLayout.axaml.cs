/*
 * Avalonia view deriving from KeyLayoutBase, building its XAML-defined content at construction.
 */
using Avalonia.Controls;
using Avalonia.Controls.Primitives;

namespace QuadaRen.Views;
public partial class StatisticsLayout : KeyLayoutBase
{
    public StatisticsLayout()
    {
        InitializeComponent();
    }
}
