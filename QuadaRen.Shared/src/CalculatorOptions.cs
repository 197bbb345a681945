/*
 * A settings object for the calculator. It covers assignment syntax, how results are shown and
 * copied, the angle unit, ternary logic and complex numbers, and separator choices. Each separator
 * has an enum kind and a nullable custom string beside it. A fresh object holds the language
 * defaults: false, 0, null, and the first member of each enum.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using SeparatorType = NCalc.AdvancedExpressionOptions.SeparatorType;
using GroupSeparatorType = NCalc.AdvancedExpressionOptions.GroupSeparatorType;

namespace QuadaRen;

/// <summary>
/// A fresh options object starts at Degrees, the first member.
/// </summary>
public enum AngleFormat
{
    Degrees,
    Radians
}

/// <summary>
/// A fresh options object starts at Never, the first member.
/// </summary>
public enum IncludeSeconds
{
    Never,
    NonZero,
    Always
}

public class CalculatorOptions
{
	public bool UseCStyleAssignments { get; set; }
	public bool TimePresentResultAsHumane { get; set; }
	public bool DateCopyLongFormat { get; set; }
	public IncludeSeconds DateCopyWithSeconds { get; set; }
	public bool DateCopyIncludeZeroTime { get; set; }
	public int NumberDecimalPoints { get; set; }
	public bool NumberAddGroupSeparators { get; set; }
	public bool NumberCopyResultAsHumane { get; set; }
	public AngleFormat DegreeFormat { get; set; }
	public bool UseTernaryLogic { get; set; }
	public bool UseComplexNumbers { get; set; }
	public SeparatorType DateSeparator { get; set; }
	/// <summary>
	/// Stays null unless set. Nothing in this class ties it to DateSeparator.
	/// </summary>
	public string? CustomDateSeparator { get; set; }
	public SeparatorType TimeSeparator { get; set; }
	public string? CustomTimeSeparator { get; set; }
	public SeparatorType DecimalSeparator { get; set; }
	public string? CustomDecimalSeparator { get; set; }
	public SeparatorType CurrencyDecimalSeparator { get; set; }
	public string? CustomCurrencyDecimalSeparator { get; set; }
	public GroupSeparatorType NumberGroupSeparator { get; set; }
	public string? CustomNumberGroupSeparator { get; set; }
	public GroupSeparatorType CurrencyNumberGroupSeparator { get; set; }
	public string? CustomCurrencyNumberGroupSeparator { get; set; }
	public string? CustomSecondaryDecimalSeparator { get; set; }

	/// <summary>
	/// The one shared, mutable options object that the rest of the program reads. It can be
	/// replaced as a whole through the setter.
	/// </summary>
	[JsonIgnore]
	public static CalculatorOptions Instance { get; set; } = new();
	/// <summary>
	/// A separate object that can't be replaced, left at construction defaults. It is never the
	/// same object as the initial Instance.
	/// </summary>
	public static CalculatorOptions Default { get; } = new();
}
