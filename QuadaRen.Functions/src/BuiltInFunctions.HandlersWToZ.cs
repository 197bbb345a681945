/*
 * Implements the weighted average, weekday name and z-score functions. Each takes the raw NCalc
 * argument expressions plus MathHelperOptions and returns a boxed result. Each handler first
 * checks the argument count and types, and throws an NCalcEvaluationException with a localized
 * FunctionStrings message if they are wrong. The numeric handlers do all of their arithmetic
 * through MathHelper, so boxed numbers and big numbers can be mixed. A helper also records
 * localized and invariant names into a shared name map.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using QuadaRen.Translations;
using NCalc;
using NCalc.Domain;
using NCalc.Exceptions;
using NCalc.Helpers;
using NCalc.Visitors;

namespace QuadaRen.Functions;

public partial class BuiltInFunctions
{
    private static Dictionary<string, FunctionItem> _definitionDict = new();
    public static int MaxFractionalLength { get; set; } = 100;

    public static ObservableCollection<FunctionItem> Definitions { get; set; } = new ObservableCollection<FunctionItem>();

    /// <summary>
    /// Registers a name under the packed value, once for the localized spelling and once for the
    /// invariant one. Empty names are skipped, and TryAdd leaves any existing entry for the same
    /// name untouched, so the first registration wins.
    /// </summary>
    static void AddNameEntry(string localised, string invariant, long packed, ref NameMap map)
    {
        if (!string.IsNullOrEmpty(localised))
        {
            map.Names.TryAdd(localised, packed);
        }
        // The invariant name is skipped when it equals the localized one ignoring case, so
        // localized "Sum" and invariant "SUM" add only "Sum".
        if (!string.IsNullOrEmpty(invariant) && !string.Equals(localised, invariant, StringComparison.OrdinalIgnoreCase))
        {
            map.Names.TryAdd(invariant, packed);
        }
    }

    /// <summary>
    /// Computes sum(value[i] * weight[i]) / sum(weight[i]). Both arguments must be written as lists
    /// in the expression itself, because their parsed LogicalExpression must be a
    /// LogicalExpressionList. Example: values (2, 4) and weights (1, 3) give (2 + 12) / 4 = 3.5.
    /// </summary>
    private static object HandleFuncWA(NCalc.Expression[] arguments, MathHelperOptions options)
    {
        LogicalExpressionList valuesExpr;
        LogicalExpressionList weightsExpr;
        if (arguments.Length != 2)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_wa_wrong_arg.CurrentValue);
        }
        if (arguments[0].LogicalExpression is LogicalExpressionList ve)
        {
            valuesExpr = ve;
        }
        else
        {
            throw new NCalcEvaluationException(FunctionStrings.error_wa_wrong_arg.CurrentValue);
        }
        if (arguments[1].LogicalExpression is LogicalExpressionList we)
        {
            weightsExpr = we;
        }
        else
        {
            throw new NCalcEvaluationException(FunctionStrings.error_wa_wrong_arg.CurrentValue);
        }
        // Each list is evaluated by a visitor bound to its own argument expression, and the result
        // must be a List<object>; any other shape is rejected as a wrong argument.
        EvaluationVisitor valuesVisitor = new(arguments[0]);
        EvaluationVisitor weightsVisitor = new(arguments[1]);
        List<object>? values = valuesVisitor.Visit(valuesExpr) as List<object>;
        List<object>? weights = weightsVisitor.Visit(weightsExpr) as List<object>;
        if (values == null)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_wa_wrong_arg.CurrentValue);
        }
        if (weights == null)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_wa_wrong_arg.CurrentValue);
        }
        int valueCount = values.Count;
        int weightCount = weights.Count;
        if (valueCount != weightCount)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_wa_different_elem_num.GetValue(valueCount, weightCount));
        }
        // Every element is type-checked before any arithmetic, so a non-number anywhere fails with
        // the name of the offending list instead of giving a partial result.
        foreach (object value in values)
        {
            if (!MathHelper.IsBoxedNumberOrBigNumber(value))
            {
                throw new NCalcEvaluationException(FunctionStrings.error_wa_not_number_in_arg.GetValue("values"));
            }
        }
        foreach (object weight in weights)
        {
            if (!MathHelper.IsBoxedNumberOrBigNumber(weight))
            {
                throw new NCalcEvaluationException(FunctionStrings.error_wa_not_number_in_arg.GetValue("weights"));
            }
        }
        object weightedSum = 0.0;
        object weightSum = 0.0;
        for (int i = 0; i < valueCount; i++)
        {
            object left = values[i];
            object right = weights[i];
            object weightedValue = MathHelper.Multiply(left, right, centralDecimal: true, options);
            weightedSum = MathHelper.Add(weightedSum, weightedValue, centralDecimal: false, options);
            weightSum = MathHelper.Add(weightSum, right, centralDecimal: false, options);
        }
        // A zero weight sum is found when neither the sum nor its negation is positive, and a null
        // answer from IsBoxedPositiveNumber counts as not positive. Weights 1 and -1 sum to 0 and
        // throw here, while a negative sum such as -4 is allowed.
        object negatedWeightSum = MathHelper.Subtract(0.0, weightSum, centralDecimal: false, options);
        if (!MathHelper.IsBoxedPositiveNumber(weightSum).GetValueOrDefault() && !MathHelper.IsBoxedPositiveNumber(negatedWeightSum).GetValueOrDefault())
        {
            throw new NCalcEvaluationException(FunctionStrings.error_wa_zero_weight_sum.CurrentValue);
        }
        return MathHelper.Divide(weightedSum, weightSum, centralDecimal: true, options);
    }

    /// <summary>
    /// Returns the localized weekday name for a DateTime argument, or for a string that parses as a
    /// date with the invariant culture. A string carrying an offset is converted to UTC first, so
    /// the result is the weekday of the UTC instant.
    /// </summary>
    public static object HandleFuncWeekDay(NCalc.Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length != 1)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_weekday_arg.CurrentValue);
        }
        object boxedDate = arguments[0].Evaluate();
        if (boxedDate is DateTime dtDate)
        {
            return WeekDayToString(dtDate.DayOfWeek);
        }
        if (boxedDate is string inputDateString && DateTime.TryParse(inputDateString, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out var result))
        {
            return WeekDayToString(result.DayOfWeek);
        }
        throw new NCalcEvaluationException(FunctionStrings.error_weekday_arg_must_be_date.CurrentValue);
    }

    /// <summary>
    /// A value outside the seven defined days gives an empty string, not an error.
    /// </summary>
    private static string WeekDayToString(DayOfWeek dayNumber)
    {
        return dayNumber switch
        {
            DayOfWeek.Sunday => Strings.weekday_sunday.CurrentValue,
            DayOfWeek.Monday => Strings.weekday_monday.CurrentValue,
            DayOfWeek.Tuesday => Strings.weekday_tuesday.CurrentValue,
            DayOfWeek.Wednesday => Strings.weekday_wednesday.CurrentValue,
            DayOfWeek.Thursday => Strings.weekday_thursday.CurrentValue,
            DayOfWeek.Friday => Strings.weekday_friday.CurrentValue,
            DayOfWeek.Saturday => Strings.weekday_saturday.CurrentValue,
            _ => string.Empty,
        };
    }

    /// <summary>
    /// Returns (value - mean) / standardDeviation once all three evaluated arguments are numbers;
    /// for example, value 10, mean 4 and standard deviation 2 give 3.
    /// </summary>
    private static object HandleFuncZScore(NCalc.Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length != 3)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_zscore_expects_3_args.CurrentValue);
        }
        object boxedValue = arguments[0].Evaluate();
        object boxedMean = arguments[1].Evaluate();
        object boxedStandardDeviation = arguments[2].Evaluate();
        if (!MathHelper.IsBoxedNumberOrBigNumber(boxedValue))
        {
            throw new NCalcEvaluationException(FunctionStrings.error_zscore_arg_must_be_number.GetValue("value"));
        }
        if (!MathHelper.IsBoxedNumberOrBigNumber(boxedMean))
        {
            throw new NCalcEvaluationException(FunctionStrings.error_zscore_arg_must_be_number.GetValue("mean"));
        }
        if (!MathHelper.IsBoxedNumberOrBigNumber(boxedStandardDeviation))
        {
            throw new NCalcEvaluationException(FunctionStrings.error_zscore_arg_must_be_number.GetValue("standardDeviation"));
        }
        object input = MathHelper.Subtract(boxedValue, boxedMean, centralDecimal: false, options);
        return MathHelper.Divide(input, boxedStandardDeviation, centralDecimal: true, options);
    }

    /// <summary>
    /// Wraps the name-to-packed-value dictionary that AddNameEntry fills. The dictionary must be
    /// created before use, because a default struct leaves it null.
    /// </summary>
    private struct NameMap
    {
        public Dictionary<string, long> Names;
    }
}
