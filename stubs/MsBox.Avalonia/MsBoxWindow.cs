// Stand-in for MessageBox.Avalonia (MsBox.Avalonia): a modal window for a MsBoxStandardViewModel
// (caption, text, icon, buttons; Escape or closing gives Cancel, Enter the first button).
using System;
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Media;
using MsBox.Avalonia.Enums;
using MsBox.Avalonia.ViewModels;

namespace MsBox.Avalonia;

public class MsBoxWindow : Window
{
    /// <summary>Button captions; the host application may replace it (e.g. with translations).</summary>
    public static Func<ButtonResult, string> ButtonCaption { get; set; } = r => r.ToString();

    private readonly MsBoxStandardViewModel _vm;

    /// <param name="icon">Icon control; null shows a text glyph for the view model's Icon.</param>
    public MsBoxWindow(MsBoxStandardViewModel vm, Control? icon = null, Thickness? borderThickness = null)
    {
        _vm = vm;
        DataContext = vm;
        Title = vm.ContentTitle;
        SystemDecorations = vm.SystemDecorations;
        SizeToContent = SizeToContent.WidthAndHeight;
        CanResize = false;
        ShowInTaskbar = false;
        MinWidth = 280;
        MaxWidth = 640;
        WindowStartupLocation = WindowStartupLocation.CenterOwner;

        icon ??= vm.Icon == Enums.Icon.None ? null : new TextBlock
        {
            Text = vm.Icon switch { Enums.Icon.Error => "✖", Enums.Icon.Warning => "⚠", Enums.Icon.Plus => "+", _ => "i" },
            FontSize = 28, FontWeight = FontWeight.Bold, HorizontalAlignment = HorizontalAlignment.Center,
        };
        if (icon != null)
        {
            icon.Width = 40;
            icon.Height = 40;
            icon.VerticalAlignment = VerticalAlignment.Top;
            icon.Margin = new Thickness(0, 0, 12, 0);
        }

        var text = new SelectableTextBlock { Name = "ContentMessage", Text = vm.ContentMessage, TextWrapping = TextWrapping.Wrap, VerticalAlignment = VerticalAlignment.Center };
        var body = new DockPanel { Margin = new Thickness(16) };
        if (icon != null)
        {
            DockPanel.SetDock(icon, Dock.Left);
            body.Children.Add(icon);
        }
        body.Children.Add(text);

        var buttons = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 8, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(16, 0, 16, 16) };
        foreach (var result in vm.Buttons)
        {
            buttons.Children.Add(new Button
            {
                Name = result + "Button", Content = ButtonCaption(result), MinWidth = 80,
                HorizontalContentAlignment = HorizontalAlignment.Center,
                Command = vm.ButtonClickCommand, CommandParameter = result,
            });
        }

        var root = new StackPanel();
        if (vm.SystemDecorations != SystemDecorations.Full)
        {
            // No system title bar: the caption is drawn here and drags the window.
            var caption = new TextBlock { Text = vm.ContentTitle, FontWeight = FontWeight.SemiBold, Margin = new Thickness(16, 10, 16, 0) };
            caption.PointerPressed += (_, e) => BeginMoveDrag(e);
            root.Children.Add(caption);
        }
        root.Children.Add(body);
        root.Children.Add(buttons);
        Content = new Border { Child = root, BorderThickness = borderThickness ?? default, BorderBrush = Brushes.Gray };

        vm.CloseRequested += (_, _) => Close();
        Opened += (_, _) => (buttons.Children[0] as Button)?.Focus();
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
        {
            _vm.Result = ButtonResult.Cancel;
            Close();
            e.Handled = true;
        }
        base.OnKeyDown(e);
    }

    /// <summary>Shows the box modally over owner (or as a plain window without one) and returns the button pressed.</summary>
    public async Task<ButtonResult> ShowAsync(Window? owner)
    {
        if (owner is { IsVisible: true })
        {
            await ShowDialog(owner);
        }
        else
        {
            var closed = new TaskCompletionSource();
            Closed += (_, _) => closed.TrySetResult();
            Show();
            await closed.Task;
        }
        return _vm.Result;
    }
}
