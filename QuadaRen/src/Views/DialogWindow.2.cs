using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Input;
using Avalonia.Interactivity;

namespace QuadaRen.Views;

/// <summary>
/// Dialog Window Base.
/// </summary>
public class DialogWindow : Window
{
    /// <summary>
    /// Title Bar Pressed. Call this in the event parent class!
    /// </summary>
    protected void TitleBar_PointerPressed(object sender, PointerPressedEventArgs e)
    {
        // Dragging is only started when the app runs under the classic desktop lifetime and that
        // lifetime has a main window; otherwise the press is ignored.
        IClassicDesktopStyleApplicationLifetime? mainWindow               = Application.Current?.ApplicationLifetime as IClassicDesktopStyleApplicationLifetime;
        if (mainWindow is not null && mainWindow.MainWindow != null)
            if (e.GetCurrentPoint(this).Properties.IsLeftButtonPressed)
                BeginMoveDrag(e);
    }

    /// <summary>
    /// Close Button Pressed. Call this in the event parent class!
    /// </summary>
    protected void Window_Close(object sender, RoutedEventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Icon Pressed. Call this in the event parent class!
    /// </summary>
    protected void Icon_PointerPressed(object sender, PointerPressedEventArgs e)
    {
        // Only a left-button double click closes; a single click or another button falls through
        // unhandled.
        if (e.GetCurrentPoint(this).Properties.IsLeftButtonPressed)
            if (e.ClickCount == 2)
            {
                Close();
                // Marked handled so the press does not also reach the title bar handler and start
                // a drag on a closing window.
                e.Handled = true;
            }
    }

    /// <summary>
    /// Key Up Event for Dialog Windows.
    /// Enter = Close.
    /// Escape = Cancel.
    /// </summary>
    protected void Window_KeyUp(object sender, KeyEventArgs e)
    {
        // Close(true) and Close(false) hand the result to whoever awaits ShowDialog.
        if (e.Key == Key.Enter)
        {
            Close(true);
            return;
        }
        if (e.Key == Key.Escape)
        {
            Close(false);
            return;
        }
    }
}
