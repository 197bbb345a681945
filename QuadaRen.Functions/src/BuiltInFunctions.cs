/*
 * Resolves and runs built-in calculator functions by name, and keeps the function registry used
 * for that lookup. Handle lowercases the requested name and looks it up in _definitionDict, first
 * by name and then by alias. A CustomFunctionItem makes it return false so the caller evaluates
 * the user's body. An item with a HandlerFunction is invoked directly. Anything else falls into an
 * inline switch of trigonometric, hyperbolic, rounding and truncation cases. ReplaceUserFunctions
 * and PopulateDescriptions keep the Definitions collection and the lowercase-keyed _definitionDict
 * in step, so Handle only finds registered handlers after one of them has filled the dictionary.
 */
using QuadaRen.Translations;
using BigDecimal = ExtendedNumerics.BigDecimal;
using NCalc;
using NCalc.Exceptions;
using NCalc.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using Tlumach;
using static QuadaRen.Translations.ExceptionStrings;
using static QuadaRen.Translations.FunctionStrings;

namespace QuadaRen.Functions;

public partial class BuiltInFunctions
{
    /// <summary>
    /// Public so other code can build NCalc expressions with the same option set. The three NCalc
    /// flags are combined with bitwise OR into one constant.
    /// </summary>
    public const ExpressionOptions BaseExpressionOptions = ExpressionOptions.FullArithmeticPrecision |
                                                           ExpressionOptions.ParenthesesOptional |
                                                           ExpressionOptions.DecimalAsDefault;

    private const double LabXn = 0.95047;
    private const double LabYn = 1.0;
    private const double LabZn = 1.08883;

    /// <summary>
    /// Volatile, so a thread reading the field sees a dictionary reference that another thread has
    /// published by assignment, rather than a cached value.
    /// </summary>
    private static volatile Dictionary<string, long>? _namedColors;

    /// <summary>
    /// Returns true with result set when the name is handled here, and false with result null when
    /// the caller must handle it: user functions and unknown names. Wrong argument counts or
    /// non-numeric arguments throw NCalcEvaluationException instead of returning false.
    /// </summary>
    public static bool Handle(string name, Expression[] arguments, CalculatorOptions options, MathHelperOptions mathHelperOptions, out object? result)
    {
        result = null;

        // Dictionary keys and switch labels are all lowercase, so "SIN", "Sin" and "sin" resolve
        // to the same entry.
        string lowered = name.ToLowerInvariant();

        // The alias fallback is a linear scan over every definition. If two definitions share an
        // alias, the first one in the dictionary's enumeration order wins.
        if (!_definitionDict!.TryGetValue(lowered, out var definition) || definition is null)
        {
            foreach (var kvp in _definitionDict)
            {
                // For an item without an alias, Alias?.ToLowerInvariant() yields null, and
                // Equals(null) is false, so such items are skipped.
                if (lowered.Equals(kvp.Value.Alias?.ToLowerInvariant(), StringComparison.Ordinal))
                {
                    definition = kvp.Value;
                    break;
                }
            }
        }

        if (definition is not null)
        {
            switch (definition)
            {
                // This case must stay above the next one because CustomFunctionItem derives from
                // FunctionItem. Otherwise a user function with a HandlerFunction set would be
                // routed to the handler instead of back to the caller.
                case CustomFunctionItem:
                    return false;
                // A definition without a handler falls through to the switch below, which holds
                // the inline implementations.
                case FunctionItem { HandlerFunction: not null } item:
                    result = item.HandlerFunction.Invoke(arguments, mathHelperOptions);
                    return true;
            }
        }

        #region switch

        // Each case checks the argument count first, then evaluates the argument, so an arity
        // error is reported before any evaluation error.
        switch (lowered)
        {
            // Inverse functions return radians from MathHelper and convert the result to degrees
            // only in degree mode. For example, acos(0) gives about 1.5708, or 90 when
            // DegreeFormat is Degrees.
            case "acos" or "arccos":
            {
                if (arguments.Length != 1)
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_arg_S1.GetValue(("acos")));
                }

                var arg = arguments[0].Evaluate();
                double? acos = MathHelper.Acos(arg, mathHelperOptions);
                // Degree conversion is applied to the result, not the input, because the input of
                // an inverse function is a ratio, not an angle.
                result = options.DegreeFormat == AngleFormat.Degrees ? acos.RadiansToDegrees() : acos;

                return true;
            }
            // Same shape as acos: no conversion on the input, and degree conversion on the
            // returned angle.
            case "arccot":
            {
                if (arguments.Length != 1)
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_arg_S1.GetValue(("arccot")));
                }

                var arg = arguments[0].Evaluate();
                double? arccot = MathHelper.Arccot(arg, mathHelperOptions);
                result = options.DegreeFormat == AngleFormat.Degrees ? arccot.RadiansToDegrees() : arccot;
                return true;
            }
            case "arccsc":
            {
                if (arguments.Length != 1)
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_arg_S1.GetValue(("")));
                }

                var arg = arguments[0].Evaluate();
                double? arccsc = MathHelper.Arccsc(arg, mathHelperOptions);
                result = options.DegreeFormat == AngleFormat.Degrees ? arccsc.RadiansToDegrees() : arccsc;
                return true;
            }
            case "arcsec":
            {
                if (arguments.Length != 1)
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_arg_S1.GetValue(("arcsec")));
                }

                var arg = arguments[0].Evaluate();
                double? arcsec = MathHelper.Arcsec(arg, mathHelperOptions);
                result = options.DegreeFormat == AngleFormat.Degrees ? arcsec.RadiansToDegrees() : arcsec;
                return true;
            }
            case "asin" or "arcsin":
            {
                if (arguments.Length != 1)
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_arg_S1.GetValue(("asin")));
                }

                var arg = arguments[0].Evaluate();
                // Non-numeric input such as a string or date is rejected here with the
                // numeric-argument message rather than reaching MathHelper.
                if (!MathHelper.IsBoxedNumberOrBigNumber(arg))
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_numeric_arg_S1.GetValue(("asin")));
                }

                double? asin = MathHelper.Asin(arg, mathHelperOptions);
                result = options.DegreeFormat == AngleFormat.Degrees ? asin.RadiansToDegrees() : asin;
                return true;
            }
            case "atan" or "arctan":
            {
                if (arguments.Length != 1)
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_arg_S1.GetValue(("atan")));
                }

                var arg = arguments[0].Evaluate();
                if (!MathHelper.IsBoxedNumberOrBigNumber(arg))
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_numeric_arg_S1.GetValue(("atan")));
                }

                double? atan = MathHelper.Atan(arg, mathHelperOptions);
                result = options.DegreeFormat == AngleFormat.Degrees ? atan.RadiansToDegrees() : atan;
                return true;
            }
            // Forward functions convert the input angle instead. In degree mode, cos(60) becomes
            // cos(π/3) = 0.5.
            case "cos":
            {
                if (arguments.Length != 1)
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_arg_S1.GetValue(("cos")));
                }

                var arg = arguments[0].Evaluate();
                if (!MathHelper.IsBoxedNumberOrBigNumber(arg))
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_numeric_arg_S1.GetValue(("cos")));
                }

                // The conversion replaces arg itself, so MathHelper.Cos always receives radians.
                if (options.DegreeFormat == AngleFormat.Degrees)
                {
                    arg = arg.DegreesToRadians();
                }

                result = MathHelper.Cos(arg, mathHelperOptions);
                return true;
            }
            // Hyperbolic functions take a plain number, not an angle, so DegreeFormat is ignored
            // here and in sinh, tanh, coth, sech and csch.
            case "cosh":
            {
                if (arguments.Length != 1)
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_arg_S1.GetValue(("cosh")));
                }

                var arg = arguments[0].Evaluate();
                if (!MathHelper.IsBoxedNumberOrBigNumber(arg))
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_numeric_arg_S1.GetValue(("cosh")));
                }

                result = MathHelper.Cosh(arg, mathHelperOptions);
                return true;
            }
            case "cot":
            {
                if (arguments.Length != 1)
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_arg_S1.GetValue(("cot")));
                }

                var arg = arguments[0].Evaluate();
                if (!MathHelper.IsBoxedNumberOrBigNumber(arg))
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_numeric_arg_S1.GetValue(("cot")));
                }

                if (options.DegreeFormat == AngleFormat.Degrees)
                {
                    arg = arg.DegreesToRadians();
                }

                result = MathHelper.Cot(arg, mathHelperOptions);
                return true;
            }
            case "coth":
            {
                if (arguments.Length != 1)
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_arg_S1.GetValue(("coth")));
                }

                var arg = arguments[0].Evaluate();
                if (!MathHelper.IsBoxedNumberOrBigNumber(arg))
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_numeric_arg_S1.GetValue(("coth")));
                }

                result = MathHelper.Coth(arg, mathHelperOptions);
                return true;
            }
            case "csc":
            {
                if (arguments.Length != 1)
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_arg_S1.GetValue(("csc")));
                }

                var arg = arguments[0].Evaluate();
                if (!MathHelper.IsBoxedNumberOrBigNumber(arg))
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_numeric_arg_S1.GetValue(("csc")));
                }

                if (options.DegreeFormat == AngleFormat.Degrees)
                {
                    arg = arg.DegreesToRadians();
                }

                result = MathHelper.Csc(arg, mathHelperOptions);
                return true;
            }
            case "csch":
            {
                if (arguments.Length != 1)
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_arg_S1.GetValue(("csch")));
                }

                var arg = arguments[0].Evaluate();
                if (!MathHelper.IsBoxedNumberOrBigNumber(arg))
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_numeric_arg_S1.GetValue(("csch")));
                }

                result = MathHelper.Csch(arg, mathHelperOptions);
                return true;
            }
            // Cube root takes no angle, so no degree handling.
            case "cbrt":
            {
                if (arguments.Length != 1)
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_arg_S1.GetValue(("cbrt")));
                }

                var arg = arguments[0].Evaluate();
                if (!MathHelper.IsBoxedNumberOrBigNumber(arg))
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_numeric_arg_S1.GetValue(("cbrt")));
                }

                result = MathHelper.Cbrt(arg, mathHelperOptions);
                return true;
            }
            // Accepts value, then an optional precision, then an optional rounding flag. Without
            // the flag, midpoints round to even: round(2.5) gives 2 and round(3.5) gives 4. With a
            // nonzero flag, round(2.5; 0; 1) gives 3.
            case "round":
            {
                // Zero or more than three arguments are rejected before anything is evaluated.
                if (arguments.Length is < 1 or > 3)
                {
                    throw new NCalcEvaluationException(error_round_expects_one_to_three_args);
                }

                bool awayFromZero = false;

                // The flag must be an integer-typed value, so 0.5 is rejected, while any nonzero
                // integer, including negative ones, selects AwayFromZero.
                if (arguments.Length == 3)
                {
                    if (!MathHelper.IsBoxedIntegerNumberOrBigNumber(arguments[2].Evaluate()))
                    {
                        throw new NCalcEvaluationException(error_round_rounding_must_be_int);
                    }

                    var awayInt = MathHelper.ConvertToInt(arguments[2].Evaluate(), mathHelperOptions);
                    awayFromZero = awayInt != 0;
                }

                var rounding = awayFromZero
                    ? MidpointRounding.AwayFromZero
                    : MidpointRounding.ToEven;
                // The precision is type-checked as an integer here, so round(1.234; 1.5) throws
                // rather than rounding.
                if (arguments.Length > 1)
                {
                    if (!MathHelper.IsBoxedIntegerNumberOrBigNumber(arguments[1].Evaluate()))
                    {
                        throw new NCalcEvaluationException(error_round_precision_must_be_int);
                    }

                    MathHelper.ConvertToInt(arguments[1].Evaluate(), mathHelperOptions);
                }

                // When no precision is given, the boxed int 0 is passed, which rounds to a whole
                // number.
                result = MathHelper.Round(arguments[0].Evaluate(), arguments.Length > 1 ? arguments[1].Evaluate() : 0, rounding, mathHelperOptions);
                return true;
            }
            // Reciprocal of cosine; the angle is converted in degree mode just as for cos.
            case "sec":
            {
                if (arguments.Length != 1)
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_arg_S1.GetValue(("sec")));
                }

                var arg = arguments[0].Evaluate();
                if (!MathHelper.IsBoxedNumberOrBigNumber(arg))
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_numeric_arg_S1.GetValue(("sec")));
                }

                if (options.DegreeFormat == AngleFormat.Degrees)
                {
                    arg = arg.DegreesToRadians();
                }

                result = MathHelper.Sec(arg, mathHelperOptions);
                return true;
            }
            case "sech":
            {
                if (arguments.Length != 1)
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_arg_S1.GetValue(("sech")));
                }

                var arg = arguments[0].Evaluate();
                if (!MathHelper.IsBoxedNumberOrBigNumber(arg))
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_numeric_arg_S1.GetValue(("sech")));
                }

                result = MathHelper.Sech(arg, mathHelperOptions);
                return true;
            }
            case "sin":
            {
                if (arguments.Length != 1)
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_arg_S1.GetValue(("sin")));
                }

                var arg = arguments[0].Evaluate();
                if (!MathHelper.IsBoxedNumberOrBigNumber(arg))
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_numeric_arg_S1.GetValue(("sin")));
                }

                if (options.DegreeFormat == AngleFormat.Degrees)
                {
                    arg = arg.DegreesToRadians();
                }

                result = MathHelper.Sin(arg, mathHelperOptions);
                return true;
            }
            case "sinh":
            {
                if (arguments.Length != 1)
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_arg_S1.GetValue(("sinh")));
                }

                var arg = arguments[0].Evaluate();
                if (!MathHelper.IsBoxedNumberOrBigNumber(arg))
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_numeric_arg_S1.GetValue(("sinh")));
                }

                result = MathHelper.Sinh(arg, mathHelperOptions);
                return true;
            }
            case "tan":
            {
                if (arguments.Length != 1)
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_arg_S1.GetValue(("tan")));
                }

                var arg = arguments[0].Evaluate();
                if (!MathHelper.IsBoxedNumberOrBigNumber(arg))
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_numeric_arg_S1.GetValue(("tan")));
                }

                if (options.DegreeFormat == AngleFormat.Degrees)
                {
                    arg = arg.DegreesToRadians();
                }

                result = MathHelper.Tan(arg, mathHelperOptions);
                return true;
            }
            case "tanh":
            {
                if (arguments.Length != 1)
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_arg_S1.GetValue(("tanh")));
                }

                var arg = arguments[0].Evaluate();
                if (!MathHelper.IsBoxedNumberOrBigNumber(arg))
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_numeric_arg_S1.GetValue(("tanh")));
                }

                result = MathHelper.Tanh(arg, mathHelperOptions);
                return true;
            }
            // Both spellings share one case, and error messages always name the function
            // "truncate".
            case "trunc" or "truncate":
            {
                if (arguments.Length != 1)
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_arg_S1.GetValue(("truncate")));
                }

                var arg = arguments[0].Evaluate();
                if (!MathHelper.IsBoxedNumberOrBigNumber(arg))
                {
                    throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_func_expects_one_numeric_arg_S1.GetValue(("truncate")));
                }

                result = MathHelper.Truncate(arg, mathHelperOptions);
                return true;
            }
            // Unknown names are not an error here. The caller decides what to do with them.
            default:
                return false;
        }
        #endregion // switch
    }

    /// <summary>
    /// Swaps the whole set of user functions: every existing CustomFunctionItem is dropped, then
    /// the given items are added one by one into both Definitions and _definitionDict.
    /// </summary>
    public static void ReplaceUserFunctions(List<FunctionItem> items)
    {
        int i = 0, count = Definitions.Count;

        // Index loop, not foreach, because items are removed while scanning. After RemoveAt, the
        // next element shifts into index i, so i is not advanced and count shrinks. For [customA,
        // customB, builtIn], i stays 0 twice, then advances past builtIn.
        while (i < count)
        {
            var item = Definitions[i];

            if (item is CustomFunctionItem)
            {
                _definitionDict!.Remove(item.Name.ToLowerInvariant());
                Definitions.RemoveAt(i);
                count--;
                continue;
            }

            i++;
        }

        // Since all user functions are already gone, a same-name-and-file match between two
        // CustomFunctionItems can only hit an item added earlier in this same loop.
        foreach (var newItem in items)
        {
            string lowerName = newItem.Name.ToLowerInvariant();

            // find existing function
            var oldItem = Definitions.FirstOrDefault(f =>
            {
                // Two user functions only count as the same when both the name and the SourceFile
                // match, ignoring case.
                if (f is CustomFunctionItem oldItem && newItem is CustomFunctionItem newFunction)
                {
                    return oldItem.Name.Equals(lowerName, StringComparison.OrdinalIgnoreCase) &&
                        oldItem.SourceFile.Equals(newFunction.SourceFile, StringComparison.OrdinalIgnoreCase);
                }

                // In every other pairing, a name match alone counts. So a new item, user or
                // built-in, replaces a built-in of the same name.
                return f.Name.Equals(lowerName, StringComparison.OrdinalIgnoreCase);
            });

            // Removing from both collections keeps Definitions and _definitionDict in step.
            // ObservableCollection raises a change notification for each Remove and Add.
            if (oldItem != null)
            {
                // remove old one
                Definitions.Remove(oldItem);
                _definitionDict!.Remove(lowerName);
            }

            // add new one
            Definitions.Add(newItem);
            // Dictionary.Add throws ArgumentException if the lowercase name is still present. For
            // example, this happens for two new user functions with the same name from different
            // source files, since the second one finds no match above.
            _definitionDict!.Add(newItem.Name.ToLowerInvariant(), newItem);
        }
    }

    /// <summary>
    /// Passes the shared Definitions collection to each category populator in turn. Then it
    /// rebuilds the lookup dictionary from whatever Definitions now holds.
    /// </summary>
    public static void PopulateDescriptions()
    {
        PopulateGeneralDescriptions(Definitions);
        PopulateConversionDescriptions(Definitions);
        PopulateFinancialDescriptions(Definitions);
        PopulateStatisticalDescriptions(Definitions);
        PopulateScientificDescriptions(Definitions);
        PopulateDateDescriptions(Definitions);
        PopulateColorDescriptions(Definitions);

        // Clearing first means entries no longer in Definitions do not linger in the lookup that
        // Handle uses.
        _definitionDict!.Clear();

        foreach (var item in Definitions)
        {
            // Keys are lowercased to match Handle's lookup. Two items whose names differ only in
            // case make Add throw ArgumentException.
            _definitionDict.Add(item.Name.ToLowerInvariant(), item);
        }
    }
}
