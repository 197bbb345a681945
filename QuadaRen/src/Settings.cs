/*
 * Enumerations for formatting, memory, taskbar, tab and layout settings, each member numbered from
 * zero in declared order.
 */
namespace QuadaRen {    
    public enum FormatTarget : int { General, Reuse, Clipboard, Prettified }
    public enum ResultAction : int { Nothing, Selection, Expression, Result, All }    
    public enum MemoryAction : int { Nothing, Name, Value }
    public enum TaskbarBehavior : int { AlwaysInTaskbar, AlwaysInTray, MinimizeToTray }
    /// <summary>
    /// Fixed0 through Fixed6 take values 7 to 13, so the bare Fixed member that follows gets value
    /// 14.
    /// </summary>
    public enum NumberFormat
    {
        None, Decimal, Currency, Percent,
        Hex, Octal, Binary,
        Fixed0, Fixed1, Fixed2, Fixed3, Fixed4, Fixed5, Fixed6,
        Fixed
    }
    public enum SelectedTab : int { Keypad, Memory, History, Formats, Functions }
    public enum SelectedLayout : int { Simple, Financial, Programmer, Scientific, Statistics }
}
