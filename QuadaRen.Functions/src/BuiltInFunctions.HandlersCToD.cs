#region Usings

using QuadaRen.Translations;
using NCalc;
using NCalc.Domain;
using NCalc.Exceptions;
using NCalc.Helpers;
using NCalc.Visitors;
using System.Globalization;
using Tlumach;

#endregion


namespace QuadaRen.Functions;


/// <summary>
/// This class provides implementations for built-in NCalc functions
/// </summary>
public partial class BuiltInFunctions {

    /// <summary>
    /// Returns the dictionary of all named colors
    /// </summary>
    /// <returns>The dictionary of existing named colors</returns>
    private static Dictionary<string, long> GetNamedColors()
    {
        // Lookups ignore case, so "Red", "red" and "RED" find the same entry.
        Dictionary<string, long> result = new(StringComparer.OrdinalIgnoreCase);

        // Each entry receives both the current-culture name and the invariant-culture name, so an
        // expression can use either spelling.
        AddNamedColor(FunctionStrings.color_name_black.CurrentValue, FunctionStrings.color_name_black.GetValue(CultureInfo.InvariantCulture), PackArgb(255, 0, 0, 0), result);
        AddNamedColor(FunctionStrings.color_name_white.CurrentValue, FunctionStrings.color_name_white.GetValue(CultureInfo.InvariantCulture), PackArgb(255, 255, 255, 255), result);
        AddNamedColor(FunctionStrings.color_name_red.CurrentValue, FunctionStrings.color_name_red.GetValue(CultureInfo.InvariantCulture), PackArgb(255, 255, 0, 0), result);
        AddNamedColor(FunctionStrings.color_name_green.CurrentValue, FunctionStrings.color_name_green.GetValue(CultureInfo.InvariantCulture), PackArgb(255, 0, 128, 0), result);
        AddNamedColor(FunctionStrings.color_name_blue.CurrentValue, FunctionStrings.color_name_blue.GetValue(CultureInfo.InvariantCulture), PackArgb(255, 0, 0, 255), result);
        AddNamedColor(FunctionStrings.color_name_yellow.CurrentValue, FunctionStrings.color_name_yellow.GetValue(CultureInfo.InvariantCulture), PackArgb(255, 255, 255, 0), result);
        AddNamedColor(FunctionStrings.color_name_cyan.CurrentValue, FunctionStrings.color_name_cyan.GetValue(CultureInfo.InvariantCulture), PackArgb(255, 0, 255, 255), result);
        AddNamedColor(FunctionStrings.color_name_magenta.CurrentValue, FunctionStrings.color_name_magenta.GetValue(CultureInfo.InvariantCulture), PackArgb(255, 255, 0, 255), result);
        AddNamedColor(FunctionStrings.color_name_gray.CurrentValue, FunctionStrings.color_name_grey.GetValue(CultureInfo.InvariantCulture), PackArgb(255, 128, 128, 128), result);
        // Both spellings of gray share the ARGB value 255,128,128,128.
        AddNamedColor(FunctionStrings.color_name_grey.CurrentValue, null, PackArgb(255, 128, 128, 128), result);
        AddNamedColor(FunctionStrings.color_name_darkred.CurrentValue, FunctionStrings.color_name_darkred.GetValue(CultureInfo.InvariantCulture), PackArgb(255, 139, 0, 0), result);
        AddNamedColor(FunctionStrings.color_name_darkgreen.CurrentValue, FunctionStrings.color_name_darkgreen.GetValue(CultureInfo.InvariantCulture), PackArgb(255, 0, 100, 0), result);
        AddNamedColor(FunctionStrings.color_name_darkblue.CurrentValue, FunctionStrings.color_name_darkblue.GetValue(CultureInfo.InvariantCulture), PackArgb(255, 0, 0, 139), result);
        AddNamedColor(FunctionStrings.color_name_lightred.CurrentValue, FunctionStrings.color_name_lightred.GetValue(CultureInfo.InvariantCulture), PackArgb(255, 255, 160, 160), result);
        AddNamedColor(FunctionStrings.color_name_lightgreen.CurrentValue, FunctionStrings.color_name_lightgreen.GetValue(CultureInfo.InvariantCulture), PackArgb(255, 144, 238, 144), result);
        AddNamedColor(FunctionStrings.color_name_lightblue.CurrentValue, FunctionStrings.color_name_lightblue.GetValue(CultureInfo.InvariantCulture), PackArgb(255, 173, 216, 230), result);

        return result;
    }

    /// <summary>
    /// The `convert` function implementation.
    /// It works in 3-argument mode only.
    /// 
    /// Takes 3 arguments; on the first place a double value that should be converted,
    /// on the second place an argument (integer or enum) defining the unit where the value is converted from,
    /// and on a third place an argument (integer or enum) defining the unit the first argument should be converted to.
    /// </summary>
    /// <param name="args">The array of arguments</param>
    /// <param name="options">The available math helper options</param>
    /// <returns>An object containing the initial integer/float/double/decimal/ubigint value converted, 
    /// or string if the argument is not recognized</returns>
    private static object HandleFuncConvert(NCalc.Expression[] args, MathHelperOptions options)
    {
        // Only the three-argument form exists; any other count throws.
        if (args.Length != 3) {
            throw new NCalcEvaluationException(FunctionStrings.error_convert_expects_3_arg.CurrentValue);
        }

        object value = args[0].Evaluate();
        // A null value or unit yields null instead of an error. The value is type-checked before
        // the units are evaluated, so a non-number value throws even when a unit is null.
        if (value is null) {
            return null;    // invalid value
        }

        if (!MathHelper.IsBoxedNumberOrBigNumber(value)) {
            throw new NCalcEvaluationException(FunctionStrings.error_convert_value_must_be_number.CurrentValue);
        }

        object unitFrom = args[1].Evaluate();
        if (unitFrom is null) {
            return null;
        }

        object unitTo = args[2].Evaluate();
        if (unitTo is null) {
            return null;
        }

        // Unit names given as strings are looked up first. Numeric units must be plain boxed
        // numbers, not big numbers, and are narrowed to int below.
        if (unitFrom is string s) {
            unitFrom = ConversionData.FindUnitOfMeasurement(s);
        } else {
            if (!MathHelper.IsBoxedNumber(unitFrom)) {
                throw new NCalcEvaluationException(FunctionStrings.error_convert_invalid_from.CurrentValue);
            }
        }

        if (unitTo is string s2) {
            unitTo = ConversionData.FindUnitOfMeasurement(s2);
        } else {
            if (!MathHelper.IsBoxedNumber(unitTo)) {
                throw new NCalcEvaluationException(FunctionStrings.error_convert_invalid_to.CurrentValue);
            }
        }

        return ImplFuncConvert(value, MathHelper.ConvertToInt(unitFrom, options), MathHelper.ConvertToInt(unitTo, options), options);
    }


    /// <summary>
    /// The implementation of the `convert` function
    /// </summary>
    /// <param name="value">The value to convert</param>
    /// <param name="fromUnit">The "from measurement unit"</param>
    /// <param name="toUnit">The "to measurement unit"</param>
    /// <param name="options">MathHelper options</param>
    /// <returns>Converted value</returns>
    /// <exception cref="NCalcEvaluationException"></exception>
    private static object ImplFuncConvert(object value, int fromUnit, int toUnit, MathHelperOptions options)
    {
        //
        // First validation block - check if objects are empty or if measurements are recognized
        // 

        string stringNameFrom = Enum.GetName(typeof(UnitOfMeasurement), fromUnit);
        // Enum.GetName returns null for an integer that is not a defined UnitOfMeasurement member,
        // so out-of-range unit codes fail here before any group lookup.
        if (stringNameFrom == null) {
            throw new NCalcEvaluationException(string.Format(FunctionStrings.error_convert_unrecognized_from_tpl.CurrentValue, fromUnit));
        }
        string stringNameTo = Enum.GetName(typeof(UnitOfMeasurement), toUnit);
        if (stringNameTo == null) {
            throw new NCalcEvaluationException(string.Format(FunctionStrings.error_convert_unrecognized_to_tpl.CurrentValue, toUnit));
        }

        UnitOfMeasurementGroup fromGroup = ConversionData.FindGroup(fromUnit);
        UnitOfMeasurementGroup toGroup = ConversionData.FindGroup(toUnit);
        if (fromGroup == UnitOfMeasurementGroup.None) {
            throw new NCalcEvaluationException(FunctionStrings.error_convert_unrecognized_from.CurrentValue);
        }
        if (toGroup == UnitOfMeasurementGroup.None) {
            throw new NCalcEvaluationException(FunctionStrings.error_convert_unrecognized_to.CurrentValue);
        }

        // The identity shortcut comes after the group checks, so even converting a unit to itself
        // requires a known unit in a group. It also skips ReduceNumericType, so the value's type
        // is returned unchanged.
        if (fromUnit == toUnit) {
            return value;
        }

        if (fromGroup != toGroup) {
            throw new NCalcEvaluationException(FunctionStrings.error_convert_from_to_no_match.CurrentValue);
        }

        object result = null;
        ConversionFunction? directConversion = null;
        try {
            // First throws when nothing matches, and the catch-all turns that, or any other
            // exception raised here, into "no direct formula", which moves on to the multi-step
            // search.
            directConversion = ConversionData.ConversionFunctionMap[fromGroup].First(x => (int)x.FromUnit == fromUnit && (int)x.ToUnit == toUnit);
        } catch {
            directConversion = null;
        }
        if (directConversion == null) {

            // Not a direct conversion. Either two-step conversion or three-step conversion must be tried.
            // Those conversions are currently hardcoded, since this is a simple one, and it reduces the
            // number of mathematical expressions. Hardcoded algorithm might be interpreted as expression,
            // but would be more troublesome to optimize, making it prone to bugs during the development.

            var stepsFromSource = ConversionData.ConversionFunctionMap[fromGroup].FindAll(x => (int)x.FromUnit == fromUnit);
            // The two-step search takes the first formula out of fromUnit, in list order, whose
            // target unit has a formula into toUnit. For example, with A->B and A->C listed in
            // that order and both B->T and C->T present, A->B->T is used. Reordering the
            // conversion table can therefore change which path runs.
            ConversionFunction? firstStep = null;
            ConversionFunction? lastStep = null;
            foreach (var function in stepsFromSource) {
                try {
                    lastStep = ConversionData.ConversionFunctionMap[fromGroup].First(x => x.FromUnit == function.ToUnit && (int)x.ToUnit == toUnit);
                } catch {
                    lastStep = null;
                }
                if (lastStep != null) {
                    firstStep = function;
                    break;
                }
            }

            if (firstStep != null && lastStep != null) {
                result = RunConversion(firstStep.Value.Expression, value);
                if (result == null) {
                    // A null from an intermediate step returns null at once instead of feeding
                    // null into the next formula.
                    return null;
                }
                result = RunConversion(lastStep.Value.Expression, result);
            } else {
                // Three steps is the deepest search; a unit pair that needs four or more formulas
                // ends in the error below. The first working from->a->b->to path found in list
                // order wins.
                ConversionFunction? middleStep = null;
                foreach (var function_a in stepsFromSource) {
                    var substeps = ConversionData.ConversionFunctionMap[fromGroup].FindAll(x => x.FromUnit == function_a.ToUnit);
                    foreach (var function_b in substeps) {
                        try {
                            lastStep = ConversionData.ConversionFunctionMap[fromGroup].First(x => x.FromUnit == function_b.ToUnit && (int)x.ToUnit == toUnit);
                        } catch {
                            lastStep = null;
                        }
                        if (lastStep != null) {
                            firstStep = function_a;
                            middleStep = function_b;
                            break;
                        }
                    }
                    // Stop the outer loop as soon as the inner loop has found a full path, so the
                    // earliest path in list order is kept.
                    if(firstStep != null) {
                        break;
                    }
                }
                if (firstStep != null && middleStep != null && lastStep != null) {
                    result = RunConversion(firstStep.Value.Expression, value);
                    if (result == null) {
                        return null;
                    }
                    result = RunConversion(middleStep.Value.Expression, result);
                    if (result == null) {
                        return null;
                    }
                    result = RunConversion(lastStep.Value.Expression, result);
                }
            }

            // A null result here means no two- or three-step path was found, or the last step of a
            // found path returned null. Either way it is reported as a missing formula between the
            // two named units, not as a silent null.
            if (result == null) {
                throw new NCalcEvaluationException(string.Format(FunctionStrings.error_convert_no_conversion_formula_tpl.CurrentValue, 
                    ConversionData.FindUnitName(fromUnit), ConversionData.FindUnitName(toUnit)));
            }
        } else {
            result = RunConversion(directConversion.Value.Expression, value);
        }

        if (result == null) {
            return null;
        }

        // Only converted results are narrowed to a smaller numeric type. The identity path above
        // returns the value as given.
        return MathHelper.ReduceNumericType(result, null, options);
    }


    /// <summary>
    /// Runs a conversion expression using NCalc, effectively returning the result
    /// of one step of conversion
    /// </summary>
    /// <param name="expressionString">The expression string to run</param>
    /// <param name="value">The value to pass into the expression</param>
    /// <returns>The value returned from the expression</returns>
    private static object RunConversion(string expressionString, object value)
    {
        // Each step parses its formula with the invariant culture, a period as the decimal
        // separator and no group separator, so formula strings read the same under any UI culture.
        var expression = new Expression(expressionString, ConversionData.ConversionExpressionOptions, CultureInfo.InvariantCulture);
        expression.AdvancedOptions = new AdvancedExpressionOptions();
        expression.AdvancedOptions.Flags |= AdvExpressionOptions.TernaryExtraEvaluation |
            AdvExpressionOptions.StringQuoting;
        expression.AdvancedOptions.NumberGroupSeparatorType = AdvancedExpressionOptions.GroupSeparatorType.None;
        expression.AdvancedOptions.DecimalSeparatorType = AdvancedExpressionOptions.SeparatorType.Period;
        // Formula strings must name their input x; the incoming value is bound to that parameter
        // for every step.
        expression.Parameters["x"] = value; 
        expression.EvaluateFunction += (string name, NCalc.Handlers.FunctionArgs args) =>
        {
            object result = null;
            // Functions called inside a formula go back through Handle with
            // CalculatorOptions.Default and invariant-culture options, not with the caller's
            // options. When Handle declines, args.Result is left unset.
            if (Handle(name, args.Parameters, CalculatorOptions.Default, new MathHelperOptions(CultureInfo.InvariantCulture, ConversionData.ConversionExpressionOptions), out result)) {
                args.Result = result;
            }
        };
        return expression.Evaluate();
    }


    /// <summary>
    /// The `corr` function implementation
    /// </summary>
    /// <param name="arguments">The function arguments</param>
    /// <param name="options">MathHelper options</param>
    /// <returns>A numeric value</returns>
    /// <exception cref="NCalcEvaluationException">When the external interaction is misconfigured or not satisfied
    /// or when the arguments are wrongly passed</exception>
    private static object HandleFuncCorr(NCalc.Expression[] arguments, MathHelperOptions options)
    {
        LogicalExpressionList firstList = null;
        LogicalExpressionList secondList = null;

        if (arguments.Length != 2) {
            throw new NCalcEvaluationException(FunctionStrings.error_corr_wrong_arg.CurrentValue);
        }

        // Both arguments must be list literals in the parsed expression tree. A single value is
        // rejected by this check even before evaluation.
        if (arguments[0].LogicalExpression is LogicalExpressionList l) {
            firstList = l;
        } else {
            throw new NCalcEvaluationException(FunctionStrings.error_corr_wrong_arg.CurrentValue);
        }

        if (arguments[1].LogicalExpression is LogicalExpressionList l2) {
            secondList = l2;
        } else {
            throw new NCalcEvaluationException(FunctionStrings.error_corr_wrong_arg.CurrentValue);
        }

        EvaluationVisitor visitor1 = new EvaluationVisitor(arguments[0]);
        EvaluationVisitor visitor2 = new EvaluationVisitor(arguments[1]);
        var x = visitor1.Visit(firstList) as List<object>;
        var y = visitor2.Visit(secondList) as List<object>;
        if (x is null) {
            throw new NCalcEvaluationException(FunctionStrings.error_corr_wrong_arg.CurrentValue);
        }
        if (y is null) {
            throw new NCalcEvaluationException(FunctionStrings.error_corr_wrong_arg.CurrentValue);
        }
        int countX = x.Count;
        int countY = y.Count;
        // Each list needs at least two elements and both lists must be the same length. All
        // elements are checked to be numbers before any arithmetic starts.
        if (countX < 2) {
            throw new NCalcEvaluationException(((BaseTranslationUnit)FunctionStrings.error_corr_wrong_elem_num).GetValue(countX));
        }
        if (countY < 2) {
            throw new NCalcEvaluationException(((BaseTranslationUnit)FunctionStrings.error_corr_wrong_elem_num).GetValue(countY));
        }
        if (countX != countY) {
            throw new NCalcEvaluationException(((BaseTranslationUnit)FunctionStrings.error_corr_different_elem_num).GetValue(countX, countY));
        }

        // Check all elements for numbers
        foreach (var item in x) {
            if (!MathHelper.IsBoxedNumberOrBigNumber(item)) {
                throw new NCalcEvaluationException(
                    ((BaseTranslationUnit)FunctionStrings.error_corr_not_number_in_arg).GetValue("x"));
            }
        }
        foreach (var item in y) {
            if (!MathHelper.IsBoxedNumberOrBigNumber(item)) {
                throw new NCalcEvaluationException(
                    ((BaseTranslationUnit)FunctionStrings.error_corr_not_number_in_arg).GetValue("y"));
            }
        }

        // CORRELATION COEFFICIENT 
        // meanx = sum(x) / count
        // meany = sum(y) / count
        // For given pairs (x,y);
        // numerator = sum_i((x[i]-meanx)*(y[i]-meany))
        // Calc x[i]-meanx and calc y[i]-meany, multiply it, and add it to the sum.
        // denominator = sqrt( sum_i((x[i]-meanx)^2)*sum_i((y[i]-meany)^2) )
        // coef = numerator/denominator
        
        int count = countX;
        // Accumulators start as a boxed double zero; MathHelper performs each addition on boxed
        // values.
        object meanx = (double)0;
        for(int i = 0; i < count; i++) {
            object xi = x[i];
            object result = MathHelper.Add(meanx, xi, false, options);
            if (result == null) {
                // internal error
                return null;
            } else {
                meanx = result;
            }
        }
        // Worked example: x = (1,2,3), y = (2,4,6) give meanx 2 and meany 4. The deviations are
        // -1,0,1 and -2,0,2, so the numerator is 4, denom1 is 2 and denom2 is 8. sqrt(2*8) = 4 and
        // the coefficient is 4/4 = 1.
        meanx = MathHelper.Divide(meanx, count, true, options);
        if (meanx is null) {
            return null; // internal error
        }

        object meany = (double)0;
        for(int i = 0; i < count; i++) {
            object yi = y[i];
            object result = MathHelper.Add(meany, yi, false, options);
            if (result == null) {
                return null;
            } else {
                meany = result;
            }
        }
        meany = MathHelper.Divide(meany, count, true, options);
        if (meany is null) {
            return null; // internal error
        }

        object numerator = (double)0;
        object denom1 = (double)0;
        object denom2 = (double)0;
        for (int i = 0; i < count; i++) {
            // numerator += (x[i]-meanx)*(y[i]-meany)
            var x_minus_meanx = MathHelper.Subtract(x[i], meanx, true, options);
            var y_minus_meany = MathHelper.Subtract(y[i], meany, true, options);
            if (x_minus_meanx is null || y_minus_meany is null) {
                return null; // internal error
            }
            var xy = MathHelper.Multiply(x_minus_meanx, y_minus_meany, true, options);
            if (xy == null) {
                // internal error
                return null;
            }

            numerator = MathHelper.Add(numerator, xy, false, options);

            // denom1 += (x[i]-meanx)*(x[i]-meanx)
            var powlx = MathHelper.Multiply(x_minus_meanx, x_minus_meanx, true, options);
            if (powlx == null) {
                // internal error
                return null;
            }
            var d1 = MathHelper.Add(denom1, powlx, false, options);
            if (d1 == null) {
                // internal error
                return null;
            } else {
                denom1 = d1;
            }

            // denom2 += (y[i]-meany)*(y[i]-meany)
            var powly = MathHelper.Multiply(y_minus_meany, y_minus_meany, true, options);
            if (powly == null) {
                // internal error
                return null;
            }
            var d2 = MathHelper.Add(denom2, powly, false, options);
            if (d2 == null) {
                return null;
            } else {
                denom2 = d2;
            }
        }

        // final denominator
        var denom = MathHelper.Multiply(denom1, denom2, true, options);
        if (denom == null) {
            return null;
        }
        var denoms = MathHelper.Sqrt(denom, options);
        if (denoms == null) {
            return null;
        }
        // If every x or every y is equal, that sum of squares is zero and so is this root. That
        // case throws a zero-variance error instead of dividing by zero. Comparing with true
        // treats a null answer as non-zero.
        var isDenominatorZero = MathHelper.IsBoxedNumberZero(denoms);
        if (isDenominatorZero == true) {
            throw new NCalcEvaluationException(FunctionStrings.error_corr_zero_variance.CurrentValue);
        }

        return MathHelper.Divide(numerator, denoms, true, options);
    }


    /// <summary>
    /// The `count` function implementation
    /// </summary>
    /// <param name="arguments">The function arguments</param>
    /// <param name="options">MathHelper options</param>
    /// <returns>A numeric value</returns>
    /// <exception cref="NCalcEvaluationException">When the external interaction is misconfigured or not satisfied
    /// or when the arguments are wrongly passed</exception>
    private static object HandleFuncCount(NCalc.Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length == 0) {
            throw new NCalcEvaluationException(FunctionStrings.error_count_expects_arg.CurrentValue);
        }

        if (arguments.Length == 1) {
            // A list literal is counted from the parse tree without evaluating its items.
            if (arguments[0].LogicalExpression is LogicalExpressionList l) {
                return l.Count;
            }

            var val = arguments[0].Evaluate();
            // For one evaluated argument, a string counts its characters, a list counts its items,
            // and any other value counts as 1.
            if (val is string s) {
                return s.Length;
            } else if (val is List<object> c) {
                return c.Count;
            } else {
                // not a list
                return 1;
            }
        }

        // With several arguments the result is the argument count, with no evaluation and no
        // flattening. count(a, b, c) is 3 whatever a, b and c hold.
        return arguments.Length;
    }


    /// <summary>
    /// The `cov` function implementation
    /// </summary>
    /// <param name="arguments">The function arguments</param>
    /// <param name="options">MathHelper options</param>
    /// <returns>A numeric value</returns>
    /// <exception cref="NCalcEvaluationException">When the external interaction is misconfigured or not satisfied
    /// or when the arguments are wrongly passed</exception>
    private static object HandleFuncCov(NCalc.Expression[] arguments, MathHelperOptions options)
    {
        LogicalExpressionList firstList = null;
        LogicalExpressionList secondList = null;
        bool isPopulation = false;

        if (arguments.Length != 2
            && arguments.Length != 3) {
            throw new NCalcEvaluationException(FunctionStrings.error_cov_wrong_arg.CurrentValue);
        }

        if (arguments[0].LogicalExpression is LogicalExpressionList l) {
            firstList = l;
        } else {
            throw new NCalcEvaluationException(FunctionStrings.error_cov_wrong_arg.CurrentValue);
        }

        if (arguments[1].LogicalExpression is LogicalExpressionList l2) {
            secondList = l2;
        } else {
            throw new NCalcEvaluationException(FunctionStrings.error_cov_wrong_arg.CurrentValue);
        }

        EvaluationVisitor visitor1 = new EvaluationVisitor(arguments[0]);
        EvaluationVisitor visitor2 = new EvaluationVisitor(arguments[1]);
        var x = visitor1.Visit(firstList) as List<object>;
        var y = visitor2.Visit(secondList) as List<object>;
        if (x is null) {
            throw new NCalcEvaluationException(FunctionStrings.error_cov_wrong_arg.CurrentValue);
        }
        if (y is null) {
            throw new NCalcEvaluationException(FunctionStrings.error_cov_wrong_arg.CurrentValue);
        }
        int countX = x.Count;
        int countY = y.Count;
        if (arguments.Length == 3) {
            // if the 3rd argument is explicitly set to true, it is a population
            // if the 3rd argument is explicitly set to false, it is a sample
            // if the 3rd argument is not set explicitly, it is a sample
            object result = arguments[2].Evaluate();
            // The flag may be a bool or the number 1 or 0; any other value throws. Without a third
            // argument the result is the sample covariance.
            if (result is bool b) {
                isPopulation = b;
            } else if (MathHelper.IsBoxedNumberOne(result) == true) {
                isPopulation = true;
            } else if (MathHelper.IsBoxedNumberZero(result) == true) {
                isPopulation = false;
            } else {
                throw new NCalcEvaluationException(FunctionStrings.error_cov_wrong_type.CurrentValue);
            }
        }

        // A sample covariance divides by count - 1, which is zero for one element, so that case
        // throws. A one-element population is allowed and gives 0.
        if (countX == 1 && !isPopulation) {
            throw new NCalcEvaluationException(FunctionStrings.error_cov_one_element.CurrentValue);
        }

        if (countX != countY) {
            throw new NCalcEvaluationException(((BaseTranslationUnit)FunctionStrings.error_cov_different_elem_num).GetValue(countX, countY));
        }

        // Check all elements for numbers
        foreach (var item in x) {
            if (!MathHelper.IsBoxedNumberOrBigNumber(item)) {
                throw new NCalcEvaluationException(
                    ((BaseTranslationUnit)FunctionStrings.error_cov_not_number_in_arg).GetValue("x"));
            }
        }
        foreach (var item in y) {
            if (!MathHelper.IsBoxedNumberOrBigNumber(item)) {
                throw new NCalcEvaluationException(
                    ((BaseTranslationUnit)FunctionStrings.error_cov_not_number_in_arg).GetValue("y"));
            }
        }

        // meanx = Remember average - calculate a avg A = avg X = 1/count * sum(x)
        // meany = Remember avg B = avg Y = 1/count * sum(y)

        int count = countX;
        object meanx = (double)0;
        object meany = (double)0;
        // Both sums are built in one pass; the equal-length check above keeps y[i] in range.
        for(int i = 0; i < count; i++) {
            meanx = MathHelper.Add(meanx, x[i], false, options);
            meany = MathHelper.Add(meany, y[i], false, options);
        }
        meanx = MathHelper.Divide(meanx, count, false, options);
        meany = MathHelper.Divide(meany, count, false, options);
        if (meanx is null) {
            return null; // internal error
        }
        if (meany is null) {
            return null; // internal error
        }
        
        // for(i,a,b)=add(prod(substract(get(X,i),meanx),substract(get(Y,i),meany)))
        object numerator = (double)0;
        for (int i = 0; i < count; i++) {
            var xmeanx = MathHelper.Subtract(x[i], meanx, false, options);
            var ymeany = MathHelper.Subtract(y[i], meany, false, options);
            var prod = MathHelper.Multiply(xmeanx, ymeany, true, options);
            numerator = MathHelper.Add(numerator, prod, false, options);
        }
        // Worked example: x = (1,2,3), y = (2,4,6) give a numerator of 4, so the sample result is
        // 4/2 = 2 and the population result is 4/3, about 1.333.
        int denominator;
        if (isPopulation) {
            denominator = count;
        } else {
            denominator = count - 1;
        }
        return MathHelper.Divide(numerator, denominator, true, options);
    }

    /// <summary>
    /// HandleFuncDateToEpoch the `datetoepoch` function implementation
    /// </summary>
    /// <param name="arguments">The function arguments</param>
    /// <param name="options">MathHelper options</param>
    /// <returns>A numeric value</returns>
    /// <exception cref="NCalcEvaluationException">When the external interaction is misconfigured or not satisfied
    /// or when the arguments are wrongly passed</exception>
    public static object HandleFuncDateToEpoch(NCalc.Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length != 1) {
            throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_datetoepoch_arg.CurrentValue);
        }

        var arg = arguments[0].Evaluate();
        DateTime parsed;

        // Strings are parsed with the invariant culture, so the accepted date format does not
        // depend on the UI culture. A string with an offset is moved to UTC.
        if (arg is DateTime dt) {
            parsed = dt;
        } else if (arg is string s && DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out parsed)) {
            // parsed already
        } else {
            throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_datetoepoch_arg_must_be_date.CurrentValue);
        }

        var epochStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        // ToUniversalTime leaves UTC values as they are and treats local or unspecified values as
        // local time. The long cast drops the fraction toward zero: 2000-01-01T00:00:00Z gives
        // 946684800, and 1.9 seconds after the epoch gives 1.
        return (long)(parsed.ToUniversalTime() - epochStart).TotalSeconds;
    }

    /// <summary>
    /// HandleFuncDateToEpochMS the `datetoepochms` function implementation
    /// </summary>
    /// <param name="arguments">The function arguments</param>
    /// <param name="options">MathHelper options</param>
    /// <returns>A numeric value</returns>
    /// <exception cref="NCalcEvaluationException">When the external interaction is misconfigured or not satisfied
    /// or when the arguments are wrongly passed</exception>
    public static object HandleFuncDateToEpochMS(NCalc.Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length != 1) {
            throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_datetoepochms_arg.CurrentValue);
        }

        var arg = arguments[0].Evaluate();
        DateTime parsed;

        if (arg is DateTime dt) {
            parsed = dt;
        } else if (arg is string s && DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out parsed)) {
            // parsed already
        } else {
            throw new NCalcEvaluationException(QuadaRen.Translations.FunctionStrings.error_datetoepochms_arg_must_be_date.CurrentValue);
        }

        var epochStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        // Same rules as the seconds version: 2000-01-01T00:00:00Z gives 946684800000, and
        // sub-millisecond fractions are dropped toward zero.
        return (long)(parsed.ToUniversalTime() - epochStart).TotalMilliseconds;
    }

}
