using NCalc.Helpers;
using NCalc.Visitors;
using NCalc.Domain;
using NCalc.Exceptions;
using ExtendedNumerics;
using QuadaRen.Translations;
using NCalc;

namespace QuadaRen.Functions;

public partial class BuiltInFunctions
{
    #region "NPV"

    private static object HandleFuncNPV(Expression[] arguments, MathHelperOptions options)
    {
        LogicalExpressionList? list = null;

        // NPV needs a rate and at least one cash-flow argument.
        if (arguments.Length < 2)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_npv_expects_arg.CurrentValue);
        }

        var firstArg = arguments[0].Evaluate();

        // A percent rate becomes a fraction, e.g. 10% becomes 0.1, before the number check below.
        if (firstArg is Percent lperc)
        {
            //needs to be a number...
            if (!MathHelper.IsBoxedNumberOrBigNumber(lperc.Value))
            {
                throw new NCalcEvaluationException(FunctionStrings.error_npv_wrong_args.CurrentValue);
            }

            //...and then converted to a fraction
            firstArg = MathHelper.Divide(lperc.Value, 100, false, options);
        }
        //if not a rate, must be at least a number
        if (!MathHelper.IsBoxedNumberOrBigNumber(firstArg))
        {
            throw new NCalcEvaluationException(FunctionStrings.error_npv_wrong_args.CurrentValue);
        }


        List<object> iDoubles;
        // Values come either as one list in the second argument or as separate arguments after the
        // rate; only the list form can be empty, and an empty list is rejected.
        if (arguments.Length == 2)
        {
            Expression arg = arguments[1];
            if (arg.LogicalExpression is LogicalExpressionList l)
                list = l;
        }
        var visitor = new EvaluationVisitor(arguments[1]);
        if (list == null)
        {
            iDoubles = new List<object>();
            for (var i = 1; i < arguments.Length; ++i)
            {
                iDoubles.Add(arguments[i].Evaluate());
            }
        }
        else
        {
            iDoubles = (List<object>)visitor.Visit(list);

            if (iDoubles.Count == 0)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_npv_wrong_args.CurrentValue);
            }
        }

        var argumentsCount = iDoubles.Count;

        // Every cash flow must be numeric; this is checked before any arithmetic.
        foreach (var arg in iDoubles)
        {
            if (!MathHelper.IsBoxedNumberOrBigNumber(arg))
            {
                throw new NCalcEvaluationException(FunctionStrings.error_npv_expects_all_numbers.CurrentValue);
            }
        }

        object npv = 0d; //setting to int type causes arithmetic problems
        for (var i = 0; i < iDoubles.Count; i++)
        {
            // Cash flows are discounted from period 1, so even the first value is divided by (1 +
            // rate). Worked: rate 0.1 with {100, 100} gives 100/1.1 + 100/1.21, about 173.55.
            var ndx = i + 1;
            var denom = MathHelper.Pow(MathHelper.Add(firstArg, 1d, false, options), ndx, true, options);
            var div = MathHelper.Divide(iDoubles[i], denom, false, options);
            npv = MathHelper.Add(npv, div, true, options);
        }
        return npv;
    }
    #endregion

    #region "NROOT"

    private static object HandleFuncNRoot(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length != 2)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_nroot_takes_2_args.CurrentValue);
        }

        var radicand = arguments[0].Evaluate();
        if (radicand == null)
            return null;

        // Only integer or big-number radicands pass; the degree must be a plain integer.
        if (!MathHelper.IsBoxedIntegerNumberOrBigNumber(radicand))
        {
            throw new NCalcEvaluationException(FunctionStrings.error_nroot_radicand_must_be_num.CurrentValue);
        }

        var degree = arguments[1].Evaluate();
        if (degree == null)
            return null;

        if (!MathHelper.IsBoxedIntegerNumber(degree))
        {
            throw new NCalcEvaluationException(FunctionStrings.error_nroot_degree_must_be_int.CurrentValue);
        }

        return ImplFuncNRoot(radicand, degree, options);
    }

    /// <summary>
    ///         Apply NRoot when radicand and degree are numeric values
    /// </summary>
    /// <param name="radicandObj"></param>
    /// <param name="degreeObj"></param>
    /// <param name="options"></param>
    /// <returns></returns>
    internal static object ImplFuncNRoot(object radicandObj, object degreeObj, MathHelperOptions options)
    {
        var degree = MathHelper.ConvertToInt(degreeObj, options);

        // Zeroth root should be undefined
        if (degree == 0)
        {
            return Double.NaN;
        }

        if (degree == 1)
        {
            return radicandObj;
        }

        var radicand = MathHelper.ConvertToBigDecimal(radicandObj);

        // Degree -1 is handled directly as the reciprocal of the radicand.
        if (degree == -1)
        {
            return 1 / radicand;
        }

        // No real root (even numbered root of a negative radicand)
        if (degree % 2 == 0 && radicand < 0)
        {
            // Even degrees of a negative radicand, e.g. degree 2 of -4, give NaN; odd degrees,
            // such as the cube root of -8, go on to NthRoot.
            return Double.NaN;
        }

        // Zero has root 0 for positive degrees; a negative degree would mean dividing by zero, so
        // NaN is returned.
        if (radicand.IsZero())
        {
            return degree > 0 ? 0 : Double.NaN;
        }

        // A whole radicand of one returns 1 without calling NthRoot.
        if (radicand.DecimalPlaces == 0)
        {
            if (radicand.GetWholePart().IsOne)
            {
                return 1;
            }
        }

        // The root is computed to MaxFractionalLength fractional digits and then reduced.
        var result = radicand < 0 ? -BigDecimal.NthRoot(-radicand, degree, MaxFractionalLength) : BigDecimal.NthRoot(radicand, degree, MaxFractionalLength);

        return MathHelper.ReduceBigDecimal(result, null, false, options);
    }

    #endregion

    #region "PCTL"

    private static object HandleFuncPCTL(Expression[] arguments, MathHelperOptions options)
    {
        LogicalExpressionList? list = null;

        if (arguments.Length < 2)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_pctl_expects_2_args.CurrentValue);
        }
        if (arguments[0].LogicalExpression is LogicalExpressionList l)
        {
            list = l;
        }
        else
        {
            throw new NCalcEvaluationException(FunctionStrings.error_pctl_expects_2_args.CurrentValue);
        }

        var pctl = arguments[1].Evaluate();

        var visitor = new EvaluationVisitor(arguments[0]);

        List<object>? iValues = (List<object>)visitor.Visit(list);
        if (iValues.Count == 0)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_pctl_expects_2_args.CurrentValue);
        }
        // A single value is returned unchanged, whatever percentile was asked for.
        if (iValues.Count == 1)
        {
            return iValues[0];
        }

        var argumentsCount = iValues.Count;

        foreach (var arg in iValues)
        {
            if (!MathHelper.IsBoxedNumberOrBigNumber(arg))
            {
                throw new NCalcEvaluationException(FunctionStrings.error_pctl_expects_all_numbers.CurrentValue);
            }
        }

        //sort list (MathHelper's comparisons are the least restrictive, to get the result that's closest to "text" sorting)
        iValues.Sort(new BoxedNumberComparer(new ComparisonOptions(options.CultureInfo, options.AllOptions), options));

        // Linear interpolation
        var px = MathHelper.GetBoxedNumberAsDouble(MathHelper.Divide(pctl, 100d, false, options));
        // A percentile that isn't a number ends the evaluation with null rather than an error.
        if (!px.HasValue)
            return null;

        // These ranks index into the list sorted just above, so the sort must stay before them.
        var n = argumentsCount - 1;
        // The rank is p/100 * (n - 1) over zero-based positions in the sorted list. Worked: {10,
        // 20, 30, 40} with p 50 gives rank 1.5, lower 20, upper 30, weight 0.5, result 25. A whole
        // rank makes lower and upper the same element with weight 0.
        var rank = px.Value * n;
        var lowerRank = Math.Floor(rank);
        var upperRank = Math.Ceiling(rank);
        var lowerRankInt = (int)lowerRank;
        var upperRankInt = (int)upperRank;
        var lowerValue = iValues[lowerRankInt];
        var upperValue = iValues[upperRankInt];
        var weight = rank - lowerRank;

        // res = lowerValue + (upperValue - lowerValue) * weight
        var difference = MathHelper.Subtract(upperValue, lowerValue, false, options);
        var weightedDifference = MathHelper.Multiply(weight, difference, false, options);
        return MathHelper.Add( lowerValue, weightedDifference, true, options);
    }
    #endregion
    #region "PMT"
    private static object HandleFuncPMT(Expression[] arguments, MathHelperOptions options)
    {
        // Fact: PMT is a function of rate, number of periods (NPER), and
        //             present value (PV), and optional future value (FV).
        //             It yields the periodic payment required to reach the given
        //             future value on the given investment, with the caveat that
        //             the initial payment happens in the period AFTER the investment date,
        //             and payments are made at the END of a given period.

        // Example:      PMT(0.21 / 12, 60, 30000, 125000.22, false)

        // rate         The effective monthly interest rate (the nominal rate divided by the # payments/year), i.e. gross annual rate / 12 (the # of payments per year)
        // nper         The number of pay periods in the loan term, i.e. the loan term in years * 12 (# of payments per year)
        // pv           The present value of the loan principal less any final balloon payment(already subtracted from pv, can be negative)
        // fv           The future value of the loan principal after all scheduled payments are made (remaining principal balloon payment, can be negative)
        // type         A constant value of 0 if payments are made at the END of each period (most loans), or 1 if payments  are made at the BEGINNING of period, i.e. earlier

        // return       The amount of the payment for the given period

        if (arguments.Length < 3 || arguments.Length > 5)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_pmt_expects_3_5_arg.CurrentValue);
        }

        // Rate is not optional
        var rate = arguments[0].Evaluate();
        // A null rate, nper, pv or fv makes the whole result null rather than raising an error.
        if (rate == null) return null;
        if (rate is Percent r)
        {
            // Why?? no idea. catch 22 conversion.
            rate = MathHelper.Divide(r.Value, 100, false, options);
        }
        if (rate == null) return null;

        // NPER is not optional, and must be positive
        var nper = arguments[1].Evaluate();
        if (nper == null) return null;
        // nper must be a positive integer; when positivity can't be determined it counts as not
        // positive.
        if (!MathHelper.IsBoxedIntegerNumberOrBigNumber(nper) || !(MathHelper.IsBoxedPositiveNumber(nper) ?? false))
        {
            throw new NCalcEvaluationException(FunctionStrings.error_pmt_nper_must_be_positive);
        }

        // PV is not optional
        var pv = arguments[2].Evaluate();
        if (pv == null) return null;

        // FV is optional, defaults to zero
        var fv = (arguments.Length > 3 ? arguments[3].Evaluate() : 0);
        if (fv == null) return null;

        // Type is optional, defaults to zero
        var type = arguments.Length > 4 ? arguments[4].Evaluate() : 0;
        // A missing type means payments in arrears; true maps to 1 and false to 0, and any number
        // other than 0 or 1 is rejected.
        if (type == null)
        {
            type = 0;
        }
        // 1 if payments are made at beginning of period, 0 if payments are made in arrears (at the end), default is 0
        else if (type is bool)
        {
            type = ((bool)type) ? 1 : 0;
        }
        else if (type != null && !(MathHelper.IsBoxedNumberOne(type) ?? false))
        {
            if (!(MathHelper.IsBoxedNumberZero(type) ?? false))
            {
                throw new NCalcEvaluationException(FunctionStrings.error_pmt_invalid_arg_5.CurrentValue);
            }
        }

        // Calculate the PMT
        return ImplFuncPMT(rate, nper, pv, fv, type, options);
    }

    /// <summary>
    ///         Apply PMT when rate, nper, pmt, fv, and type are numeric values
    /// </summary>
    /// <param name="rate"></param>
    /// <param name="nper"></param>
    /// <param name="pv"></param>
    /// <param name="fv"></param>
    /// <param name="type"></param>
    /// <param name="options"></param>
    /// <returns></returns>
    internal static object ImplFuncPMT(object rate, object nper, object pv, object fv, object type, MathHelperOptions options)
    {
        // Optimization for zero rate loans
        if (MathHelper.IsBoxedNumberZero(rate) ?? false)
        {
            // With no interest the payment is the negated (pv + fv) spread evenly, e.g. pv 1200,
            // fv 0, nper 12 gives -100; the general formula would divide by zero here, since (1 +
            // 0)^nper - 1 is zero.
            return MathHelper.Subtract(0, MathHelper.Divide(MathHelper.Add(pv, fv, options: options), nper, options: options), true, options);
        }

        // 1 + r
        var OnePlusR = MathHelper.Add(1d, rate, false, options);

        // (1 + r)^N
        var OnePlusRN = MathHelper.Pow(OnePlusR, nper, false, options);

        // (PV * [1 + r]^N) + FV
        var PVplusFV = MathHelper.Add(MathHelper.Multiply(pv, OnePlusRN, false, options), fv, false, options);

        // Exact formula:
        //
        //  rate * ((pv * [1 + rate]^nper) + fv)
        // ------------------------------------------
        //  (1 + rate * type) * ([1 + rate]^nper - 1)

        var num = MathHelper.Multiply (rate , PVplusFV, false, options); 

        // The (1 + rate * type) factor moves payments to the start of each period. Worked: rate
        // 0.01, nper 2, pv 100, fv 0, type 0 gives num 0.01 * 102.01 = 1.0201 and den 1 * 0.0201,
        // so the result is about -50.75.
        var den = MathHelper.Multiply(
            MathHelper.Add(1d, MathHelper.Multiply(rate, type, false, options), false, options), 
            MathHelper.Subtract(OnePlusRN, 1d, false, options), false, options);

        // The result is negated, so a positive pv yields a negative payment; PV follows the same
        // sign convention in reverse.
        return MathHelper.Subtract(0, MathHelper.Divide(num, den, false, options), true, options);
    }
    #endregion


    #region "PV"
    private static object HandleFuncPV(Expression[] arguments, MathHelperOptions options)
    {
        // PV is just PMT's complement, see these discussions
        // https://www.codeproject.com/Articles/1162313/A-Comparison-of-Iterative-methods-to-compute-Time

        // PV is a function of rate, number of periods (NPER), and
        // PMT, FV and type in (adv./arrears)
        // It yields the present value, starting at a giving balance at
        // time zero, of a given periodic payment amount,
        // starting after "the zeroth" period (payments are
        // made at the END of a given period). It is the discount amount
        // of a series of cash flows into the past present value.

        // Example:      PV(0.21 / 12, 60, -2237.6771353751, 125000.22, false)

        // rate         The effective interest rate per periond
        // nper         The number of pay periods in the loan term
        // pmt          The amount of the periodic pmt smounts made throough the period
        // fv           The future value of the loan (remaining principal balloon pmt)
        // type         The pmt type (false or 0 in arrears, true or 1 in adavice)

        // return       The amount of present value

        if (arguments.Length < 4 || arguments.Length > 5)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_pv_expects_4_5_arg.CurrentValue);
        }

        // Rate is not optional
        var lRate = arguments[0].Evaluate();
        if (lRate == null) return null;
        if (lRate is Percent r)
        {
            // Why?? no idea. catch 22 conversion.
            lRate = MathHelper.Divide(r.Value, 100, false, options);
        }

        if (lRate == null) return null;

        // NPER is not optional, and must be positive
        var nper = arguments[1].Evaluate();
        if (nper == null) return null;


        if (!MathHelper.IsBoxedIntegerNumberOrBigNumber(nper) || !(MathHelper.IsBoxedPositiveNumber(nper) ?? false))
        {
            throw new NCalcEvaluationException(FunctionStrings.error_pv_nper_must_be_positive);
        }

        // PMT is not optional
        var pmt = arguments[2].Evaluate();
        if (pmt == null) return null;

        // FV is not optional
        var fv = arguments[3].Evaluate();
        if (fv == null) return null;

        // Type is optional, defaults to zero
        var type = arguments.Length > 4 ? arguments[4].Evaluate() : 0;

        // Type follows the same rules as in PMT: null and false mean 0, true means 1, and numbers
        // other than 0 or 1 throw.
        if (type == null)
        {
            type = 0;
        }
        // 1 if payments are made at beginning of period, 0 if payments are made in arrears (at the end), default is 0
        else if (type is bool)
        {
            type = ((bool)type) ? 1 : 0;
        }
        else if (type != null && !(MathHelper.IsBoxedNumberOne(type) ?? false))
        {
            if (!(MathHelper.IsBoxedNumberZero(type) ?? false))
            {
                throw new NCalcEvaluationException(FunctionStrings.error_pv_invalid_arg_5.CurrentValue);
            }
        }

        // Calculate the PV
        return ImplFuncPV(lRate, nper, pmt, fv, type, options);
    }

    /// <summary>
    ///         Apply PV when rate, nper, pmt, fv, and type are numeric values
    ///         Source: https://www.codeproject.com/Articles/1162313/A-Comparison-of-Iterative-methods-to-compute-Time
    ///         Source: https://wiki.documentfoundation.org/Documentation/Calc_Functions/PV
    /// PV: Ratio of Nper, Rate, Pmt, and Fv to present value. Fv to be added to the
    /// sum of values calculated for Pmt in the next 'nper' periods.
    /// </summary>
    /// <param name="rate"></param>
    /// <param name="nper"></param>
    /// <param name="pmt"></param>
    /// <param name="fv"></param>
    /// <param name="type"></param>
    /// <param name="options"></param>
    /// <returns></returns>
    internal static object ImplFuncPV(object rate, object nper, object pmt, object fv, object type, MathHelperOptions options)
    {
        // Optimization for zero rate loans
        if (MathHelper.IsBoxedNumberZero(rate) ?? false)
        {
            // With no interest the present value is the negated sum of all payments plus fv, e.g.
            // pmt -100, nper 12, fv 0 gives 1200; this also keeps the zero rate out of the
            // division below.
            return MathHelper.Subtract(0, MathHelper.Add(MathHelper.Multiply(pmt, nper, false, options), fv, options: options), true, options);
        }

        var pmtType = pmt;
        // Only type 1 scales the payment, by (1 + rate); with type 0 it stays as given, matching
        // PMT's (1 + rate * type) factor.
        if (MathHelper.IsBoxedNumberOne(type) ?? false)
        {
            // When paid at the beginning of the period, each payment is scaled by (1 + rate * type).
            pmtType = MathHelper.Multiply(pmt, MathHelper.Add(1, MathHelper.Multiply(rate, type, options: options), options: options), options: options);
        }

        // 1 + r
        var onePlusRate = MathHelper.Add(1, rate, options: options);

        // PV = -( PMT * [1 - (1+r)^-N] / r  +  FV / (1+r)^N )

        var exp = MathHelper.Subtract(0, nper, false, options);
        var pow = MathHelper.Pow(onePlusRate, exp, false, options);
        var sub = MathHelper.Subtract(1, pow, false, options);
        // With rate 0.01, nper 2 and pmt -50.7512, (1.01)^-2 is about 0.980296, so this term is
        // -50.7512 * 0.019704 / 0.01, about -100, and the negated total is the 100 that the PMT
        // example started from.
        var exactSeriesValueOfN = MathHelper.Divide(MathHelper.Multiply(pmtType, sub, false, options), rate, false, options);

        var powNper = MathHelper.Pow(onePlusRate, nper, false, options);
        var divFv = MathHelper.Divide(fv, powNper, false, options);

        var expression = MathHelper.Add(exactSeriesValueOfN, divFv, false, options);
        return MathHelper.Subtract(0, expression, true, options);
    }
    #endregion

    #region "Q1"
    private static object HandleFuncQ1(Expression[] arguments, MathHelperOptions options)
    {
        var result=ImplQuartiles(arguments, options);
       var(q1Res, _) = result;
        return q1Res;
    }
    #endregion
    #region "Q3"

    private static object HandleFuncQ3(Expression[] arguments, MathHelperOptions options)
    {
        var (_, x) = ImplQuartiles(arguments, options);
        return x;
    }
    #endregion
    #region "IQR"
    private static object HandleFuncIQR(Expression[] arguments, MathHelperOptions options)
    {
        var (q1Res, q3Res) = ImplQuartiles(arguments, options);
        // Worked: for {1, 2, 3, 4} this is 3.25 - 1.75 = 1.5.
        return MathHelper.Subtract(q3Res, q1Res, true, options);
    }
    private static (object,object) ImplQuartiles(Expression[] arguments, MathHelperOptions options)
    {
        LogicalExpressionList? list = null;

        if (arguments.Length != 1)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_quartiles_expects_arg.CurrentValue);
        }
        if (arguments.Length == 1)
        {
            Expression arg = arguments[0];
            if (arg.LogicalExpression is LogicalExpressionList l)
                list = l;
            else
            {
                throw new NCalcEvaluationException(FunctionStrings.error_quartiles_expects_arg.CurrentValue);
            }
        }

        var visitor = new EvaluationVisitor(arguments[0]);


        var iNumbers = new List<object>();
        if (list == null)
        {
            iNumbers = new List<object>();
            foreach (var arg in arguments)
            {
                iNumbers.Add(arg.Evaluate());
            }
        }
        else
        {
            iNumbers = (List<object>)visitor.Visit(list);

            if (iNumbers.Count == 0)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_quartiles_expects_arg.CurrentValue);
            }
        }

        var argumentsCount = iNumbers.Count;

        foreach (var arg in iNumbers)
        {
            if (!MathHelper.IsBoxedNumberOrBigNumber(arg))
            {
                throw new NCalcEvaluationException(FunctionStrings.error_med_expects_all_numbers.CurrentValue);
            }
        }

        //sort list
        iNumbers.Sort(new BoxedNumberComparer(new ComparisonOptions(options.CultureInfo, options.AllOptions), options));

        // Q1 calculation (25th percentile)
        double q1Position = 0.25;
        // This uses the same interpolation as PCTL, at 25% and 75%. Worked: {1, 2, 3, 4} gives
        // q1Rank 0.75, so Q1 = 1 + 0.75 * 1 = 1.75, and q3Rank 2.25, so Q3 = 3.25; {1, 2, 3, 4, 5}
        // gives Q1 2 and Q3 4.
        var q1Rank = q1Position * (argumentsCount - 1);
        var q1LowerRank = (int)Math.Floor(q1Rank);
        var q1Weight = q1Rank - Math.Floor(q1Rank);
        var q1LowerValue = iNumbers[q1LowerRank];
        // When the rank lands on the last element, as with a single value, there is no upper
        // neighbour, so the lower value is reused.
        var q1UpperValue = q1LowerRank + 1 < argumentsCount ? iNumbers[q1LowerRank + 1] : q1LowerValue;
        var q1Diff = MathHelper.Subtract(q1UpperValue, q1LowerValue, false, options);
        var q1WeightedDiff = MathHelper.Multiply(q1Weight, q1Diff, false, options);
        var q1Res = MathHelper.Add(q1LowerValue, q1WeightedDiff, true, options);

        // Q3 calculation (75th percentile)
        double q3Position = 0.75;
        var q3Rank = q3Position * (argumentsCount - 1);
        var q3LowerRank =(int) Math.Floor(q3Rank);
        var q3Weight = q3Rank - Math.Floor(q3Rank);
        var q3LowerValue = iNumbers[q3LowerRank];
        var q3UpperValue = q3LowerRank + 1 < argumentsCount ? iNumbers[q3LowerRank + 1] : q3LowerValue;
        var q3Diff = MathHelper.Subtract(q3UpperValue, q3LowerValue, false, options);
        var q3WeightedDiff = MathHelper.Multiply(q3Weight, q3Diff, false, options);
        var q3Res = MathHelper.Add(q3LowerValue, q3WeightedDiff, false, options);
        return (q1Res, q3Res);

    }
    #endregion

    #region "RND"

    private static object HandleFuncRND(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length != 1 && arguments.Length != 2)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_rnd_arg.CurrentValue);
        }

        object lowerBound;
        object upperBound;

        if (arguments.Length == 1)
        {
            lowerBound = 0;
            upperBound = arguments[0].Evaluate();
        }
        else
        {
            lowerBound = arguments[0].Evaluate();
            upperBound = arguments[1].Evaluate();
        }

        if (!MathHelper.IsBoxedIntegerNumber(lowerBound))
        {
            throw new NCalcEvaluationException(FunctionStrings.error_rnd_lower_bound_must_be_num.CurrentValue);
        }

        if (!MathHelper.IsBoxedIntegerNumber(upperBound))
        {
            throw new NCalcEvaluationException(FunctionStrings.error_rnd_higher_bound_must_be_num.CurrentValue);
        }

        var random = new Random();

        var targetLowerBound = (int)MathHelper.GetBoxedIntegerNumberAsLong(lowerBound)!.Value;
        var targetUpperBound = (int)MathHelper.GetBoxedIntegerNumberAsLong(upperBound)!.Value;

        // Random.Next excludes the upper bound and throws ArgumentOutOfRangeException when the
        // lower bound exceeds it; equal bounds return that bound. With one argument the range runs
        // from 0 up to, but not including, that argument.
        return random.Next(targetLowerBound, targetUpperBound);
    }
    #endregion

    #region "ROI"

    private static object HandleFuncROI(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length != 2)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_roi_expects_arg.CurrentValue);
        }

        var cost = arguments[0].Evaluate();
        var ret = arguments[1].Evaluate(); ;

        if (!(MathHelper.IsBoxedPositiveNumber(cost) ?? false))
        {
            throw new NCalcEvaluationException(FunctionStrings.error_roi_cost_must_be_number);
        }
        if (!MathHelper.IsBoxedIntegerNumber(ret))
        {
            throw new NCalcEvaluationException(FunctionStrings.error_roi_return_must_be_number);
        }

        // Worked: cost 200 and return 250 give (250 - 200) / 200 * 100 = 25, returned as 25%. Cost
        // is checked positive first, so the division never sees zero.
        var result = MathHelper.Multiply(MathHelper.Divide(MathHelper.Subtract(ret, cost, false, options), cost, false, options), 100.0, false, options);
        if (result == null)
            return null;

        return new Percent(result);
    }
    #endregion

    #region "SKEW"

    private static object HandleFuncSkew(Expression[] arguments, MathHelperOptions options)
    {
        LogicalExpressionList? list = null;

        if (arguments.Length == 0)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_skew_expects_arg);
        }
        // A single argument must be a list; several arguments are each evaluated as one value.
        if (arguments.Length == 1)
        {
            Expression arg = arguments[0];
            if (arg.LogicalExpression is LogicalExpressionList l)
                list = l;
            else
            {
                throw new NCalcEvaluationException(FunctionStrings.error_skew_expects_three_numbers);
            }
        }

        var visitor = new EvaluationVisitor(arguments[0]);

        List<object> iNumbers;
        if (list == null)
        {
            iNumbers = new List<object>();
            foreach (var arg in arguments)
            {
                iNumbers.Add(arg.Evaluate());
            }
        }
        else
        {
            iNumbers = (List<object>)visitor.Visit(list)!;
        }

        var argumentsCount = iNumbers.Count;

        // Validate that at least 3 numbers are provided (minimum for skewness calculation)
        if (argumentsCount < 3)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_skew_expects_three_numbers);
        }

        foreach (var arg in iNumbers)
        {
            if (!MathHelper.IsBoxedNumberOrBigNumber(arg))
            {
                throw new NCalcEvaluationException(FunctionStrings.error_skew_expects_all_numbers);
            }
        }

        // Calculate SKEW: measure of distribution asymmetry
        // Formula: (n / ((n-1) * (n-2))) * sum((x_i - mean)^3) / (stdev^3)
        object summation = 0d;
        for (int i = 0; i < argumentsCount; i++)
        {
            var value = iNumbers[i];
            var res = MathHelper.Add(summation, value, false, options);
            // A null partial sum ends the evaluation with null.
            if (res == null)
            {
                return null;
            }

            summation = res;
        }

        var avg = MathHelper.Divide(summation, argumentsCount, false, options);
        object sum_sq = 0, sum_cube = 0;
        for (int i = 0; i < argumentsCount; i++)
        {
            var diff = MathHelper.Subtract(iNumbers[i], avg, false, options);
            var sq = MathHelper.Multiply(diff, diff, false, options);
            var cube = MathHelper.Multiply(sq, diff, false, options);

            sum_sq = MathHelper.Add(sum_sq, sq, false, options);
            sum_cube = MathHelper.Add(sum_cube, cube, false, options);
        }

        // Sample variance divides by n - 1. Worked for {1, 2, 6}: mean 3, squared deviations sum
        // to 14, cubed ones to 18, variance 7.
        var denom1 = MathHelper.Subtract(argumentsCount, 1d, false, options);
        var variance = MathHelper.Divide(sum_sq, denom1, false, options);
        // The standard deviation cubed is the final denominator, so a set of identical values is
        // rejected here rather than divided by zero.
        if (MathHelper.IsBoxedNumberZero(variance) ?? false)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_skew_undefined_for_zero_variance);
        }


	   //denom2: standard deviation cubed
		var denom2 =MathHelper.Pow( MathHelper.Sqrt(variance,options), 3, false, options);

	   // Sample Skew Exact Formula: n / ((n - 1) * (n - 2)) * summation((x_i - avg)^3)/(std_dev^3)
        var numer1 = argumentsCount;
        var denom3 = MathHelper.Subtract(argumentsCount, 1d, false, options);
        var denom4 = MathHelper.Subtract(argumentsCount, 2d, false, options);
        var denom5 = MathHelper.Multiply(denom3, denom4, false, options);
        // The n / ((n - 1)(n - 2)) factor is why at least three values are required. Continuing
        // {1, 2, 6}: 3 / 2 = 1.5, 7^1.5 is about 18.52, and 1.5 * 18 / 18.52 is about 1.458.
        var numer2 = MathHelper.Divide(numer1, denom5, false, options);
        var numer3 = MathHelper.Divide(sum_cube, denom2, false, options);
		
        return MathHelper.Multiply(numer2, numer3, false, options);
    }
    #endregion

    #region "SLD"

    private static object HandleFuncSLD(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length != 3)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_sld_expects_arg);
        }

        var cost = arguments[0].Evaluate();
        var salvage = arguments[1].Evaluate();
        var life = arguments[2].Evaluate();

        if (!(MathHelper.IsBoxedPositiveNumber(cost) ?? false))
        {
            throw new NCalcEvaluationException(FunctionStrings.error_sld_cost_must_be_number);
        }
        // Salvage must be a whole number and not negative; zero is allowed.
        if (!MathHelper.IsBoxedIntegerNumber(salvage) || (MathHelper.IsBoxedNegativeNumber(salvage) ?? false))
        {
            throw new NCalcEvaluationException(FunctionStrings.error_sld_salvage_must_be_number);
        }
        if (!(MathHelper.IsBoxedPositiveNumber(life) ?? false))
        {
            throw new NCalcEvaluationException(FunctionStrings.error_sld_life_must_be_number);
        }
        // Worked: cost 1000, salvage 100 and life 5 give 180 per period; life is checked positive
        // first, so the division never sees zero.
        return MathHelper.Divide(MathHelper.Subtract(cost, salvage, false, options), life, false, options);
    }
    #endregion

    #region Standard deviation
    private static object HandleFuncStd(Expression[] arguments, MathHelperOptions options)
    {
        LogicalExpressionList? list = null;
        if (arguments.Length != 1 && arguments.Length != 2)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_std_wrong_arg.CurrentValue);
        }

        // Values must be given as a list in the first argument.
        if (arguments[0].LogicalExpression is LogicalExpressionList l)
        {
            list = l;
        }
        else
        {
            throw new NCalcEvaluationException(FunctionStrings.error_std_wrong_arg.CurrentValue);
        }

        var visitor = new EvaluationVisitor(arguments[0]);
        var iNumbers = visitor.Visit(list) as List<object>;

        if (iNumbers == null)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_std_wrong_arg.CurrentValue);
        }

        var argumentsCount = iNumbers.Count;

        var isPopulation = false;
        if (arguments.Length == 2)
        {
            // Second argument may only be boolean or '0' or '1'
            var arg = arguments[1].Evaluate();
            // The flag accepts true or false, or the numbers 1 and 0; anything else throws.
            if (arg is bool)
            {
                isPopulation = (bool)arg;
            }
            else if (MathHelper.IsBoxedNumberOne(arg) ?? false)
            {
                isPopulation = true;
            }
            else if (MathHelper.IsBoxedNumberZero(arg) ?? false)
            {
                isPopulation = false;
            }

            else throw new NCalcEvaluationException(FunctionStrings.error_std_wrong_type.CurrentValue);
        }

        // Validate arguments
        if (!isPopulation && argumentsCount < 2)
        {
            // A sample needs two values because its divisor n - 1 would otherwise be zero; a
            // population needs only one.
            throw new NCalcEvaluationException(FunctionStrings.error_std_one_element.CurrentValue);
        }

        if (isPopulation && argumentsCount == 0)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_std_zero_elements.CurrentValue);
        }

        foreach (var arg in iNumbers)
        {
            if (!MathHelper.IsBoxedNumberOrBigNumber(arg))
            {
                throw new NCalcEvaluationException(FunctionStrings.error_std_not_number_in_arg.CurrentValue);
            }
        }

        // Calculation
        object summation = 0d;
        for (int i = 0; i < argumentsCount; ++i)
        {
            var value = iNumbers[i];
            var sum = MathHelper.Add(summation, value, false, options);
            if (sum == null)
            {
                return null;
            }

            summation = sum;
        }

        var avg = MathHelper.Divide(summation, argumentsCount, false, options);
        object summationSquared = 0d;
        for (int i = 0; i < argumentsCount; ++i)
        {
            var value = iNumbers[i];
            var diff = MathHelper.Subtract(value, avg, false, options);
            var square = MathHelper.Multiply(diff, diff, false, options);
            summationSquared = MathHelper.Add(summationSquared, square, true, options);
        }

        // Population uses n and a sample uses n - 1. Worked: {2, 4, 4, 4, 5, 5, 7, 9} has mean 5
        // and squared deviations summing to 32, giving 2 for a population and sqrt(32/7), about
        // 2.138, for a sample.
        var divisor = isPopulation ? argumentsCount : MathHelper.Subtract(argumentsCount, 1, true, options);
        return MathHelper.Sqrt(MathHelper.Divide(summationSquared, divisor, true, options), options);
    }
    #endregion
}
