/*
 * Part of the HomeView control, holding a shared zero grid length.
 */
using Avalonia.Controls;
using QuadaRen.Base;
using QuadaRen.Functions;

namespace QuadaRen.Views;

public partial class HomeView : UserControl, IToastService
{
    /// <summary>
    /// Zero absolute pixels, static, so every HomeView shares this one value.
    /// </summary>
    private static GridLength _zeroGridLength = new(0);
}
