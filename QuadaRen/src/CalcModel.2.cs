/*
 * Evaluates calculator expressions with NCalc and turns their results into display text. Each
 * evaluation builds a new Expression from the current option flags and refreshes the separators
 * through SetupFixedDot. It then hooks three handlers that resolve unit names, constants, memory
 * variables, the "@" last-result reference, user-defined functions and built-in functions.
 * Variables live in PermanentMemory. An intermediate evaluation works on a fresh copy in
 * IntermediateMemory, chosen through the Memory property, so its assignments are thrown away
 * afterwards. GetValueAsText dispatches on the runtime type of a result and hands numbers to
 * per-type decimal, hex, octal or binary formatters.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Numerics;
using System.Text;
using System.Threading.Tasks;
using QuadaRen.Functions;
using QuadaRen.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using ExtendedNumerics;
using NCalc;
using NCalc.Domain;
using NCalc.Exceptions;
using NCalc.Handlers;
using NCalc.Helpers;
using NCalc.Visitors;
using Parlot;
using QuadaRen.Translations;
using Tlumach;

namespace QuadaRen;

public partial class CalcModel : ObservableObject
{
    /// <summary>
    /// Starting flags for every Expression this model creates; SetOption toggles bits on the
    /// _expressionOptions copy, never on this constant.
    /// </summary>
    private const ExpressionOptions _baseExpressionOptions =
        ExpressionOptions.NoCache | 
        ExpressionOptions.DecimalAsDefault | 
        ExpressionOptions.AllowNullParameter |
        ExpressionOptions.AllowIfFunction |
        ExpressionOptions.AllowPercentage | 
        ExpressionOptions.AllowMinusSignInIdentifiers |
        ExpressionOptions.AsciiQuotesOnly | 
        ExpressionOptions.AllowEmptyStrings;

    /// <summary>
    /// Built at the start of each CalculateExpression call and read through .Value by
    /// Expression_EvaluateFunction, so a built-in function can only be resolved after one of those
    /// entry points has run; before that .Value throws InvalidOperationException.
    /// </summary>
    private MathHelperOptions? _mathHelperOptions;

    /// <summary>
    /// The toolkit generates a LastError property with change notification from this field;
    /// CalculateExpression(bool) clears it before evaluating and fills it from the caught
    /// exception's message.
    /// </summary>
    [ObservableProperty] 
    private string _lastError = string.Empty;

    /// <summary>
    /// Exposes the live flag set, including any changes made through SetOption, not just the base
    /// constant.
    /// </summary>
    public ExpressionOptions ExpressionOptions => _expressionOptions;

    /// <summary>
    /// Reads and writes a shared static instance, so assigning here replaces the options seen by
    /// every other user of CalculatorOptions.Instance.
    /// </summary>
    public CalculatorOptions Options
    {
        get => CalculatorOptions.Instance;
        private set => CalculatorOptions.Instance = value;
    }

    /// <summary>
    /// Gets or sets whether the decimal separator should *always* be '.'
    /// regardless of locale. The default mode is appropriate to locale.
    /// Set to true to always use '.', even in France or Belgium.
    /// </summary>
    public bool FixedDotAsDecimalSeparator { get; set; }

    /// <summary>
    /// The same object is handed to every Expression this model creates, so separator and flag
    /// changes made here apply to the next evaluation.
    /// </summary>
    public AdvancedExpressionOptions AdvancedOptions => _advancedOptions;

    /// <summary>
    /// Gets any position provided by the parser to indicate
    /// where an error occurred.
    /// </summary>
    public TextPosition? LastErrorPosition { get; private set; }

    /// <summary>
    /// Contains the reference to the result of the last non-intermediate calculation,
    /// or null if there is no result.
    /// </summary>
    internal object? RefLastResult { get; private set; }

    /// <summary>
    /// Contains the result of the last calculation,
    /// or null if there is no result.
    /// </summary>
    internal object? LastResult { get; private set; }

    /// <summary>
    /// Contains the permanent memory, i.e. the variables stored by the user.
    /// </summary>
    public MemoryItemsCollection PermanentMemory { get; } = [];

    /// <summary>
    /// Contains the intermediate memory, used during expression evaluation.
    /// </summary>
    public MemoryItemsCollection IntermediateMemory { get; } = [];

    /// <summary>
    /// Gets the memory collection currently in use. Set to intermediate memory
    /// while an expression is evaluated with intermediate results,
    /// or to permanent memory otherwise.
    /// </summary>
    public MemoryItemsCollection Memory { get; private set; } = [];

    /// <summary>
    /// Mutable copy of the base flags; each new Expression reads it at construction, so a toggle
    /// affects only expressions built afterwards.
    /// </summary>
    private ExpressionOptions _expressionOptions = _baseExpressionOptions;
    /// <summary>
    /// Shared across all evaluations and user-function calls; SetupFixedDot rewrites its separator
    /// fields before each Expression is evaluated.
    /// </summary>
    private readonly AdvancedExpressionOptions _advancedOptions = new();
    /// <summary>
    /// Named constants looked up before memory variables, so a constant shadows a variable of the
    /// same name. The dictionary uses the default case-sensitive comparer, so only the exact
    /// spelling matches.
    /// </summary>
    private readonly Dictionary<string, object> _constants = [];

    /// <summary>
    /// Text evaluated by the parameterless-string overload CalculateExpression(bool).
    /// </summary>
    internal string UserExpression { get; set; } = string.Empty;

    /// <summary>
    /// Replaces the global options with defaults, copies their separators, sets the evaluation
    /// flags, registers the constants and creates the memory slots mc0 to mc9.
    /// </summary>
    internal CalcModel()
    {
        // Assigning through the private setter overwrites CalculatorOptions.Instance, so any
        // options set up before this model was created are replaced.
        Options = new CalculatorOptions(   );
        // Must come after the options are replaced, because it copies separator settings from
        // Options into _advancedOptions.
        SetSeparatorsFromOptions();
        _advancedOptions.Flags = AdvExpressionOptions.HumaneDates | 
                                 AdvExpressionOptions.Strict | 
                                 AdvExpressionOptions.ThrowOnFatalError |
                                 AdvExpressionOptions.CustomDecimalDigitsSet |
                                 AdvExpressionOptions.IdentifierOverridesUserDefinedFunction;
        // Each constant is built from raw 96-bit integer parts with a scale of 28 rather than from
        // a literal.
        _constants["pi"] = new decimal(1102470953, 185874565, 1703060790, false, 28);
        _constants["phi"] = new decimal(-1226016456, -519643294, 877137982, false, 28);
        _constants["e"] = new decimal(-2055541414, -336798155, 1473583531, false, 28);

        // Creates mc0 through mc9 in PermanentMemory, each starting at 0, so they exist before the
        // user stores anything.
        for (int i = 0; i <= 9; i++)
        {
            SetVariable("mc" + i, 0);
        }
    }

    /// <summary>
    /// Copies every separator type and custom separator from Options into the advanced options;
    /// SetupFixedDot calls it whenever the fixed-dot mode is off, so option edits take effect at
    /// the next evaluation.
    /// </summary>
    private void SetSeparatorsFromOptions()
    {
        _advancedOptions.DateSeparatorType = Options.DateSeparator;
        _advancedOptions.DateSeparator = Options.CustomDateSeparator;

        _advancedOptions.TimeSeparatorType = Options.TimeSeparator;
        _advancedOptions.TimeSeparator = Options.CustomTimeSeparator;

        _advancedOptions.DecimalSeparatorType = Options.DecimalSeparator;
        _advancedOptions.DecimalSeparator = Options.CustomDecimalSeparator;

        _advancedOptions.CurrencyDecimalSeparatorType = Options.CurrencyDecimalSeparator;
        _advancedOptions.CurrencyDecimalSeparator = Options.CustomCurrencyDecimalSeparator;

        _advancedOptions.NumberGroupSeparatorType = Options.NumberGroupSeparator;
        _advancedOptions.NumberGroupSeparator = Options.CustomNumberGroupSeparator;

        _advancedOptions.CurrencyNumberGroupSeparatorType = Options.CurrencyNumberGroupSeparator;
        _advancedOptions.CurrencyNumberGroupSeparator = Options.CustomCurrencyNumberGroupSeparator;

        _advancedOptions.SecondaryDecimalSeparator = Options.CustomSecondaryDecimalSeparator;
    }

    /// <summary>
    /// Returns the decimal separator the parser currently expects. Period yields ".", Localized
    /// uses the advanced options' culture or else the current culture, and Custom returns the
    /// configured string. Any other separator type leaves the initial empty string.
    /// </summary>
    internal string GetCurrentDecimalSeparator()
    {
        var separatorString = string.Empty;

        switch (_advancedOptions.DecimalSeparatorType)
        {
            case AdvancedExpressionOptions.SeparatorType.Period:
                separatorString = '.'.ToString();
                break;

            case AdvancedExpressionOptions.SeparatorType.Localized:
                separatorString =
                    (_advancedOptions.CultureInfo ?? CultureInfo.CurrentCulture).NumberFormat
                    .NumberDecimalSeparator;
                break;
            case AdvancedExpressionOptions.SeparatorType.Custom:
                separatorString = _advancedOptions.DecimalSeparator;
                break;
        }

        return separatorString;
    }

    internal void ClearLastResult()
    {
        LastResult = null;
    }

    /// <summary>
    /// Evaluates an arbitrary string against a copy of permanent memory and returns the raw result.
    /// It has no error handling, so exceptions reach the caller, and it neither reduces the numeric
    /// type nor updates LastResult or RefLastResult.
    /// </summary>
    internal object? CalculateExpression(string expressionString)
    {
        var expression = new Expression(expressionString, _expressionOptions);
        expression.AdvancedOptions = _advancedOptions;

        // Has to run before Evaluate, because the separators in _advancedOptions decide how
        // numbers in the text are parsed.
        SetupFixedDot();

        expression.EvaluateFunction += Expression_EvaluateFunction;

        expression.EvaluateParameter += Expression_EvaluateParameter;
        expression.UpdateParameter += Expression_UpdateParameter;

        // Create a copy of the permanent memory
        // Any changes are local for the evaluation and
        // will be discarded afterwards
        IntermediateMemory.Clear();

        foreach (var memoryItem in PermanentMemory)
        {
            IntermediateMemory.Set(memoryItem.Name, memoryItem.Value);
        }

        // Ensure that Memory recognizes that we're evaluating an
        // expression and must record changes in IntermediateMemory
        Memory = IntermediateMemory;

        // Captured here so built-in functions invoked during this evaluation see the current
        // culture and the flags in effect now.
        _mathHelperOptions = new MathHelperOptions(CultureInfo.CurrentCulture, _expressionOptions);

        return expression.Evaluate();
    }

    /// <summary>
    /// Evaluates UserExpression and reports success as a bool, leaving the result in LastResult and
    /// any error in LastError and LastErrorPosition. With intermediate true, assignments go to a
    /// throwaway copy of memory and RefLastResult is left alone. With false they go straight to
    /// PermanentMemory and RefLastResult is updated, which is what "@" later returns.
    /// </summary>
    internal async Task<bool> CalculateExpression(bool intermediate)
    {
        var expression = new Expression(UserExpression, _expressionOptions);
        expression.AdvancedOptions = _advancedOptions;

        SetupFixedDot();

        expression.EvaluateFunction += Expression_EvaluateFunction;
        expression.EvaluateParameter += Expression_EvaluateParameter;
        expression.UpdateParameter += Expression_UpdateParameter;

        // A fresh copy on every call, so assignments made by a previous intermediate evaluation
        // never leak into the next one.
        if (intermediate)
        {
            // Create a copy of the permanent memory
            // Any changes are local for the evaluation and
            // will be discarded afterwards
            IntermediateMemory.Clear();

            foreach (var memoryItem in PermanentMemory)
            {
                IntermediateMemory.Set(memoryItem.Name, memoryItem.Value);
            }

            // Ensure that Memory recognizes that we're evaluating an
            // expression and must record changes in IntermediateMemory
            Memory = IntermediateMemory;
        }
        else
        {
            // Non-intermediate mode writes assignments straight into the user's stored variables.
            Memory = PermanentMemory;
        }

        _mathHelperOptions = new MathHelperOptions(CultureInfo.CurrentCulture, _expressionOptions);

        try
        {
            LastError = string.Empty;

            LastResult = expression.Evaluate();

            // Shrinks boxed numbers to the type ReduceNumericType picks; non-numeric results such
            // as strings or dates pass through unchanged.
            if (MathHelper.IsBoxedNumberOrBigNumber(LastResult))
            {
                LastResult = LastResult.ReduceNumericType();
            }

            // Only a final calculation becomes the value behind "@"; intermediate previews must
            // not change it.
            if (!intermediate)
            {
                RefLastResult = LastResult;
            }

            return true;
        }
        catch (NCalcParserException ex)
        {
            // The parser can wrap the exception that carries the real position, so one level of
            // InnerException is unwrapped when it is also a parser exception.
            var innerNCalcException = ex;

            if (ex.InnerException is NCalcParserException)
            {
                innerNCalcException = (NCalcParserException)ex.InnerException;
            }

            LastErrorPosition = innerNCalcException.Position;
            LastError = innerNCalcException.Message;

            return false;
        }
        catch (Exception ex)
        {
            // Non-parser failures have no text position, so any position kept from an earlier
            // parse error is cleared.
            LastErrorPosition = null;
            LastError = ex.Message;

            return false;
        }
        finally
        {
            // Detaching in finally keeps the handlers from holding on to the Expression, whether
            // evaluation succeeded or threw.
            expression.EvaluateFunction -= Expression_EvaluateFunction;
            expression.EvaluateParameter -= Expression_EvaluateParameter;
            expression.UpdateParameter -= Expression_UpdateParameter;

            // Revert to editing the permanent memory
            Memory = PermanentMemory;
        }
    }


    /// <summary>
    /// Resolves a name in a fixed order: unit_ names first, then constants, then the variable in
    /// the active Memory. An unknown name yields whatever GetCurrentVariable returns for a missing
    /// item, which is null.
    /// </summary>
    private void Expression_EvaluateParameter(string name, ParameterArgs args)
    {
        if (GetUnitParameter(name, out var unitValue))
        {
            args.Result = unitValue;
            return;
        }

        if (_constants.ContainsKey(name))
        {
            args.Result = _constants[name];
        }
        else
        {
            args.Result = GetCurrentVariable(name);
        }
    }

    /// <summary>
    /// Handles assignments inside an expression. "null" in any casing and constant names are
    /// refused with a localized CalcException. Any other name is written to the active Memory, so
    /// it persists only in non-intermediate mode.
    /// </summary>
    private void Expression_UpdateParameter(string name, UpdateParameterArgs args)
    {
        if ("null".Equals(name, StringComparison.OrdinalIgnoreCase))
        {
            throw new CalcException(Strings.message_CannotChangeValueOfNull.CurrentValue);
        }

        if (_constants.ContainsKey(name))
        {
            throw new CalcException(Strings.message_CannotChangeConstantValue_S1.GetValue(new { name }));
        }

        SetCurrentVariable(name, args.Value);
    }

    /// <summary>
    /// Resolves function calls. "@" returns the last non-intermediate result. Otherwise a
    /// user-defined function with a body takes precedence over built-ins of the same name, and what
    /// remains goes to BuiltInFunctions.Handle under the lower-cased name.
    /// </summary>
    private void Expression_EvaluateFunction(string name, FunctionArgs args)
    {
        var functionArguments = args.Parameters;

        object? result = null;

        if (name.Equals("@"))
        {
            args.Result = RefLastResult;
            return;
        }

        // Check user-defined functions first
        var functionItem = BuiltInFunctions.Definitions.FirstOrDefault(
            item => item is CustomFunctionItem customFunctionItem &&
                    customFunctionItem.IsRequestedFunction(name)) as CustomFunctionItem;

        // A matching user function without a body expression is not evaluated here; the name then
        // falls through to the built-in handler.
        if (functionItem?.FunctionExpression != null)
        {
            EvaluateUserFunction(functionItem, name, args);
            return;
        }

        // Lower-casing makes built-in names case-insensitive. If Handle returns false, args.Result
        // is left unset and the outcome is up to NCalc.
        if (BuiltInFunctions.Handle(name.ToLowerInvariant(), functionArguments, Options, _mathHelperOptions.Value,
                out result))
        {
            args.Result = result.ReduceNumericType();
        }
    }

    /// <summary>
    /// Runs a user-defined function body in its own Expression with a private variable table built
    /// from the call arguments plus parameter defaults. Names in the body resolve to units,
    /// constants or that table only, so stored memory variables read as null inside the body and
    /// assignments stay local to the call.
    /// </summary>
    private void EvaluateUserFunction(CustomFunctionItem functionItem, string name, FunctionArgs args)
    {
        ArgumentNullException.ThrowIfNull(functionItem.FunctionExpression, nameof(functionItem.FunctionExpression));

        var allParamCount = functionItem.Parameters.Count;
        var mandatoryParamCount = functionItem.MandatoryParamCount;

        var functionArguments = args.Parameters;
        var functionArgumentCount = functionArguments.Length;

        // Rejects calls outside the mandatory-to-total range. For f(a, b = 2), mandatory is 1 and
        // total is 2, so f(1,2,3) and f() both throw while f(5) and f(5,6) pass.
        if (functionArgumentCount > allParamCount ||
            functionArgumentCount < mandatoryParamCount)
        {
            // Functions with optional parameters report the accepted range in the message; the
            // others report only the exact count.
            if (functionItem.OptionalParamCount > 0)
            {
                throw new CalcException(Strings.message_WrongNumberOfArgumentsInUserFunctionCall_SI3.GetValue(new {
                    name,
                    functionArgumentCount,
                    mandatoryParamCount,
                    allParamCount }));
            }

            throw new CalcException(Strings.message_WrongNumberOfArgumentsInUserFunctionCall_SI2.GetValue(new { name,
                functionArgumentCount,
                allParamCount }));
        }

        // Parameter names inside the body match without regard to case under the current culture.
        var varList = new Dictionary<string, object?>(StringComparer.CurrentCultureIgnoreCase);

        var expression = new Expression(functionItem.FunctionExpression, ExpressionOptions, CultureInfo.CurrentCulture);
        expression.AdvancedOptions = _advancedOptions;

        SetupFixedDot();

        EvaluateParameterHandler evaluateParameter;
        UpdateParameterHandler updateParameter;

        // Arguments are evaluated once, before the body runs, and stored by the position of their
        // parameter.
        for (var i = 0; i < functionArgumentCount; i++)
        {
            varList[functionItem.Parameters[i].Name] = functionArguments[i].Evaluate();
        }

        // Deal with default values for unspecified arguments, if any
        if (mandatoryParamCount < allParamCount)
        {
            for (var i = functionArgumentCount; i < functionItem.Parameters.Count; i++)
            {
                // The stored default may be a parsed expression node; literal nodes give their
                // value directly and the other known node kinds are evaluated with an
                // EvaluationVisitor over this function's Expression. Anything else is kept as it
                // is.
                object? defaultValue = functionItem.Parameters[i].DefaultValue;

                if (defaultValue is ValueExpression valueExpression)
                {
                    defaultValue = valueExpression.Value;
                }
                else if (defaultValue is TernaryExpression ternaryExpression)
                {
                    defaultValue = new EvaluationVisitor(expression).Visit(ternaryExpression);
                }
                else if (defaultValue is BinaryExpression binaryExpression)
                {
                    defaultValue = new EvaluationVisitor(expression).Visit(binaryExpression);
                }
                else if (defaultValue is UnaryExpression unaryExpression)
                {
                    defaultValue = new EvaluationVisitor(expression).Visit(unaryExpression);
                }
                else if (defaultValue is FunctionCall fnCall)
                {
                    defaultValue = new EvaluationVisitor(expression).Visit(fnCall);
                }
                else if (defaultValue is Identifier identifier)
                {
                    defaultValue = new EvaluationVisitor(expression).Visit(identifier);
                }
                else if (defaultValue is LogicalExpressionList logicalExpressionList)
                {
                    defaultValue = new EvaluationVisitor(expression).Visit(logicalExpressionList);
                }
                else if (defaultValue is PercentExpression percentExpression)
                {
                    defaultValue = new EvaluationVisitor(expression).Visit(percentExpression);
                }
                else if (defaultValue is StatementSequence statementSequence)
                {
                    defaultValue = new EvaluationVisitor(expression).Visit(statementSequence);
                }
                else if (defaultValue is ExpressionGroup expressionGroup)
                {
                    defaultValue = new EvaluationVisitor(expression).Visit(expressionGroup);
                }

                varList[functionItem.Parameters[i].Name] = defaultValue;
            }
        }

        // Parameter resolver for the body: unit_ names, then constants, then the call's own table.
        // A table entry that is itself an Expression is evaluated each time it is read.
        evaluateParameter = (parameterName, pargs) =>
        {
            if (GetUnitParameter(parameterName, out var unitValue))
            {
                pargs.Result = unitValue;
                return;
            }

            if (_constants.TryGetValue(parameterName, out var value))
            {
                pargs.Result = value;
                return;
            }
            
            if (varList.TryGetValue(parameterName, out value))
            {
                if (value is Expression ex)
                {
                    pargs.Result = ex.Evaluate();
                }
                else
                {
                    pargs.Result = value;
                }
            }
            else
            {
                // Names outside the call's table resolve to null rather than falling back to
                // memory variables.
                pargs.Result = null;
            }
        };

        // Assignments inside the body are checked like top-level ones but written only to this
        // call's table, so they vanish when the call returns.
        updateParameter = (parameterName, pargs) =>
        {
            if ("null".Equals(parameterName, StringComparison.OrdinalIgnoreCase))
            {
                throw new CalcException((string)Strings.message_CannotChangeValueOfNull);
            }

            if (_constants.ContainsKey(parameterName))
            {
                throw new CalcException(Strings.message_CannotChangeConstantValue_S1.GetValue(new { name = parameterName }));
            }

            varList[parameterName] = pargs.Value;
        };

        try
        {
            // Hook up to the handlers
            expression.EvaluateFunction += Expression_EvaluateFunction;
            expression.EvaluateParameter += evaluateParameter;
            expression.UpdateParameter += updateParameter;

            object result = null;
            result = expression.Evaluate();
            args.Result = result.ReduceNumericType();
        }
        finally
        {
            // Detached in finally so the lambdas and their captured table are released even when
            // the body throws.
            expression.EvaluateFunction -= Expression_EvaluateFunction;
            expression.EvaluateParameter -= evaluateParameter;
            expression.UpdateParameter -= updateParameter;
        }
    }

    /// <summary>
    /// Reads stored variables directly, ignoring whatever the active Memory currently points to.
    /// </summary>
    internal object? GetVariable(string name)
    {
        var item = PermanentMemory.FindItem(name);
        return item?.Value;
    }

    internal void SetVariable(string name, object? value)
    {
        PermanentMemory.Set(name, value);
    }

    /// <summary>
    /// Does nothing when the name is absent, because FindItemIndex then returns -1.
    /// </summary>
    internal void DeleteVariable(string name)
    {
        var item = PermanentMemory.FindItemIndex(name);
        if (item > -1)
        {
            PermanentMemory.RemoveAt(item);
        }
    }

    /// <summary>
    /// Resolves names of the form unit_xxx to the integer code of a unit of measurement. For
    /// "unit_KG" the text after the five-character prefix is lower-cased to "kg" and looked up. An
    /// unknown unit throws an evaluation error, and names without the prefix return false so the
    /// other resolvers get their turn.
    /// </summary>
    internal bool GetUnitParameter(string name, [NotNullWhen(true)] out object? value)
    {
        if (name.StartsWith("unit_"))
        {
            var actualName = name.Substring(5).ToLowerInvariant();

            var actualValue = ConversionData.FindUnitOfMeasurement(actualName);

            if (actualValue == null)
            {
                throw new NCalcEvaluationException(string.Format(FunctionStrings.error_convert_unrecognized_unit_tpl.CurrentValue,
                    actualName));
            }

            if (actualValue is int @int)
            {
                value = @int;
                return true;
            }

            if (actualValue is UnitOfMeasurement unitOfMeasurement)
            {
                value = (int)unitOfMeasurement;
                return true;
            }
        }

        value = null;
        return false;
    }

    /// <summary>
    /// Reads from the active Memory, which during evaluation may be the throwaway intermediate
    /// copy.
    /// </summary>
    internal object? GetCurrentVariable(string name)
    {
        var item = Memory.FindItem(name);
        return item?.Value;
    }

    internal void SetCurrentVariable(string name, object? value)
    {
        Memory.Set(name, value);
    }

    /// <summary>
    /// Formats LastResult; a null result becomes either an empty string or the literal "null"
    /// depending on the caller.
    /// </summary>
    internal string GetLastResultAsText(NumberFormatParameters formatParameters, bool emptyForNull)
    {
        if (LastResult == null)
        {
            return emptyForNull ? string.Empty : "null";
        }

        return GetValueAsText(LastResult, formatParameters);
    }

    /// <summary>
    /// Converts a result to text by runtime type, with the target deciding quoting. For Reuse,
    /// strings are wrapped in double quotes and dates and time spans in '#'. Clipboard output omits
    /// the quotes around chars. Byte lists are checked before other lists, and integers before
    /// floating-point values.
    /// </summary>
    internal string GetValueAsText(object? value, NumberFormatParameters formatParameters)
    {
        // Lists print as "(1; 2; 3)": each element is formatted recursively, then the trailing ";
        // " is removed. An empty list leaves only "(" whose length is below 2, so the result is
        // "()".
        if (value is IList<byte> byteList)
        {
            var sb = new StringBuilder();

            sb.Append('(');

            foreach (var b in byteList)
            {
                sb.Append(GetValueAsText(b, formatParameters));
                sb.Append("; ");
            }

            if (sb.Length >= 2)
            {
                sb.Remove(sb.Length - 2, 2);
            }

            sb.Append(')');

            return sb.ToString();
        }

        if (value is IList<object?> list)
        {
            var sb = new StringBuilder();

            sb.Append('(');

            foreach (var element in list)
            {
                sb.Append(GetValueAsText(element, formatParameters));
                sb.Append("; ");
            }

            if (sb.Length >= 2)
            {
                sb.Remove(sb.Length - 2, 2);
            }

            sb.Append(')');

            return sb.ToString();
        }

        // A Percent defaults to percent formatting unless a hex, octal or binary format was
        // requested, then is unwrapped so the number formatters below handle its inner value.
        if (value is Percent percent)
        {
            if (formatParameters.NumberResultFormat == NumberFormat.Unset ||
                formatParameters.NumberResultFormat == NumberFormat.Decimal)
            {
                formatParameters.NumberResultFormat = NumberFormat.Percent;
            }

            value = percent.Value;
        }

        if (value == null)
        {
            return "null";
        }

        if (value is string actualValue)
        {
            if (formatParameters.Target == FormatTarget.Reuse)
            {
                // Joining the two quote characters with the value as separator yields the value
                // wrapped in double quotes.
                return string.Join(actualValue, '"', '"');
            }

            return actualValue;
        }

        if (value is char)
        {
            var c = (char)value;

            if (formatParameters.Target == FormatTarget.Clipboard)
            {
                return c.ToString();
            }

            return string.Join(c, '\'', '\'');
        }

        if (value is DateTime dtResult)
        {
            // For clipboard copies the time part is included when any time component is nonzero or
            // the option asks for zero times too. The standard formats used are "f"/"F" for full
            // date with short or long time, "g"/"G" for short date with short or long time, and
            // "D"/"d" for long or short date only.
            if (formatParameters.Target == FormatTarget.Clipboard)
            {
                var inclSecs = dtResult.Second != 0;

                if ((dtResult.Hour != 0 || dtResult.Minute != 0 || inclSecs || dtResult.Millisecond != 0 || dtResult.Microsecond != 0)
                    || Options.DateCopyIncludeZeroTime)
                {
                    if (Options.DateCopyLongFormat)
                    {
                        return Options.DateCopyWithSeconds switch
                        {
                            IncludeSeconds.Default => dtResult.ToString("f"),
                            IncludeSeconds.IfNotZero => inclSecs ? dtResult.ToString("F") : dtResult.ToString("f"),
                            _ => dtResult.ToString("F"),
                        };
                    }

                    return Options.DateCopyWithSeconds switch
                    {
                        IncludeSeconds.Default => dtResult.ToString("g"),
                        IncludeSeconds.IfNotZero => inclSecs ? dtResult.ToString("G") : dtResult.ToString("g"),
                        _ => dtResult.ToString("G"),
                    };
                }

                return Options.DateCopyLongFormat ? dtResult.ToString("D"): dtResult.ToString("d");
            }

            if (formatParameters.Target == FormatTarget.Reuse)
            {
                return string.Join(dtResult.ToString((AdvancedOptions)), '#', '#');
            }

            return dtResult.ToString((AdvancedOptions));
        }

        if (value is TimeSpan tsResult)
        {
            bool isNegative;

            // A span counts as negative when any component is negative; the components are then
            // made positive and a single leading "-" is written instead. For example, a span of
            // minus 1 day and 2 hours becomes "-" followed by the text for 1 day and 2 hours.
            if ((tsResult.Days == 0 && tsResult.Hours == 0 && tsResult.Minutes == 0 && tsResult.Seconds == 0
                 && tsResult.Milliseconds == 0 && tsResult.Microseconds == 0)
                || (tsResult.Days >= 0 && tsResult.Hours >= 0 && tsResult.Minutes >= 0 && tsResult.Seconds >= 0
                    && tsResult.Milliseconds >= 0 && tsResult.Microseconds >= 0))
            {
                isNegative = false;
            }
            else
            {
                isNegative = true;
            }

            var tsLocal = tsResult;

            if (isNegative)
            {
                tsLocal = new TimeSpan(
                    tsResult.Days < 0 ? -tsResult.Days : tsResult.Days,
                    tsResult.Hours < 0 ? -tsResult.Hours : tsResult.Hours,
                    tsResult.Minutes < 0 ? -tsResult.Minutes : tsResult.Minutes,
                    tsResult.Seconds < 0 ? -tsResult.Seconds : tsResult.Seconds,
                    tsResult.Milliseconds < 0 ? -tsResult.Milliseconds : tsResult.Milliseconds,
                    tsResult.Microseconds < 0 ? -tsResult.Microseconds : tsResult.Microseconds);
            }

            var tsString = (isNegative ? "-" : string.Empty);

            if (Options.TimePresentResultAsHumane)
            {
                tsString = tsString + FormatHumaneTime(tsLocal);
            }
            else
            {
                tsString = tsString + tsLocal.ToString();
            }

            // Only the Reuse target differs, wrapping the text in '#' so it can be parsed back as
            // a time span.
            return formatParameters.Target switch
            {
                FormatTarget.Reuse => string.Join(tsString, '#', '#'),
                FormatTarget.Clipboard => tsString,
                _ => tsString
            };
        }

        if (value is bool)
        {
            var b = (bool)value;
            return b ? "true" : "false";
        }

        // Integer types must be tested before floating types so each value is routed to the
        // matching formatter.
        if (MathHelper.IsBoxedIntegerNumberOrBigNumber(value))
        {
            return GetFormattedIntegerValue(value, formatParameters);
        }

        if (MathHelper.IsBoxedFloatingNumberOrBigNumber(value))
        {
            return GetFormattedFloatingPointValue(value, formatParameters);
        }

        // Unrecognized types show a localized placeholder to the user, while Reuse output gets
        // "null" so the text can still be parsed.
        if (formatParameters.Target != FormatTarget.Reuse)
        {
            return Strings.message_NoValue.CurrentValue;
        }

        return "null";
    }

    /// <summary>
    /// True for decimal, double, float and every built-in integer type from sbyte to ulong; false
    /// for null and any other type, including BigInteger and BigDecimal.
    /// </summary>
    internal bool CanRepresentAsHex(object value)
    {
        if (value == null)
        {
            return false;
        }

        if (value is decimal)
        {
            return true;
        }

        if (value is double)
        {
            return true;
        }

        if (value is float)
        {
            return true;
        }

        if (value is byte)
        {
            return true;
        }

        if (value is sbyte)
        {
            return true;
        }

        if (value is short)
        {
            return true;
        }

        if (value is int)
        {
            return true;
        }

        if (value is long)
        {
            return true;
        }

        if (value is ushort)
        {
            return true;
        }

        if (value is uint)
        {
            return true;
        }

        return value is ulong;
    }

    /// <summary>
    /// Builds localized text from the day, hour, minute, second and millisecond components; zero
    /// components are skipped, microseconds are ignored and an all-zero span gives an empty string.
    /// </summary>
    private string FormatHumaneTime(TimeSpan tsResult)
    {
        var sb = new StringBuilder();

        var daysHandled = false;

        // More than seven days in either direction are split into weeks and leftover days: 10 days
        // gives 1 week and 3 days, and -10 gives -1 week with the remainder negated to 3. Exactly
        // 7 days is not above 7, so it is shown as 7 days.
        if (tsResult.Days > 7 || tsResult.Days < -7)
        {
            sb.Append(tsResult.Days / 7);
            sb.Append(' ');
            sb.Append(Strings.humane_date_indicator_weeks.CurrentValue);

            sb.Append(tsResult.Days < 0 ? -tsResult.Days % 7 : tsResult.Days % 7);
            sb.Append(' ');
            sb.Append(Strings.humane_date_indicator_days.CurrentValue);

            daysHandled = true;
        }
        else if (tsResult.Days != 0)
        {
            sb.Append(tsResult.Days);
            sb.Append(' ');
            sb.Append(Strings.humane_date_indicator_days.CurrentValue);

            daysHandled = true;
        }

        if (tsResult.Hours != 0)
        {
            if (daysHandled)
            {
                sb.Append(' ');
            }

            sb.Append((tsResult.Hours < 0 && !daysHandled) ? -tsResult.Hours : tsResult.Hours);
            sb.Append(' ');
            sb.Append(Strings.humane_date_indicator_hours.CurrentValue);
        }

        if (tsResult.Minutes != 0)
        {
            if (daysHandled)
            {
                sb.Append(' ');
            }

            sb.Append((tsResult.Minutes < 0 && !daysHandled) ? -tsResult.Minutes : tsResult.Minutes);
            sb.Append(' ');
            sb.Append(Strings.humane_date_indicator_minutes.CurrentValue);
        }

        if (tsResult.Seconds != 0)
        {
            if (daysHandled)
            {
                sb.Append(' ');
            }

            sb.Append((tsResult.Seconds < 0 && !daysHandled) ? -tsResult.Seconds : tsResult.Seconds);
            sb.Append(' ');
            sb.Append(Strings.humane_date_indicator_seconds.CurrentValue);
        }

        if (tsResult.Milliseconds != 0)
        {
            if (daysHandled)
            {
                sb.Append(' ');
            }

            sb.Append((tsResult.Milliseconds < 0 && !daysHandled) ? -tsResult.Milliseconds : tsResult.Milliseconds);
            sb.Append(' ');
            sb.Append(Strings.humane_date_indicator_msec.CurrentValue);
        }

        return sb.ToString();
    }

    /// <summary>
    /// Gets a string representation of a floating point value,
    /// relying on <see cref="GetFormattedFloatingPointPoint{T}"/> for every single subtype.
    /// </summary>
    private string GetFormattedFloatingPointValue(object value, NumberFormatParameters formatParameters)
    {
        // BigDecimal is tested first; each branch passes the concrete type to the generic
        // overload.
        if (value is BigDecimal bigDecimal)
        {
            return GetFormattedFloatingPointPoint(bigDecimal, formatParameters) ;
        }

        if (value is decimal dec)
        {
            return GetFormattedFloatingPointPoint(dec, formatParameters) ;
        }

        if (value is float single)
        {
            return GetFormattedFloatingPointPoint(single, formatParameters) ;
        }

        if (value is double dbl)
        {
            return GetFormattedFloatingPointPoint(dbl, formatParameters) ;
        }

        return string.Empty;
    }

    /// <summary>
    /// Gets a string representation of a floating point value,
    /// relying on <see cref="GetDecimalString{T}"/> for every single subtype.
    /// </summary>
    private string GetFormattedFloatingPointPoint<T>(T value, NumberFormatParameters formatParameters)
    {
        // Hex, octal and binary get their own renderers; every other format, including Percent and
        // Unset, goes to decimal output with group separators if the option asks for them.
        return formatParameters.NumberResultFormat switch
        {
            NumberFormat.Hex => GetHexString(value, formatParameters),
            NumberFormat.Octal => GetOctString(value, formatParameters),
            NumberFormat.Binary => GetBinString(value, formatParameters),
            _ => GetDecimalString(value, Options.NumberAddGroupSeparators, formatParameters)
        };
    }

    /// <summary>
    /// Gets a string representation of an integer value,
    /// relying on <see cref="GetFormattedIntegerValue{T}"/> for every single subtype.
    /// </summary>
    private string GetFormattedIntegerValue(object value, NumberFormatParameters formatParameters)
    {
        // Each pattern passes its concrete type, so overload resolution picks the generic overload
        // with T inferred exactly rather than calling this object overload again.
        if (value is sbyte sb)
        {
            return GetFormattedIntegerValue(sb, formatParameters);
        }

        if (value is byte b)
        {
            return GetFormattedIntegerValue(b, formatParameters);
        }

        if (value is short sh)
        {
            return GetFormattedIntegerValue(sh, formatParameters);
        }

        if (value is ushort ush)
        {
            return GetFormattedIntegerValue(ush, formatParameters);
        }

        if (value is int i)
        {
            return GetFormattedIntegerValue(i, formatParameters);
        }

        if (value is uint ui)
        {
            return GetFormattedIntegerValue(ui, formatParameters);
        }

        if (value is long l)
        {
            return GetFormattedIntegerValue(l, formatParameters);
        }

        if (value is ulong ul)
        {
            return GetFormattedIntegerValue(ul, formatParameters);
        }

        // BigInteger is handled here as well, so arbitrary-size integers reach the same format
        // switch.
        if (value is BigInteger bi)
        {
            return GetFormattedIntegerValue(bi, formatParameters);
        }

        return string.Empty;
    }

    /// <summary>
    /// Gets a string representation of an integer value,
    /// relying on <see cref="GetDecimalString{T}"/> for every single subtype.
    /// </summary>
    private string GetFormattedIntegerValue<T>(T value, NumberFormatParameters formatParameters)
    {
        return formatParameters.NumberResultFormat switch
        {
            NumberFormat.Hex => GetHexString(value, formatParameters),
            NumberFormat.Octal => GetOctString(value, formatParameters),
            NumberFormat.Binary => GetBinString(value, formatParameters),
            _ => GetDecimalString(value, Options.NumberAddGroupSeparators, formatParameters)
        };
    }

    /// <summary>
    /// Removes leading zero bytes from the array, keeping at least one byte.
    /// </summary>
    private static byte[] TrimLeadingZero(byte[] bytes)
    {
        // Advances past zero bytes but stops at the last one, so [0,0,5] becomes [5] and [0,0]
        // becomes [0].
        var i = 0;

        while (i < bytes.Length - 1 && bytes[i] == 0)
        {
            i++;
        }

        // Nothing to trim, so the original array is returned without copying.
        if (i == 0)
        {
            return bytes;
        }

        var returnValues = new byte[bytes.Length - i];

        Array.Copy(bytes, i, returnValues, 0, returnValues.Length);

        return returnValues;
    }

    private string? GetHexString<T>(T value, NumberFormatParameters formatParameters)
    {
        byte[]? bytes = null;

        // BigDecimal has no byte form here, so a localized message is returned in place of digits.
        if (value is BigDecimal)
        {
            return Strings.message_HexFormatNotSupportedForBigDecimal.CurrentValue;
        }

        bytes = GetBytes(value);

        if (bytes == null)
        {
            return string.Empty;
        }

        // BitConverter writes the bytes as dash-separated pairs in array order; removing the
        // dashes leaves one continuous digit string, so byte order is whatever GetBytes produced.
        var hex = BitConverter.ToString(bytes);

        hex = hex.Replace("-", string.Empty);

        if (formatParameters.InsertSeparator)
        {
            hex = InsertSeparator(hex, formatParameters);
        }

        // Prettified output omits the 0x prefix; it is also the only target for which
        // InsertSeparator inserts group separators.
        if (formatParameters.Target == FormatTarget.Prettified)
        {
            return hex;
        }

        return "0x" + hex;
    }

    private string? GetBinString<T>(T value, NumberFormatParameters formatParameters)
    {
        byte[]? bytes = null;

        if (value is BigDecimal)
        {
            return Strings.message_HexFormatNotSupportedForBigDecimal.CurrentValue;
        }

        bytes = GetBytes(value);

        if (bytes == null)
        {
            return string.Empty;
        }

        var sb = new StringBuilder();

        // Each byte becomes exactly eight binary digits, with leading zeros kept, so the digit
        // count is always eight times the byte count.
        foreach (var b in bytes)
        {
            sb.Append(Convert.ToString(b, 2).PadLeft(8, '0'));
        }

        var binary = sb.ToString();

        if (formatParameters.InsertSeparator)
        {
            binary = InsertSeparator(binary, formatParameters);
        }

        if (formatParameters.Target == FormatTarget.Prettified)
        {
            return binary;
        }

        return "0b" + binary;
    }

    /// <summary>
    /// Inserts SeparatorChar every CharsInGroup digits counting from the right, but only for the
    /// Prettified target. For "1234567" with groups of 3, (7-1)/3 = 2 separators give length 9, and
    /// filling from the end yields 1,234,567 with the configured character.
    /// </summary>
    private string InsertSeparator(string digitString, NumberFormatParameters formatParameters)
    {
        if (formatParameters.Target != FormatTarget.Prettified || string.IsNullOrEmpty(digitString))
        {
            return digitString;
        }

        var charsInGroup = formatParameters.CharsInGroup;
        var charLength = digitString.Length;

        // A string that fits in a single group needs no separator.
        if (charLength <= charsInGroup)
        {
            return digitString;
        }

        var numOfGroups = (charLength - 1) / charsInGroup;
        var newLength = charLength + numOfGroups;
        var chars = new char[newLength];

        int nSrc = charLength - 1;
        int nTgt = newLength - 1;
        int cInGroup = 0;

        while (nSrc >= 0)
        {
            chars[nTgt--] = digitString[nSrc--];
            cInGroup++;

            // The nSrc check stops a separator from being written before the first digit when the
            // length is an exact multiple of the group size, as with "123456" becoming 123,456.
            if ((cInGroup == charsInGroup) && (nSrc >= 0))
            {
                chars[nTgt--] = formatParameters.SeparatorChar;
                cInGroup = 0;
            }
        }

        return new string(chars);
    }


    /// <summary>
    /// Sets or clears flag bits; the change applies to Expressions created afterwards, because each
    /// evaluation reads the flags when it builds its Expression.
    /// </summary>
    internal void SetOption(ExpressionOptions value, bool enable)
    {
        if (enable)
        {
            _expressionOptions |= value;
        }
        else
        {
            _expressionOptions &= ~value;
        }
    }

    internal void SetAdvancedOption(AdvExpressionOptions value, bool enable)
    {
        if (enable)
        {
            _advancedOptions.Flags |= value;
        }
        else
        {
            _advancedOptions.Flags &= ~value;
        }
    }

    /// <summary>
    /// Called before every evaluation. In fixed-dot mode the decimal separator is forced to "." and
    /// grouping is disabled; otherwise all separators are re-copied from Options, which also
    /// restores them after fixed-dot mode is turned off.
    /// </summary>
    internal void SetupFixedDot()
    {
        if (FixedDotAsDecimalSeparator)
        {
            _advancedOptions.DecimalSeparatorType = AdvancedExpressionOptions.SeparatorType.Custom;
            _advancedOptions.DecimalSeparator = ".";
            _advancedOptions.NumberGroupSeparatorType = AdvancedExpressionOptions.GroupSeparatorType.None;
            // The secondary separator is replaced by a NUL character rather than the option's
            // custom secondary separator.
            _advancedOptions.SecondaryDecimalSeparator = "\x0000";
        }
        else
        {
            SetSeparatorsFromOptions();
        }
    }

    /// <summary>
    /// Loads the words recognized in humane date and period input from comma-separated localized
    /// strings; each list is cleared first so calling this again, for example after a language
    /// change, does not duplicate entries.
    /// </summary>
    internal void SetupHumaneDates()
    {
        var arr = Strings.humane_date_period_indicators_year.CurrentValue.Split(',');
        _advancedOptions.PeriodYearIndicators.Clear();
        _advancedOptions.PeriodYearIndicators.AddRange(arr);

        arr = Strings.humane_date_period_indicators_month.CurrentValue.Split(',');
        _advancedOptions.PeriodMonthIndicators.Clear();
        _advancedOptions.PeriodMonthIndicators.AddRange(arr);

        arr = Strings.humane_date_period_indicators_week.CurrentValue.Split(',');
        _advancedOptions.PeriodWeekIndicators.Clear();
        _advancedOptions.PeriodWeekIndicators.AddRange(arr);

        arr = Strings.humane_date_period_indicators_day.CurrentValue.Split(',');
        _advancedOptions.PeriodDayIndicators.Clear();
        _advancedOptions.PeriodDayIndicators.AddRange(arr);

        arr = Strings.humane_date_period_indicators_hour.CurrentValue.Split(',');
        _advancedOptions.PeriodHourIndicators.Clear();
        _advancedOptions.PeriodHourIndicators.AddRange(arr);

        arr = Strings.humane_date_period_indicators_minute.CurrentValue.Split(',');
        _advancedOptions.PeriodMinuteIndicators.Clear();
        _advancedOptions.PeriodMinuteIndicators.AddRange(arr);

        arr = Strings.humane_date_period_indicators_second.CurrentValue.Split(',');
        _advancedOptions.PeriodSecondIndicators.Clear();
        _advancedOptions.PeriodSecondIndicators.AddRange(arr);

        arr = Strings.humane_date_period_indicators_msec.CurrentValue.Split(',');
        _advancedOptions.PeriodMSecIndicators.Clear();
        _advancedOptions.PeriodMSecIndicators.AddRange(arr);

        arr = Strings.humane_date_period_indicators_now.CurrentValue.Split(',');
        _advancedOptions.PeriodNowIndicators.Clear();
        _advancedOptions.PeriodNowIndicators.AddRange(arr);

        arr = Strings.humane_date_period_indicators_today.CurrentValue.Split(',');
        _advancedOptions.PeriodTodayIndicators.Clear();
        _advancedOptions.PeriodTodayIndicators.AddRange(arr);

        arr = Strings.humane_date_period_indicators_yesterday.CurrentValue.Split(',');
        _advancedOptions.PeriodYesterdayIndicators.Clear();
        _advancedOptions.PeriodYesterdayIndicators.AddRange(arr);

        arr = Strings.humane_date_period_indicators_tomorrow.CurrentValue.Split(',');
        _advancedOptions.PeriodTomorrowIndicators.Clear();
        _advancedOptions.PeriodTomorrowIndicators.AddRange(arr);

        arr = Strings.humane_date_period_indicators_past.CurrentValue.Split(',');
        _advancedOptions.PeriodPastIndicators.Clear();
        _advancedOptions.PeriodPastIndicators.AddRange(arr);

        arr = Strings.humane_date_period_indicators_future.CurrentValue.Split(',');
        _advancedOptions.PeriodFutureIndicators.Clear();
        _advancedOptions.PeriodFutureIndicators.AddRange(arr);
    }

    /// <summary>
    /// Created on first use of the type; the constructor replaces the global
    /// CalculatorOptions.Instance at that moment.
    /// </summary>
    internal static CalcModel Instance { get; set; } = new CalcModel();
}
