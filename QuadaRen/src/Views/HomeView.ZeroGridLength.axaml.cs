/*
 * Adds to the home view's partial class one shared grid length of zero, which gives a grid row or
 * column no space.
 */
using QuadaRen.Base;
using QuadaRen.Functions;
using QuadaRen.Translations;
using QuadaRen.ViewModels;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Media;
using Avalonia.Threading;

namespace QuadaRen.Views;

public partial class HomeView : UserControl, IToastService
{
    /// <summary>
    /// The one-argument constructor makes a fixed pixel size, so this is exactly zero pixels, not
    /// Auto or Star.
    /// </summary>
    private static readonly GridLength _zeroGridLength = new(0);
}
