// Stand-in for the NCalc expression-engine fork QuadaRen was written against (no registry serves it); written for QuadaRen.
// Options, the Expression entry point and the value types Percent and ComplexNumber.
#nullable enable
using System;
using System.Collections.Generic;
using System.Globalization;
using ExtendedNumerics;
using NCalc.Domain;
using NCalc.Exceptions;
using NCalc.Handlers;
using NCalc.Visitors;

namespace NCalc
{
    /// <summary>Flag values chosen so that CalcModel's raw base value 14351676550L switches on NoCache, AllowNullParameter,
    /// DecimalAsDefault, AllowIfFunction, AllowPercentage, AsciiQuotesOnly, AllowEmptyStrings and NoStringConcatenation ('^' is a
    /// power until the Programmer layout clears it); its other set bits are unused.</summary>
    [Flags]
    public enum ExpressionOptions : long
    {
        None = 0,
        NoCache = 1L << 1,
        AllowNullParameter = 1L << 2,
        UseTernaryLogic = 1L << 3,
        DefinedVariablesOnly = 1L << 4,
        UseCStyleAssignments = DefinedVariablesOnly,
        NoStringConcatenation = 1L << 19,
        UseTextOperators = NoStringConcatenation,
        ParenthesesOptional = 1L << 6,
        DecimalAsDefault = 1L << 7,
        UseDecimalAsDefault = DecimalAsDefault,
        FullArithmeticPrecision = 1L << 8,
        AllowIfFunction = 1L << 10,
        AllowPercentage = 1L << 12,
        AsciiQuotesOnly = 1L << 13,
        AllowEmptyStrings = 1L << 16,
    }

    /// <summary>Values chosen so that CalcModel's raw 1012 switches on NormalizePercent and EnableComplexNumbers; its other set bits are unused.</summary>
    [Flags]
    public enum AdvExpressionOptions
    {
        None = 0,
        TernaryExtraEvaluation = 1 << 0,
        StringQuoting = 1 << 1,
        NormalizePercent = 1 << 8,
        CalculatePercent = NormalizePercent,
        EnableComplexNumbers = 1 << 9,
    }

    /// <summary>Separators, humane date words and flags; read when an expression is parsed. Also the format provider for dates.</summary>
    public class AdvancedExpressionOptions : IFormatProvider
    {
        public enum SeparatorType { SystemDefault = 0, Localized = 0, Dot = 1, Period = 1, Custom = 2 }
        public enum GroupSeparatorType { SystemDefault = 0, Localized = 0, Fixed = 1, None = 2, Custom = 3 }

        public AdvExpressionOptions Flags { get; set; }
        public CultureInfo? CultureInfo { get; set; }
        public SeparatorType DateSeparatorType { get; set; }
        public string? DateSeparator { get; set; }
        public SeparatorType TimeSeparatorType { get; set; }
        public string? TimeSeparator { get; set; }
        public SeparatorType DecimalSeparatorType { get; set; }
        public string? DecimalSeparator { get; set; }
        public SeparatorType CurrencyDecimalSeparatorType { get; set; }
        public string? CurrencyDecimalSeparator { get; set; }
        public GroupSeparatorType NumberGroupSeparatorType { get; set; }
        public string? NumberGroupSeparator { get; set; }
        public GroupSeparatorType CurrencyNumberGroupSeparatorType { get; set; }
        public string? CurrencyNumberGroupSeparator { get; set; }
        public string? SecondaryDecimalSeparator { get; set; }

        public List<string> PeriodYearIndicators { get; } = new();
        public List<string> PeriodMonthIndicators { get; } = new();
        public List<string> PeriodWeekIndicators { get; } = new();
        public List<string> PeriodDayIndicators { get; } = new();
        public List<string> PeriodHourIndicators { get; } = new();
        public List<string> PeriodMinuteIndicators { get; } = new();
        public List<string> PeriodSecondIndicators { get; } = new();
        public List<string> PeriodMSecIndicators { get; } = new();
        public List<string> PeriodNowIndicators { get; } = new();
        public List<string> PeriodTodayIndicators { get; } = new();
        public List<string> PeriodYesterdayIndicators { get; } = new();
        public List<string> PeriodTomorrowIndicators { get; } = new();
        public List<string> PeriodPastIndicators { get; } = new();
        public List<string> PeriodFutureIndicators { get; } = new();

        internal CultureInfo Culture => CultureInfo ?? CultureInfo.CurrentCulture;

        static string Pick(SeparatorType type, string? custom, string culture, string fixedValue)
            => type == SeparatorType.Custom ? (string.IsNullOrEmpty(custom) ? fixedValue : custom) : type == SeparatorType.Dot ? fixedValue : culture;

        internal string DecimalSep => Pick(DecimalSeparatorType, DecimalSeparator, Culture.NumberFormat.NumberDecimalSeparator, ".");
        internal string? SecondaryDecimalSep => string.IsNullOrEmpty(SecondaryDecimalSeparator) || SecondaryDecimalSeparator == "\0" ? null : SecondaryDecimalSeparator;
        internal string? GroupSep => NumberGroupSeparatorType switch
        {
            GroupSeparatorType.None => null,
            GroupSeparatorType.Fixed => ",",
            GroupSeparatorType.Custom => string.IsNullOrEmpty(NumberGroupSeparator) ? "_" : NumberGroupSeparator,
            _ => Culture.NumberFormat.NumberGroupSeparator,
        };

        public object? GetFormat(Type? formatType)
        {
            if (formatType == typeof(DateTimeFormatInfo))
            {
                var dtf = (DateTimeFormatInfo)Culture.DateTimeFormat.Clone();
                dtf.DateSeparator = Pick(DateSeparatorType, DateSeparator, dtf.DateSeparator, "/");
                dtf.TimeSeparator = Pick(TimeSeparatorType, TimeSeparator, dtf.TimeSeparator, ":");
                return dtf;
            }
            if (formatType == typeof(NumberFormatInfo))
            {
                var nf = (NumberFormatInfo)Culture.NumberFormat.Clone();
                nf.NumberDecimalSeparator = DecimalSep;
                nf.NumberGroupSeparator = GroupSep ?? "";
                return nf;
            }
            return null;
        }
    }

    /// <summary>An expression text (or parsed node) that is parsed when HasErrors() or Evaluate() runs.
    /// Argument expressions handed to EvaluateFunction evaluate in the context of the expression they came from.</summary>
    public class Expression
    {
        readonly string? _text;
        LogicalExpression? _root;
        readonly Expression? _context;
        internal readonly Dictionary<string, object?>? Locals;
        readonly Dictionary<string, Function> _userFunctions = new(StringComparer.OrdinalIgnoreCase);
        AdvancedExpressionOptions _advanced = new();
        readonly IDictionary<string, object?> _parameters = new Dictionary<string, object?>();

        public Expression(string expression, ExpressionOptions options = ExpressionOptions.None, CultureInfo? cultureInfo = null)
        {
            _text = expression;
            Options = options;
            Culture = cultureInfo ?? CultureInfo.CurrentCulture;
        }

        public Expression(LogicalExpression expression, ExpressionOptions options = ExpressionOptions.None, CultureInfo? cultureInfo = null)
        {
            _root = expression;
            Options = options;
            Culture = cultureInfo ?? CultureInfo.CurrentCulture;
        }

        internal Expression(LogicalExpression node, Expression context, Dictionary<string, object?>? locals)
        {
            _root = node;
            _context = context.Context;
            Locals = locals;
            Options = _context.Options;
            Culture = _context.Culture;
        }

        internal Expression Context => _context ?? this;
        internal ExpressionOptions Options { get; }
        internal CultureInfo Culture { get; }

        public AdvancedExpressionOptions AdvancedOptions { get => Context._advanced; set => Context._advanced = value; }
        public LogicalExpression? LogicalExpression { get { if (_root == null) HasErrors(); return _root; } }
        public Exception? Error { get; private set; }
        public IDictionary<string, object?> Parameters => Context._parameters;
        public IReadOnlyDictionary<string, Function> UserFunctions { get { if (_root == null) HasErrors(); return _userFunctions; } }
        internal Dictionary<string, Function> Functions => Context._userFunctions;

        public event EvaluateFunctionHandler? EvaluateFunction;
        public event EvaluateParameterHandler? EvaluateParameter;
        public event UpdateParameterHandler? UpdateParameter;

        internal void OnFunction(string name, FunctionArgs args) => Context.EvaluateFunction?.Invoke(name, args);
        internal void OnParameter(string name, ParameterArgs args) => Context.EvaluateParameter?.Invoke(name, args);
        internal bool OnUpdate(string name, UpdateParameterArgs args)
        {
            if (Context.UpdateParameter == null) return false;
            Context.UpdateParameter(name, args);
            return true;
        }

        /// <summary>
        /// Each instance parses its own text once and keeps the tree only for itself. There is no
        /// shared cache of parse results, so NoCache changes nothing in this stub, whereas NCalc
        /// reuses parsed expressions across instances unless NoCache is set.
        /// </summary>
        void Parse()
        {
            if (_root != null) return;
            var parser = new Parser(_text ?? "", Options, AdvancedOptions, Culture);
            _root = parser.ParseAll();
            foreach (var f in parser.Functions) _userFunctions[f.Name] = f;
        }

        public bool HasErrors()
        {
            try { Parse(); Error = null; }
            catch (NCalcParserException e) { Error = e; }
            return Error != null;
        }

        public object? Evaluate()
        {
            Parse();
            return new EvaluationVisitor(this).Evaluate(_root!);
        }
    }

    /// <summary>A percentage; Value is the number written before the '%' sign (10 for 10%).</summary>
    public class Percent
    {
        public Percent(object? value) { Value = value; }
        public object? Value { get; }
        public override string ToString() => Convert.ToString(Value, CultureInfo.InvariantCulture) + "%";
    }

    /// <summary>A complex number, produced when AdvExpressionOptions.EnableComplexNumbers is on.</summary>
    public class ComplexNumber
    {
        public ComplexNumber(BigDecimal real, BigDecimal imaginary) { Real = real; Imaginary = imaginary; }
        public BigDecimal Real { get; }
        public BigDecimal Imaginary { get; }
        public bool IsReal => Imaginary.IsZero();
        public bool IsImaginary => Real.IsZero() && !Imaginary.IsZero();
        public override string ToString() => $"{Real}{(Imaginary.IsNegative() ? "" : "+")}{Imaginary}i";
    }
}

// Imported by the app with nothing used from them; the namespaces must exist.
namespace NCalc.Extensions { public static class NamespacePlaceholder { } }
namespace NCalc.Functions { public static class NamespacePlaceholder { } }
