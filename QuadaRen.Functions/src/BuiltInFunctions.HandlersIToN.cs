using System.Numerics;
using QuadaRen.Translations;
using NCalc;
using NCalc.Exceptions;
using NCalc.Helpers;
using NCalc.Visitors;
using NCalc.Domain;
using ExtendedNumerics;

namespace QuadaRen.Functions;

public partial class BuiltInFunctions
{
    /// <summary>
    /// Evaluates the IRR (Internal Rate of Return) function based on the provided expressions and evaluation options.
    /// </summary>
    /// <param name="arguments">Collection of expressions defining the cash flow computation.</param>
    /// <param name="options">Options controlling the evaluation of elements within the expressions.</param>
    /// <returns>The result of the IRR computation as an object.</returns>
    private static object HandleFuncIRR(Expression[] arguments, MathHelperOptions options)
    {
        // 1–4 arguments
        if (arguments.Length < 1 || arguments.Length > 4)
            throw new NCalcEvaluationException(FunctionStrings.error_irr_expects_1_4_arg);

        // First argument MUST be LogicalExpressionList
        // Parameters come unevaluated because this is a custom function.
        LogicalExpressionList? values = null;
        // Cash flows must be written as a literal list. A single number or variable is rejected
        // here, because only the unevaluated expression's shape is checked.
        if (arguments[0].LogicalExpression is LogicalExpressionList list)
        {
            values = list;
        }
        else
        {
            throw new NCalcEvaluationException(FunctionStrings.error_irr_wrong_args);
        }

        // ----- Evaluate optional args -----
        var guessInput = arguments.Length >= 2
            ? arguments[1].Evaluate()
            : 0.10; // default guess

        // Convert Percent to decimal if needed
        if (guessInput is Percent percent) {
            // A percent guess is turned into a fraction before the number check, so 10% becomes
            // 0.1 and passes.
            guessInput = MathHelper.Divide(percent.Value, 100, false, options);
        }

        if (guessInput is null || !MathHelper.IsBoxedNumberOrBigNumber(guessInput))
            throw new NCalcEvaluationException(FunctionStrings.error_irr_expects_number_s1.GetValue("guess")!);

        var iterationsInput = arguments.Length >= 3
            ? arguments[2].Evaluate()
            : 1000;

        // The count must be a positive integer. A null from IsBoxedPositiveNumber counts as not
        // positive.
        if (iterationsInput is null ||
            !MathHelper.IsBoxedIntegerNumberOrBigNumber(iterationsInput) ||
            !(MathHelper.IsBoxedPositiveNumber(iterationsInput) ?? false))
            throw new NCalcEvaluationException(FunctionStrings.error_irr_expects_number_s1.GetValue("max_iterations")!);

        // The tolerance is compared against the step size between iterations, not against NPV
        // itself.
        var toleranceInput = arguments.Length == 4
            ? arguments[3].Evaluate()
            : 0.0000001; // default tolerance

        if (toleranceInput is null || !MathHelper.IsBoxedNumberOrBigNumber(toleranceInput))
            throw new NCalcEvaluationException(FunctionStrings.error_irr_expects_number_s1.GetValue("tolerance")!);

        // ----- Evaluate the expression list -----
        var visitor = new EvaluationVisitor(arguments[0]);
        // Only the list argument is visited. The cast assumes the visitor yields a List<object>
        // with one entry per element.
        var items = (List<object>)visitor.Visit(values);

        // ----- Call the implementation -----
        return ImplFuncIRR(items, guessInput, iterationsInput, toleranceInput, options);
    }
    internal static object ImplFuncIRR(List<object> values,
        object guess,
        object iterations,
        object tolerance,
        MathHelperOptions options)
    {
        // ----- IRR: Newton–Raphson -----

        object irr = guess;

        // The non-null assertion relies on callers passing an integer count. The handler ensures a
        // positive integer.
        var iterations_long = MathHelper.GetBoxedIntegerNumberAsLong(iterations)!.Value;

        // Each pass evaluates NPV and its derivative at the current rate. t is the period index
        // starting at 0, so the first cash flow is never discounted. Example: values {-100, 110}
        // with guess 0.1 give f = -100 + 110 / 1.1 = 0, so the step is 0 and 0.1 is returned on
        // the first pass.
        for (int i = 0; i < (int)iterations_long; i++)
        {
            object f = 0.0;          // accumulate NPV(rate)
            object fPrime = 0.0;     // accumulate NPV'(rate)

            // ---- Compute NPV(rate) and NPV'(rate) ----
            for (int t = 0; t < values.Count; t++)
            {
                object b = values[t];

                object oneplus_irr = MathHelper.Add(1, irr, false, options);
                object denominator = MathHelper.Pow(oneplus_irr, t, false, options);

                // F(irr) part: sum( value / (1 + irr)^t )
                var term = MathHelper.Divide(b, denominator, false, options);
                f = MathHelper.Add(f, term, false, options);

                // F'(irr) part: sum( -period * value / (1 + irr)^(period+1) )
                object factor = MathHelper.Multiply(-(double)t, b, true, options);
                var expPerm = t + 1.0;
                var tPer = MathHelper.Pow(oneplus_irr, expPerm, false, options);
                var d = MathHelper.Divide(factor, tPer, false, options);

                fPrime = MathHelper.Add(fPrime, d, false, options);
            }

            // ---- Newton–Raphson update ----
            var irr_f = MathHelper.Divide(f, fPrime, false, options);
            // irrNext is returned once |irrNext - irr| compares as less than or equal to the
            // tolerance, since Compare < 1 also admits equality. The result is a plain fraction,
            // so 0.1 means 10%.
            var irrNext = MathHelper.Subtract(irr, irr_f, true, options);

            // ---- Convergence check ----
            if (EvaluationHelper.Compare(MathHelper.Abs(MathHelper.Subtract(irrNext, irr, false, options), options), tolerance, new ComparisonOptions(options.CultureInfo, options.AllOptions), options) < 1)
                return irrNext;

            irr = irrNext;
        }

        // If we exit, no convergence
        throw new NCalcEvaluationException(FunctionStrings.error_irr_did_not_converge);
    }
    
    /// <summary>
    /// Evaluates whether a given number is prime using the IsPrime built-in function.
    /// </summary>
    /// <param name="arguments">An array of expressions, where the first expression is evaluated to a value to check for primality.</param>
    /// <param name="options">Specifies options to customize the evaluation behavior, such as culture settings and evaluation options.</param>
    /// <returns>Returns true if the given number is prime; otherwise, false.</returns>
    /// <exception cref="NCalcEvaluationException">Thrown if the number of arguments is not exactly 1 or if the argument value is not an integer.</exception>
    private static object? HandleFuncIsPrime(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length != 1)
            throw new NCalcEvaluationException(FunctionStrings.error_isprime_arg);

        var primeValue = arguments[0].Evaluate();

        // A null argument yields null instead of an error, so null propagates through the
        // expression.
        if (primeValue == null)
            return null;

        if (!MathHelper.IsBoxedIntegerNumberOrBigNumber(primeValue))
            throw new NCalcEvaluationException(FunctionStrings.error_isprime_value_must_be_int);

        return ImplFuncIsPrime(primeValue, options);
    }

    internal static object? ImplFuncIsPrime(object valueObj, MathHelperOptions options)
    {
        // 0) Normalize: unwrap to BigInteger if needed
        if (valueObj is ExtendedNumerics.BigDecimal bigDec)
            valueObj = bigDec.WholeValue;
        if (valueObj is BigInteger bigInt)
        {
            // Negatives, 0 and 1 are rejected here before any narrowing.
            if (bigInt < 2) return false;
            // Values strictly below ulong.MaxValue are narrowed to ulong for the 64-bit
            // deterministic test. ulong.MaxValue and anything larger stay BigInteger and go to the
            // BPSW test below.
            if (bigInt < ulong.MaxValue)
                valueObj = (ulong)bigInt;
        }

        // 1) Fast path: small unsigned primes -> Rabin-Miller
        //    (exact test for n < 2^64 using fixed bases)
        if (MathHelper.IsBoxedIntegerNumber(valueObj))
        {
            var candidateOpt = MathHelper.GetBoxedIntegerNumberAsULong(valueObj);
            // A value that GetBoxedIntegerNumberAsULong cannot read as ulong is reported as not
            // prime rather than raising an error.
            if (candidateOpt == null) return false;
            var candidate = candidateOpt.Value;

            // Quick rejects
            if (candidate < 2UL) return false;
            if (candidate == 2UL) return true;
            if ((candidate & 1UL) == 0UL) return false; // even > 2 -> not prime

            return Primes.IsPrimeUInt64Deterministic(candidate);
        }

        // 2) Fallback: BigInteger (covers big ints)
        return Primes.IsPrimeBpsw((BigInteger)valueObj);
    }

/// <summary>
    /// Handles the evaluation of the LCM (Least Common Multiple) function.
    /// </summary>
    /// <param name="arguments">The array of expressions representing the arguments passed to the LCM function.</param>
    /// <param name="options">The math helper options used for evaluation.</param>
    /// <returns>
    /// The evaluated LCM value based on the provided arguments.
    /// </returns>
    /// <exception cref="NCalcEvaluationException">
    /// Thrown when the number of arguments is not exactly 2 or when the arguments are not integers.
    /// </exception>
    private static object? HandleFuncLCM(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length != 2)
            throw new NCalcEvaluationException(FunctionStrings.error_lcm_wrong_args.CurrentValue);

        var a = arguments[0].Evaluate();

        if (a == null)
            return null;

        if (!MathHelper.IsBoxedIntegerNumberOrBigNumber(a))
            throw new NCalcEvaluationException(FunctionStrings.error_lcm_args_must_be_int.CurrentValue);

        // b is evaluated only after a has passed its checks, so a null first argument returns null
        // without evaluating the second.
        var b = arguments[1].Evaluate();

        if (b == null)
            return null;

        if (!MathHelper.IsBoxedIntegerNumberOrBigNumber(b))
            throw new NCalcEvaluationException(FunctionStrings.error_lcm_args_must_be_int.CurrentValue);

        return ImplFuncLCM(a, b, options);
    }

    internal static object? ImplFuncLCM(object aObj, object bObj, MathHelperOptions options)
    {
        // Convert to BigInteger for calculation
        BigInteger aVal = ObjectToBigIntegerForLcm(aObj);
        BigInteger bVal = ObjectToBigIntegerForLcm(bObj);

        // LCM(a, b) = |a * b| / GCD(a, b)
        // GCD(a, 0) = a. If a is 0, GCD(0, 0) = 0.
        
        BigInteger gcd = BigInteger.GreatestCommonDivisor(aVal, bVal);
        // gcd is zero only when both inputs are zero. With one zero input the product below is 0
        // anyway.
        if (gcd == BigInteger.Zero) return 0L; // Both are 0

        // (aVal / gcd) * bVal avoids a larger intermediate product
        // The sign is dropped, so LCM(-4, 6) is 12.
        BigInteger lcmVal = BigInteger.Abs((aVal / gcd) * bVal);

        // Check against long bounds to return primitive if possible
        if (lcmVal >= long.MinValue && lcmVal <= long.MaxValue)
            return (long)lcmVal;
        
        return lcmVal;
    }

    private static BigInteger ObjectToBigIntegerForLcm(object obj)
    {
        if (obj is BigInteger bi) return bi;
        // Only the whole part of a BigDecimal is used.
        if (obj is ExtendedNumerics.BigDecimal bd) return bd.WholeValue;
        // If it was byte/int/long/ulong
        if (obj is ulong ul) return new BigInteger(ul);
        return new BigInteger(Convert.ToInt64(obj)); // Fallback for int/long etc.
    }

/// <summary>
/// Evaluates the MAX function which returns the maximum value from a list of expressions.
/// </summary>
/// <param name="arguments">
/// Collection of expressions to evaluate. The first expression can be a list expression
/// specifying the values to be considered for finding the maximum.
/// </param>
/// <param name="options">
/// Options controlling the evaluation of elements within the expressions.
/// </param>
/// <returns>
/// The maximum value found among the evaluated expressions or 0 if the input list is empty.
/// </returns>
/// <exception cref="NCalcEvaluationException">
/// Thrown when the function does not receive at least one argument or when any of the evaluated
/// arguments is not a valid number.
/// </exception>
    private static object? HandleFuncMax(Expression[] arguments, MathHelperOptions options)
    {
        LogicalExpressionList? values = null;
        if (arguments.Length == 0)
            throw new NCalcEvaluationException(FunctionStrings.error_max_expects_arg.CurrentValue);

        if (arguments.Length == 1 && arguments[0].LogicalExpression is LogicalExpressionList list)
        {
            values = list;
        }
        else if (arguments.Length == 1)
        {
            // Single value fallback
            return arguments[0].Evaluate();
        }

        // The visitor is only used when a single list argument was given.
        var visitor = new EvaluationVisitor(arguments[0]);
        List<object> items;

        if (values is null)
        {
            items = new List<object>();

            for (int i = 0; i < arguments.Length; i++)
            {
                items.Add(arguments[i].Evaluate());
            }
        }
        else
        {
            items = (List<object>)visitor.Visit(values!)!;

            // An empty list gives 0, and a one-element list returns its element without the number
            // check.
            if (items.Count == 0) return 0;
            if (items.Count == 1) return items[0];
        }

        // Validate all are numbers
        foreach (var item in items)
        {
            if (!MathHelper.IsBoxedNumberOrBigNumber(item))
            {
                throw new NCalcEvaluationException(FunctionStrings.error_max_expects_all_numbers.CurrentValue);
            }
        }

        // Find maximum
        var comp = new ComparisonOptions(options.CultureInfo, options!.AllOptions);
        object? max = null;

        foreach (var item in items)
        {
            // Only a strictly greater item replaces max, so among items comparing equal the first
            // one seen is returned.
            if (max is null || EvaluationHelper.Compare(max, item, comp, options) == -1)
            {
                max = item;
            }
        }

        return max;
    }

    private static object? HandleFuncMin(Expression[] arguments, MathHelperOptions options)
    {
        LogicalExpressionList? values = null;
        if (arguments.Length == 0)
            throw new NCalcEvaluationException(FunctionStrings.error_min_expects_arg.CurrentValue);

        if (arguments.Length == 1 && arguments[0].LogicalExpression is LogicalExpressionList list)
        {
            values = list;
        }
        else if (arguments.Length == 1)
        {
            // Single value fallback
            return arguments[0].Evaluate();
        }

        var visitor = new EvaluationVisitor(arguments[0]);
        List<object> items;

        if (values is null)
        {
            items = new List<object>();

            for (int i = 0; i < arguments.Length; i++)
            {
                items.Add(arguments[i].Evaluate());
            }
        }
        else
        {
            items = (List<object>)visitor.Visit(values!)!;

            if (items.Count == 0) return 0;
            if (items.Count == 1) return items[0];
        }

        // Validate all are numbers
        foreach (var item in items)
        {
            if (!MathHelper.IsBoxedNumberOrBigNumber(item))
            {
                throw new NCalcEvaluationException(FunctionStrings.error_min_expects_all_numbers.CurrentValue);
            }
        }

        // Find minimum
        var comp = new ComparisonOptions(options.CultureInfo, options!.AllOptions);
        object? min = null;

        foreach (var item in items)
        {
            // Only a strictly smaller item replaces min, so among items comparing equal the first
            // one seen is returned.
            if (min is null || EvaluationHelper.Compare(min, item, comp, options) == 1)
            {
                min = item;
            }
        }

        return min;
    }

    private static object? HandleFuncRange(Expression[] arguments, MathHelperOptions options)
    {
        LogicalExpressionList? values = null;
        if (arguments.Length == 0)
            throw new NCalcEvaluationException(FunctionStrings.error_range_expects_arg.CurrentValue);

        if (arguments.Length == 1 && arguments[0].LogicalExpression is LogicalExpressionList list)
        {
            values = list;
        }
        else if (arguments.Length == 1)
        {
            // Single value has no range, return 0
            return 0;
        }

        var visitor = new EvaluationVisitor(arguments[0]);
        List<object> items;

        if (values is null)
        {
            items = new List<object>();

            for (int i = 0; i < arguments.Length; i++)
            {
                items.Add(arguments[i].Evaluate());
            }
        }
        else
        {
            items = (List<object>)visitor.Visit(values!)!;

            // A list with fewer than two elements gives 0 without its elements being checked.
            if (items.Count < 2) return 0; // No range for fewer than two elements
        }

        // Validate all are numbers
        foreach (var item in items)
        {
            if (!MathHelper.IsBoxedNumberOrBigNumber(item))
            {
                throw new NCalcEvaluationException(FunctionStrings.error_range_expects_all_numbers.CurrentValue);
            }
        }

        // Find max and min
        var comp = new ComparisonOptions(options.CultureInfo, options!.AllOptions);
        object? min = null;
        object? max = null;

        // One pass tracks both ends. Example: {3, 9, 4} gives 9 - 3 = 6.
        foreach (var item in items)
        {
            if (max is null || EvaluationHelper.Compare(max, item, comp, options) == -1)
            {
                max = item;
            }

            if (min is null || EvaluationHelper.Compare(min, item, comp, options) == 1)
            {
                min = item;
            }
        }

        // Return max - min
        return MathHelper.Subtract(max, min, true, options);
    }

    private static object? HandleFuncMed(Expression[] arguments, MathHelperOptions options)
    {
        LogicalExpressionList? values = null;
        if (arguments.Length == 0)
            throw new NCalcEvaluationException(FunctionStrings.error_med_expects_arg.CurrentValue);

        if (arguments.Length == 1 && arguments[0].LogicalExpression is LogicalExpressionList list)
        {
            values = list;
        }
        else if (arguments.Length == 1)
        {
            // Single value fallback
            return arguments[0].Evaluate();
        }

        var visitor = new EvaluationVisitor(arguments[0]);
        List<object> items;

        if (values is null)
        {
            items = new List<object>();

            for (int i = 0; i < arguments.Length; i++)
            {
                items.Add(arguments[i].Evaluate());
            }
        }
        else
        {
            items = (List<object>)visitor.Visit(values!)!;

            // Unlike MAX and MIN, an empty list is an error here rather than 0.
            if (items.Count == 0) throw new NCalcEvaluationException(FunctionStrings.error_med_expects_arg.CurrentValue);
            if (items.Count == 1) return items[0];
        }

        var originalCount = items.Count;

        // Validate all are numbers
        foreach (var item in items)
        {
            if (!MathHelper.IsBoxedNumberOrBigNumber(item))
            {
                throw new NCalcEvaluationException(FunctionStrings.error_med_expects_all_numbers.CurrentValue);
            }
        }

        // Sort the items
        var comp = new ComparisonOptions(options.CultureInfo, options!.AllOptions);
        // Sorting goes through BoxedNumberComparer so items of different numeric types order by
        // the same comparison NCalc uses. The list is sorted in place.
        items.Sort(new BoxedNumberComparer(comp, options));

        // Calculate median
        if (originalCount % 2 != 0)
        {
            // Odd count - return middle element
            int middle = originalCount / 2;
            // Example: {3, 1, 2} sorts to {1, 2, 3}, and middle = 1 gives 2.
            return items[middle];
        }
        else
        {
            // Even count - return average of two middle elements
            int middle = originalCount / 2;
            int middleMinus1 = middle - 1;

            var value1 = items[middleMinus1];
            var value2 = items[middle];

            // Example: {4, 1, 3, 2} sorts to {1, 2, 3, 4}. items[1] = 2 and items[2] = 3 give (2 +
            // 3) / 2 = 2.5.
            return MathHelper.Divide(MathHelper.Add(value1, value2, false, options), 2, true, options);
        }
    }

    private static object? HandleFuncMode(Expression[] arguments, MathHelperOptions options)
    {
        LogicalExpressionList? values = null;

        if (arguments.Length == 0)
            throw new NCalcEvaluationException(FunctionStrings.error_mode_expects_arg.CurrentValue);

        if (arguments.Length == 1 && arguments[0].LogicalExpression is LogicalExpressionList list)
        {
            values = list;
        }
        else if (arguments.Length == 1)
        {
            // Single value fallback
            return arguments[0].Evaluate();
        }

        var visitor = new EvaluationVisitor(arguments[0]);
        List<object> items;

        if (values is null)
        {
            items = new List<object>();

            for (int i = 0; i < arguments.Length; i++)
            {
                items.Add(arguments[i].Evaluate());
            }
        }
        else
        {
            items = (List<object>)visitor.Visit(values!)!;

            if (items.Count == 0) throw new NCalcEvaluationException(FunctionStrings.error_mode_expects_arg.CurrentValue);
            // A one-element list returns the element itself, not a list, so callers get a scalar
            // here and a list otherwise.
            if (items.Count == 1) return items[0];
        }

        var originalCount = items.Count;

        // Validate all are numbers
        foreach (var item in items)
        {
            if (!MathHelper.IsBoxedNumberOrBigNumber(item))
            {
                throw new NCalcEvaluationException(FunctionStrings.error_mode_expects_all_numbers.CurrentValue);
            }
        }

        var comp = new ComparisonOptions(options.CultureInfo, options!.AllOptions);

        // Use a custom comparer that utilizes the same comparison logic as NCalc
        var dict = new Dictionary<object, int>(new BoxedNumberComparer(comp, options));

        // Count occurrences of each value
        for (int i = 0; i < originalCount; i++)
        {
            var key = items[i];

            if (dict.ContainsKey(key))
            {
                dict[key] = dict[key] + 1;
            }
            else
            {
                dict.Add(key, 1);
            }
        }

        // Find the maximum count
        int maxCount = 0;

        foreach (var entry in dict)
        {
            var count = entry.Value;

            if (count > maxCount)
            {
                maxCount = count;
            }
        }

        // Collect all values that have the maximum count
        var modes = new List<object>();

        foreach (var entry in dict)
        {
            var key = entry.Key;

            if (entry.Value == maxCount)
            {
                modes.Add(key);
            }
        }

        // Statistical rule: if all unique values appear with the same frequency
        // (i.e., every value occurs maxCount times), then the data is considered
        // to have no mode. We return an empty list in that case.
        var modesCount = modes.Count;
        var dictCount = dict.Count;

        // Examples: {1, 1, 2, 2} and {1, 2, 3} both give an empty list. {1, 2, 2} gives [2] and
        // {1, 1, 2, 2, 3} gives [1, 2].
        if (modesCount == dictCount)
        {
            // No single mode → return empty list
            return new List<object>();
        }

        // Several values can share the top count, so the result is a list rather than one value.
        return modes;
    }

    private static object? HandleFuncNCr(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length != 2)
            throw new NCalcEvaluationException(FunctionStrings.error_ncr_wrong_args.CurrentValue);

        var n = arguments[0].Evaluate();

        if (!MathHelper.IsBoxedIntegerNumberOrBigNumber(n))
            throw new NCalcEvaluationException(FunctionStrings.error_ncr_wrong_args.CurrentValue);

        var r = arguments[1].Evaluate();

        if (!MathHelper.IsBoxedIntegerNumberOrBigNumber(r))
            throw new NCalcEvaluationException(FunctionStrings.error_ncr_wrong_args.CurrentValue);

        // n must not be smaller than r, so nCr(2, 5) raises an error.
        if (EvaluationHelper.Compare(n!, r!, ComparisonType.Lesser, new ComparisonOptions(options.CultureInfo, options!.AllOptions), options))
            throw new NCalcEvaluationException(FunctionStrings.error_ncr_n_smaller_r.CurrentValue);

        // n! / ( r! * (n - r)! )
        var num = MathHelper.Factorial(n, 1, options);
        var rFactorial = MathHelper.Factorial(r, 1, options);
        var nMinusR = MathHelper.Subtract(n, r, false, options);

        if (nMinusR is null)
            return null;

        var den = MathHelper.Factorial(nMinusR, 1, options);

        // Example: nCr(5, 2) = 120 / (2 * 6) = 10.
        return MathHelper.Divide(num, MathHelper.Multiply(rFactorial, den, false, options), false, options);
    }

    private static object? HandleFuncNorm(Expression[] arguments, MathHelperOptions options)
    {
        LogicalExpressionList? values = null;
        if (arguments.Length == 0)
            throw new NCalcEvaluationException(FunctionStrings.error_norm_expects_arg.CurrentValue);

        if (arguments.Length == 1 && arguments[0].LogicalExpression is LogicalExpressionList list)
        {
            values = list;
        }
        else if (arguments.Length == 1)
        {
            // Single value fallback
            return arguments[0].Evaluate();
        }

        var visitor = new EvaluationVisitor(arguments[0]);
        List<object> items;

        if (values is null)
        {
            items = new List<object>();

            for (int i = 0; i < arguments.Length; i++)
            {
                items.Add(arguments[i].Evaluate());
            }
        }
        else
        {
            items = (List<object>)visitor.Visit(values!)!;

            if (items.Count == 0) throw new NCalcEvaluationException(FunctionStrings.error_norm_expects_arg.CurrentValue);
            if (items.Count == 1) return items[0];
        }

        var count = items.Count;

        // Validate all are numbers
        foreach (var item in items)
        {
            if (!MathHelper.IsBoxedNumberOrBigNumber(item))
            {
                throw new NCalcEvaluationException(FunctionStrings.error_norm_expects_all_numbers.CurrentValue);
            }
        }

        // Calculate sum of squares, then square root
        object? sumOfSquares = 0.0;

        // Example: {3, 4} gives 9 + 16 = 25 and a root of 5.
        for (int i = 0; i < count; i++)
        {
            var item = items[i];
            // Square the value: value * value
            var squared = MathHelper.Multiply(item!, item!, true, options);
            sumOfSquares = MathHelper.Add(sumOfSquares, squared, false, options);
        }

        // Return square root of sum of squares
        return MathHelper.Sqrt(sumOfSquares, options);
    }

    /// <summary>
    /// Evaluates the NOW function which returns the current date and time.
    /// </summary>
    /// <param name="arguments">
    /// Optional expressions to specify whether to return the date and time in local time or UTC.
    /// A boolean true or numeric 1 argument indicates UTC, otherwise local time is used.
    /// </param>
    /// <param name="options">Options controlling the evaluation process, including culture settings.</param>
    /// <returns>
    /// The current DateTime in the specified time zone (local by default, or UTC when requested).
    /// </returns>
    /// <exception cref="NCalcEvaluationException">Thrown when the optional argument is provided but is not a boolean or numeric value.</exception>
    private static object HandleFuncNow(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length > 1)
            throw new NCalcEvaluationException(FunctionStrings.error_now_extra_args.CurrentValue);

        bool useUtc = false;

        if (arguments.Length == 1)
        {
            var optionValue = arguments[0].Evaluate();

            // A bool is taken directly, with true meaning UTC.
            if (optionValue is bool boolOption)
            {
                useUtc = boolOption;
            }
            else if (MathHelper.IsBoxedIntegerNumberOrBigNumber(optionValue))
            {
                // Only a numeric 1 selects UTC. 0, 2 or any other integer gives local time, and a
                // null from IsBoxedNumberOne counts as not one.
                useUtc = MathHelper.IsBoxedNumberOne(optionValue) == true;
            }
            else
            {
                throw new NCalcEvaluationException(FunctionStrings.error_now_utc_arg_type.CurrentValue);
            }
        }

        // DateTime.UtcNow has Kind Utc and DateTime.Now has Kind Local.
        return useUtc ? DateTime.UtcNow : DateTime.Now;
    }

    // ------------------------------------------------------------------
    // NPER
    // ------------------------------------------------------------------
    private static object? HandleFuncNPER(Expression[] arguments, MathHelperOptions options)
    {
        // Need 3–5 args
        if (arguments.Length < 3 || arguments.Length > 5)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_nper_expects_3_5_arg);
        }

        // Evaluate args in order
        var rateRaw = arguments[0].Evaluate();   // rate per period
        // Arguments are evaluated in order, and a null at any point returns null before later
        // arguments are evaluated.
        if (rateRaw is null) return null;
        if (rateRaw is Percent percent) {
            // A percent rate becomes a fraction, so 5% is used as 0.05. The second null check
            // covers a null result from this division.
            rateRaw = MathHelper.Divide(percent.Value, 100, false, options);
        }
        if (rateRaw is null) return null;
        if (!MathHelper.IsBoxedNumberOrBigNumber(rateRaw))
            throw new NCalcEvaluationException(FunctionStrings.error_func_expects_percent_param.GetValue("NPER", "rate")!);

        var pmtRaw = arguments[1].Evaluate();        // payment per period
        if (pmtRaw is null) return null;
        if (!MathHelper.IsBoxedNumberOrBigNumber(pmtRaw))
            throw new NCalcEvaluationException(FunctionStrings.error_func_expects_numeric_param.GetValue("NPER", "payment")!);

        var pvRaw = arguments[2].Evaluate();         // present value
        if (pvRaw is null) return null;
        if (!MathHelper.IsBoxedNumberOrBigNumber(pvRaw))
            throw new NCalcEvaluationException(FunctionStrings.error_func_expects_numeric_param.GetValue("NPER", "present_value")!);

        // A missing future value is taken as 0.
        object? fvRaw = 0;
        if (arguments.Length > 3)
        {
            fvRaw = arguments[3].Evaluate();
            if (fvRaw is null) return null;
            if (!MathHelper.IsBoxedNumberOrBigNumber(fvRaw))
                throw new NCalcEvaluationException(FunctionStrings.error_func_expects_numeric_param.GetValue("NPER", "future_value")!);
        }

        // The type defaults to 0, payments at period end. Null also means 0, true means 1 and
        // false means 0.
        var typeRaw = arguments.Length > 4 ? arguments[4].Evaluate() : 0; // type: 0=end, 1=begin
        if (typeRaw is null)
        {
            typeRaw = 0;
        }
        else if (typeRaw is bool typeBool)
        {
            if (typeBool)
            {
                typeRaw = 1;
            }
            else
            {
                typeRaw = 0;
            }
        }
        else if (!(MathHelper.IsBoxedNumberOne(typeRaw) ?? false) &&
                 !(MathHelper.IsBoxedNumberZero(typeRaw) ?? false))
        {
            // Any value other than a bool or a numeric 0 or 1 is rejected. A numeric 0 or 1 is
            // passed on in its own boxed form.
            throw new NCalcEvaluationException(FunctionStrings.error_nper_invalid_arg_5.CurrentValue);
        }

        return ImplFuncNPER(rateRaw, pmtRaw, pvRaw, fvRaw, typeRaw, options);
    }

    /// <summary>
    /// With rate 0 the count is -(pv + fv) / pmt, e.g. pv 1000, pmt -100 and fv 0 give 10.
    /// Otherwise n = ln(y / z) / ln(1 + rate), with y and z as built below. Example: rate 0.1, pmt
    /// -100, pv 500, fv 0, type 0 give y = -100 and z = 50 - 100 = -50. The ratio is 2 and n = ln 2
    /// / ln 1.1, about 7.27.
    /// </summary>
    internal static object? ImplFuncNPER(
        object rate,
        object pmt,
        object pv,
        object? fv,
        object type,
        MathHelperOptions options
        )
    {
        // if rate == 0 (all comparisons work with numbers or BigDecimal)
        if (MathHelper.IsBoxedNumberZero(rate) ?? false)
        {
            // nper = -(PV + FV) / PMT   (approx)
            return MathHelper.Subtract(0, MathHelper.Divide(
                 MathHelper.Add(pv, fv, false, options),
                 pmt, false, options), true, options);
        }

        // ln(1 + rate) is the divisor of the final result.
        var one = MathHelper.Add(1, rate, false, options);

        // x = (1 + rate * type)
        var x = MathHelper.Add(1, MathHelper.Multiply(rate, type, false, options), false, options);

        // y = pmt * (1 + rate * type) - fv * rate
        var y = MathHelper.Subtract(
                MathHelper.Multiply(pmt, x, false, options),
                MathHelper.Multiply(fv!, rate, false, options), false, options);

        // z = pv * rate + pmt * (1 + rate * type)
        var z = MathHelper.Add(MathHelper.Multiply(pv, rate, false, options),
            MathHelper.Multiply(pmt, x, false, options), false, options);

        // numerator = y / z
        var numerator = MathHelper.Divide(y, z, false, options);

        // If numerator is <= 0, the logarithm is undefined; this matches Excel's behavior (#NUM!)
        if (!(MathHelper.IsBoxedPositiveNumber(numerator) ?? false)) // To check for zero, we use simply non-positive
        {
            // A zero or negative ratio has no logarithm, so no period count exists and an error is
            // raised instead.
            throw new NCalcEvaluationException(FunctionStrings.error_nper_did_not_converge);
        }

        // n = ln(numerator) / ln(1 + rate)
        var n1 = MathHelper.Ln(numerator, options);
        var d1 = MathHelper.Ln(one, options);

        return MathHelper.Divide(n1, d1, true, options);
    }

    private static object? HandleFuncNPr(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length != 2)
            throw new NCalcEvaluationException(FunctionStrings.error_npr_wrong_args.CurrentValue);

        var n = arguments[0].Evaluate();

        if (!MathHelper.IsBoxedIntegerNumberOrBigNumber(n))
            throw new NCalcEvaluationException(FunctionStrings.error_npr_wrong_args.CurrentValue);

        var r = arguments[1].Evaluate();

        if (!MathHelper.IsBoxedIntegerNumberOrBigNumber(r))
            throw new NCalcEvaluationException(FunctionStrings.error_npr_wrong_args.CurrentValue);

        // n must not be smaller than r, so nPr(2, 5) raises an error.
        if (EvaluationHelper.Compare(n!, r!, ComparisonType.Lesser, new ComparisonOptions(options.CultureInfo, options!.AllOptions), options))
            throw new NCalcEvaluationException(FunctionStrings.error_npr_n_smaller_r.CurrentValue);

        // n! / ( (n - r)! )
        var num = MathHelper.Factorial(n, 1, options);
        var nMinusR = MathHelper.Subtract(n, r, false, options);

        if (nMinusR is null)
            return null;

        var den = MathHelper.Factorial(nMinusR, 1, options);

        // Example: nPr(5, 2) = 120 / 3! = 120 / 6 = 20.
        return MathHelper.Divide(num, den, false, options);
    }
}
