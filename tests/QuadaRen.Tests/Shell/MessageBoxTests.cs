using System.Linq;
using System.Threading.Tasks;
using Avalonia.Controls;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.Input;
using Avalonia.LogicalTree;
using Avalonia.Threading;
using MsBox.Avalonia;
using MsBox.Avalonia.Enums;
using Xunit;

namespace QuadaRen.Tests.Shell;

/// <summary>App.ShowMessageBoxAsync: a modal box over its owner that returns the button pressed.</summary>
public class MessageBoxTests
{
    private static (Task<ButtonResult> Result, MsBoxWindow Box) Show(string text, ButtonEnum buttons, Icon icon)
    {
        var owner = new Window();
        owner.Show();
        var result = App.ShowMessageBoxAsync("QuadaRen", text, buttons, icon, owner);
        Dispatcher.UIThread.RunJobs();
        return (result, owner.OwnedWindows.OfType<MsBoxWindow>().Single());
    }

    private static void Press(MsBoxWindow box, string buttonName, PhysicalKey key)
    {
        if (buttonName.Length > 0)
            box.GetLogicalDescendants().OfType<Button>().Single(b => b.Name == buttonName).Focus();
        box.KeyPressQwerty(key, RawInputModifiers.None);
        Dispatcher.UIThread.RunJobs();
    }

    [AvaloniaFact]
    public void ErrorBoxShowsItsTextAndOkReturnsOk()
    {
        var (result, box) = Show("Division by zero", ButtonEnum.Ok, Icon.Error);

        Assert.Equal("QuadaRen", box.Title);
        Assert.Contains(box.GetLogicalDescendants().OfType<SelectableTextBlock>(), t => t.Text == "Division by zero");
        Assert.Single(box.GetLogicalDescendants().OfType<Button>());
        Assert.False(result.IsCompleted);

        Press(box, "OkButton", PhysicalKey.Enter);
        Assert.True(result.IsCompleted);
        Assert.Equal(ButtonResult.Ok, result.Result);
    }

    [AvaloniaTheory]
    [InlineData("YesButton", ButtonResult.Yes)]
    [InlineData("NoButton", ButtonResult.No)]
    [InlineData("CancelButton", ButtonResult.Cancel)]
    public void YesNoCancelReturnsTheButtonClicked(string button, ButtonResult expected)
    {
        var (result, box) = Show("Apply the changes?", ButtonEnum.YesNoCancel, Icon.Plus);
        Assert.Equal(3, box.GetLogicalDescendants().OfType<Button>().Count());

        Press(box, button, PhysicalKey.Enter);
        Assert.Equal(expected, result.Result);
    }

    [AvaloniaFact]
    public void EscapeGivesCancel()
    {
        var (result, box) = Show("Apply the changes?", ButtonEnum.YesNoCancel, Icon.Question);
        Press(box, "YesButton", PhysicalKey.Escape);
        Assert.True(result.IsCompleted);
        Assert.Equal(ButtonResult.Cancel, result.Result);
    }

    [AvaloniaFact]
    public void ClosingTheWindowGivesCancel()
    {
        var (result, box) = Show("Apply the changes?", ButtonEnum.YesNoCancel, Icon.Question);
        box.Close();
        Dispatcher.UIThread.RunJobs();
        Assert.Equal(ButtonResult.Cancel, result.Result);
    }
}
