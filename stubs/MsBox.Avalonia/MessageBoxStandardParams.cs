// Stand-in for MessageBox.Avalonia (MsBox.Avalonia): the parameters of a standard message box.
using MsBox.Avalonia.Enums;

namespace MsBox.Avalonia.Dto;

public class MessageBoxStandardParams
{
    public string ContentTitle { get; set; } = string.Empty;
    public string ContentMessage { get; set; } = string.Empty;
    public ButtonEnum ButtonDefinitions { get; set; } = ButtonEnum.Ok;
    public Icon Icon { get; set; } = Icon.None;
}
