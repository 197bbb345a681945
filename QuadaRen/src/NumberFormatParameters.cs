namespace QuadaRen;

/// <summary>
/// How CalcModel renders a value: for which target, in which number format, and with which digit grouping.
/// </summary>
public class NumberFormatParameters
{
    public FormatTarget Target { get; set; } = FormatTarget.General;
    /// <summary>None means "not set": the default formatting applies.</summary>
    public NumberFormat NumberResultFormat { get; set; } = NumberFormat.None;
    public bool InsertSeparator { get; set; }
    public char SeparatorChar { get; set; } = ' ';
    public int CharsInGroup { get; set; } = 4;
}
