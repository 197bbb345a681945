/*
 * Base window for dialogs that draw their own title bar. On Windows the native frame and chrome
 * are removed, and the window stays on top when the app option asks for it. Handlers let the user
 * drag the window by its title bar, close it with a button or by double-clicking the icon, and use
 * keys: Escape closes with false, and Enter runs the OK button's command or closes with true. When
 * the window opens, focus goes to CancelButton, then OKButton, then the first usable input
 * element.
 */
using System;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.VisualTree;

namespace QuadaRen.Views;

public class DialogWindow : Window
{
    public DialogWindow()
    {
        // Only on Windows is the native frame replaced; other platforms keep their own
        // decorations.
        if (OperatingSystem.IsWindows())
        {
            SystemDecorations = SystemDecorations.None;
            ExtendClientAreaToDecorationsHint = true;
            ExtendClientAreaChromeHints = Avalonia.Platform.ExtendClientAreaChromeHints.NoChrome;
            TransparencyLevelHint = [WindowTransparencyLevel.None];
        }

        // The option is read once, in the constructor, so changing it later leaves dialogs that
        // are already open as they were.
        if (AppOptions.Instance.AlwaysOnTop)
            Topmost = true;
    }

    protected void TitleBar_PointerPressed(object? sender, PointerPressedEventArgs e)
    {
        // A drag starts only under a classic desktop lifetime that has a main window; otherwise
        // the press is ignored.
        if (Avalonia.Application.Current?.ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop
            && desktop.MainWindow != null)
        {
            var point = e.GetCurrentPoint(this);
            if (point.Properties.IsLeftButtonPressed)
            {
                BeginMoveDrag(e);
            }
        }
    }

    protected void Window_Close(object? sender, RoutedEventArgs e)
    {
        Close();
    }

    protected void Icon_PointerPressed(object? sender, PointerPressedEventArgs e)
    {
        var point = e.GetCurrentPoint(this);
        // A single click does nothing; a left-button double-click closes the window and is marked
        // handled so it goes no further.
        if (point.Properties.IsLeftButtonPressed && e.ClickCount == 2)
        {
            Close();
            e.Handled = true;
        }
    }

    /// <summary>
    ///     KeyUp イベントハンドラ。Escape: Close(false)  Enter: Close(true)
    /// </summary>
    protected void Window_KeyUp(object? sender, KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
        {
            Close(false);
            return;
        }

        if (e.Key == Key.Enter)
        {
            Close(true);
        }
    }

    /// <summary>
    ///     Window レベルの KeyUp ハンドラ。
    ///     Escape: Close(false)  Enter: Close(true)
    /// </summary>
    protected override void OnKeyUp(KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
        {
            // The false becomes the dialog result, which a caller awaiting ShowDialog receives.
            Close(false);
            e.Handled = true;
            return;
        }

        if (e.Key == Key.Enter)
        {
            // Enter works like the OK button, whose command saves what was typed; a dialog with
            // no such button closes as OK. A closed dialog (e.g. Enter on Cancel) is left alone.
            if (this.FindControl<Button>("OKButton") is not { Command: { } ok } okButton)
                Close(true);
            else if (IsVisible && okButton.IsEffectivelyEnabled)
                ok.Execute(okButton.CommandParameter);
            e.Handled = true;
            return;
        }

        // Only keys other than Escape and Enter reach the base handler.
        base.OnKeyUp(e);
    }

    protected override void OnOpened(EventArgs e)
    {
        base.OnOpened(e);

        // FocusableVisible な Button が見つかればフォーカスを当てる。
        // 優先: CancelButton → OKButton（ダイアログ）→ 最初に見つかった FocusableVisible
        var target =
            this.FindControl<Button>("CancelButton") ??
            this.FindControl<Button>("OKButton") ??
            FindFirstFocusableVisibleElement(this);

        target?.Focus();
    }

    /// <summary>
    ///     ビジュアルツリー上で最初に見つかる FocusableVisible な InputElement を返す
    /// </summary>
    private static InputElement? FindFirstFocusableVisibleElement(Avalonia.Visual root)
    {
        // Elements are checked in the order GetVisualDescendants returns them, so the first match
        // wins.
        foreach (var visual in root.GetVisualDescendants())
        {
            if (visual is not InputElement el)
                continue;
            // The IsEffectively checks take ancestors into account, so a control inside a disabled
            // or hidden parent is skipped.
            if (el.Focusable && el.IsEffectivelyEnabled && el.IsEffectivelyVisible)
                return el;
        }

        // With no match this returns null, and OnOpened then sets no focus.
        return null;
    }
}
