/*
 * Implements the built-in handlers for financial, statistical, general, encoding and date
 * functions in an NCalc-based evaluator. Each handler takes the unevaluated argument expressions
 * and the math options, checks the argument count, and evaluates arguments itself. It then returns
 * a value or throws NCalcEvaluationException with the current-language text of a FunctionStrings
 * entry. Arithmetic goes through MathHelper so ordinary numbers, big numbers and Percent values
 * mix. A parenthesized list argument is expanded with an EvaluationVisitor bound to that argument.
 * The encoding handlers share GetStringArgument and the strict UTF-8 decoder below.
 */
using System.Globalization;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using ExtendedNumerics;
using NCalc;
using NCalc.Domain;
using NCalc.Exceptions;
using NCalc.Helpers;
using NCalc.Visitors;
using QuadaRen.Base;
using QuadaRen.Translations;
using Tlumach.Avalonia;

namespace QuadaRen.Functions;

/// <summary>
/// Handlers that the function definitions name and no other part holds.
/// </summary>
public partial class BuiltInFunctions
{
    /// <summary>
    /// Relaxed escaping leaves non-ASCII and HTML-sensitive characters such as &lt; and &amp; as
    /// they are, so EncodeJson escapes only what JSON itself requires: quotes, backslashes and
    /// control characters.
    /// </summary>
    private static readonly JsonSerializerOptions JsonEscapeOptions = new() { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
    /// <summary>
    /// No byte-order mark, and throwOnInvalidBytes is true: malformed UTF-8 raises
    /// DecoderFallbackException instead of becoming U+FFFD, which the Decode handlers turn into
    /// their own error messages.
    /// </summary>
    private static readonly UTF8Encoding StrictUtf8 = new(false, true);

    private static void AddNamedColor(string localised, string? invariant, long packed, Dictionary<string, long> target)
    {
        // The target dictionary is wrapped as the Names of a NameMap, which AddNameEntry receives
        // by reference along with both names and the packed value.
        var map = new NameMap { Names = target };
        AddNameEntry(localised, invariant, packed, ref map);
    }

    #region "Financial"

    /// <summary>
    /// FV(rate; nper; pmt[; pv[; type]]): the value after nper periods of payments pmt on a
    /// present value pv, with PMT's sign convention: FV(0.1; 2; -100) = 210.
    /// </summary>
    private static object HandleFuncFV(Expression[] arguments, MathHelperOptions options)
    {
        // rate, nper and pmt are required; pv and type are optional.
        if (arguments.Length < 3 || arguments.Length > 5)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_fv_expects_3_5_arg.CurrentValue);
        }

        var rate = arguments[0].Evaluate();
        if (rate == null) return null;
        // A percentage becomes a fraction, so 5% is used as 0.05.
        if (rate is Percent r)
        {
            rate = MathHelper.Divide(r.Value, 100, false, options);
        }
        if (rate == null) return null;

        var nper = arguments[1].Evaluate();
        if (nper == null) return null;
        // nper must be a positive integer, so 0, -1 and 2.5 are all rejected; an undetermined sign
        // (null) counts as not positive.
        if (!MathHelper.IsBoxedIntegerNumberOrBigNumber(nper) || !(MathHelper.IsBoxedPositiveNumber(nper) ?? false))
        {
            throw new NCalcEvaluationException(FunctionStrings.error_fv_nper_must_be_positive.CurrentValue);
        }

        var pmt = arguments[2].Evaluate();
        if (pmt == null) return null;

        // An omitted pv defaults to 0, but a pv given as an expression that yields null makes the
        // whole result null.
        var pv = arguments.Length > 3 ? arguments[3].Evaluate() : 0;
        if (pv == null) return null;

        var type = arguments.Length > 4 ? arguments[4].Evaluate() : 0;
        // type 0 means payments at the end of each period and 1 at the start; null or omitted
        // gives 0, and true/false give 1/0.
        if (type == null)
        {
            type = 0;
        }
        else if (type is bool)
        {
            type = ((bool)type) ? 1 : 0;
        }
        else if (!(MathHelper.IsBoxedNumberOne(type) ?? false) && !(MathHelper.IsBoxedNumberZero(type) ?? false))
        {
            throw new NCalcEvaluationException(FunctionStrings.error_fv_invalid_arg_5.CurrentValue);
        }

        // Zero rate: -(pv + pmt * nper)
        if (MathHelper.IsBoxedNumberZero(rate) ?? false)
        {
            // The general formula divides by rate, so a zero rate uses plain sums: FV(0; 2; -100)
            // = -(0 + -200) = 200.
            return MathHelper.Subtract(0, MathHelper.Add(pv, MathHelper.Multiply(pmt, nper, false, options), false, options), true, options);
        }

        // FV = -(pv * (1 + r)^n + pmt * (1 + r * type) * ((1 + r)^n - 1) / r)
        var onePlusRN = MathHelper.Pow(MathHelper.Add(1d, rate, false, options), nper, false, options);
        // For FV(0.1; 2; -100): onePlusRN = 1.21, series = 0.21 / 0.1 = 2.1.
        var series = MathHelper.Divide(MathHelper.Subtract(onePlusRN, 1d, false, options), rate, false, options);
        // With type 1 each payment earns one more period of interest, a factor of (1 + rate); with
        // type 0 the factor is 1, so pmtType = -100 in the example.
        var pmtType = MathHelper.Multiply(pmt, MathHelper.Add(1d, MathHelper.Multiply(rate, type, false, options), false, options), false, options);
        var sum = MathHelper.Add(MathHelper.Multiply(pv, onePlusRN, false, options), MathHelper.Multiply(pmtType, series, false, options), false, options);
        // The sum is 0 * 1.21 + -100 * 2.1 = -210, and negating gives 210.
        return MathHelper.Subtract(0, sum, true, options);
    }

    /// <summary>
    /// DCF(discount_rate; (values); start_period): the sum of values[i] / (1 + rate)^(start_period + i).
    /// With start_period 1 it equals NPV: DCF(0.1; (100; 100); 1) ≈ 173.55.
    /// </summary>
    private static object HandleFuncDCF(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length != 3)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_dcf_expects_arg.CurrentValue);
        }

        // The check is on the syntax tree, so the values must be written as a parenthesized list
        // in the call itself.
        if (arguments[1].LogicalExpression is not LogicalExpressionList list)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_dcf_wrong_args.CurrentValue);
        }

        var rate = arguments[0].Evaluate();
        if (rate is Percent r)
        {
            rate = MathHelper.Divide(r.Value, 100, false, options);
        }
        if (!MathHelper.IsBoxedNumberOrBigNumber(rate))
        {
            throw new NCalcEvaluationException(FunctionStrings.error_dcf_invalid_arg_1.CurrentValue);
        }

        // start must be an integer but its sign is not checked, so 0 discounts the first value by
        // nothing.
        var start = arguments[2].Evaluate();
        if (!MathHelper.IsBoxedIntegerNumberOrBigNumber(start))
        {
            throw new NCalcEvaluationException(FunctionStrings.error_dcf_invalid_arg_3.CurrentValue);
        }

        var values = (List<object>)new EvaluationVisitor(arguments[1]).Visit(list);
        // Every value is checked before any summing, so a non-number anywhere gives the error
        // rather than a partial sum.
        foreach (var value in values)
        {
            if (!MathHelper.IsBoxedNumberOrBigNumber(value))
            {
                throw new NCalcEvaluationException(FunctionStrings.error_dcf_expects_all_numbers.CurrentValue);
            }
        }

        object dcf = 0d;
        var onePlusRate = MathHelper.Add(rate, 1d, false, options);
        for (var i = 0; i < values.Count; i++)
        {
            // DCF(0.1; (100; 100); 1): i = 0 uses 1.1^1, giving 90.909; i = 1 uses 1.1^2 = 1.21,
            // giving 82.645; the total is 173.55.
            var factor = MathHelper.Pow(onePlusRate, MathHelper.Add(start, i, false, options), true, options);
            // A factor of zero arises when 1 + rate is zero (rate -1) with a positive exponent; it
            // is reported instead of dividing by zero.
            if (MathHelper.IsBoxedNumberZero(factor) ?? false)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_dcf_discount_factor_became_zero.CurrentValue);
            }
            dcf = MathHelper.Add(dcf, MathHelper.Divide(values[i], factor, false, options), true, options);
        }
        return dcf;
    }

    #endregion

    #region "Statistics"

    /// <summary>
    /// Evaluates the values of GM and HM: one list or any number of arguments.
    /// </summary>
    private static List<object?> EvaluateMeanValues(Expression[] arguments, string wrongArg)
    {
        // wrongArg is already translated by the caller and is used for both the missing and the
        // empty case.
        if (arguments.Length == 0)
        {
            throw new NCalcEvaluationException(wrongArg);
        }

        List<object?> values;
        // A single list argument is expanded into its items, so GM((2; 8)) and GM(2; 8) give the
        // same values.
        if (arguments.Length == 1 && arguments[0].LogicalExpression is LogicalExpressionList list)
        {
            values = (List<object?>)new EvaluationVisitor(arguments[0]).Visit(list)!;
        }
        else
        {
            values = arguments.Select(a => a.Evaluate()).ToList();
        }

        // An empty list is rejected here, so callers never divide by or root with a count of zero.
        if (values.Count == 0)
        {
            throw new NCalcEvaluationException(wrongArg);
        }
        return values;
    }

    /// <summary>
    /// Geometric mean: the n-th root of the product of n positive numbers. GM(2; 8) = 4.
    /// </summary>
    private static object HandleFuncGM(Expression[] arguments, MathHelperOptions options)
    {
        var values = EvaluateMeanValues(arguments, FunctionStrings.error_gm_wrong_arg.CurrentValue);

        // The product is kept as BigDecimal so multiplying many values does not overflow a double.
        BigDecimal product = new(1);
        foreach (var item in values)
        {
            if (!MathHelper.IsBoxedNumberOrBigNumber(item))
            {
                throw new NCalcEvaluationException(FunctionStrings.error_gm_not_number_in_arg.CurrentValue);
            }
            // Zero and negative values are rejected, which keeps the n-th root real.
            if (!(MathHelper.IsBoxedPositiveNumber(item) ?? false))
            {
                throw new NCalcEvaluationException(FunctionStrings.error_gm_non_positive_elements.CurrentValue);
            }
            product *= MathHelper.ConvertToBigDecimal(item!);
        }

        // GM(2; 8): the product is 16 and the count 2, and the square root gives 4.
        return ImplFuncNRoot(product, values.Count, options);
    }

    /// <summary>
    /// Harmonic mean: n / sum(1 / x). HM(1; 4; 4) = 2.
    /// </summary>
    private static object HandleFuncHM(Expression[] arguments, MathHelperOptions options)
    {
        var values = EvaluateMeanValues(arguments, FunctionStrings.error_hm_wrong_arg.CurrentValue);

        BigDecimal sum = new(0);
        foreach (var item in values)
        {
            if (!MathHelper.IsBoxedNumberOrBigNumber(item))
            {
                throw new NCalcEvaluationException(FunctionStrings.error_hm_not_number_in_arg.CurrentValue);
            }
            // Zero is rejected before taking 1 / x; negative values are allowed.
            if (MathHelper.IsBoxedNumberZero(item) ?? false)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_hm_zero_elements.CurrentValue);
            }
            sum += BigDecimal.One / MathHelper.ConvertToBigDecimal(item!);
        }

        // With negatives, the reciprocals can cancel: HM(1; -1) gives sum 0 and is reported
        // instead of dividing by zero.
        if (sum.IsZero())
        {
            throw new NCalcEvaluationException(FunctionStrings.error_hm_zero_elements.CurrentValue);
        }
        // HM(1; 4; 4): sum = 1 + 0.25 + 0.25 = 1.5, and 3 / 1.5 = 2.
        return MathHelper.ReduceBigDecimal(new BigDecimal(values.Count) / sum, null, false, options);
    }

    #endregion

    #region "General"

    /// <summary>
    /// Greatest common divisor of two integers, never negative: GCD(-12; 18) = 6.
    /// </summary>
    private static object? HandleFuncGCD(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length != 2)
            throw new NCalcEvaluationException(FunctionStrings.error_gcd_wrong_args.CurrentValue);

        var a = arguments[0].Evaluate();
        // A null argument gives a null result rather than an error.
        if (a == null)
            return null;
        if (!MathHelper.IsBoxedIntegerNumberOrBigNumber(a))
            throw new NCalcEvaluationException(FunctionStrings.error_gcd_args_must_be_int.CurrentValue);

        var b = arguments[1].Evaluate();
        if (b == null)
            return null;
        if (!MathHelper.IsBoxedIntegerNumberOrBigNumber(b))
            throw new NCalcEvaluationException(FunctionStrings.error_gcd_args_must_be_int.CurrentValue);

        // BigInteger.GreatestCommonDivisor ignores signs and never returns a negative: GCD(-12;
        // 18) = 6 and GCD(0; 0) = 0.
        BigInteger gcd = BigInteger.GreatestCommonDivisor(ObjectToBigIntegerForLcm(a), ObjectToBigIntegerForLcm(b));
        // A result that fits is returned as long, otherwise as BigInteger; since it is never
        // negative, only the upper bound needs checking.
        if (gcd <= long.MaxValue)
            return (long)gcd;
        return gcd;
    }

    /// <summary>
    /// In(needle; ...): true when needle equals one of the other arguments (or one item of a list
    /// given as the only other argument). Numbers compare by value, so In(1; 1.0) is true.
    /// </summary>
    private static object HandleFuncIn(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length == 0)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_in_expects_arg.CurrentValue);
        }
        // A needle with nothing to search in is its own error.
        if (arguments.Length == 1)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_in_wrong_args.CurrentValue);
        }

        var needle = arguments[0].Evaluate();
        List<object?> haystack;
        // Only a single list literal after the needle is expanded; with more arguments, each
        // argument is one candidate.
        if (arguments.Length == 2 && arguments[1].LogicalExpression is LogicalExpressionList list)
        {
            haystack = (List<object?>)new EvaluationVisitor(arguments[1]).Visit(list)!;
        }
        else
        {
            haystack = arguments.Skip(1).Select(a => a.Evaluate()).ToList();
        }

        var comp = new ComparisonOptions(options.CultureInfo, options.AllOptions);
        foreach (var item in haystack)
        {
            // Two numbers compare by value, so 1 matches 1.0; any other pair uses object.Equals,
            // so the text "1" does not match the number 1, and null matches null. The first match
            // ends the search.
            if (MathHelper.IsBoxedNumberOrBigNumber(needle) && MathHelper.IsBoxedNumberOrBigNumber(item)
                ? EvaluationHelper.Compare(needle, item, comp, options) == 0
                : Equals(needle, item))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// A new random GUID as text; the optional format is one of .NET's GUID formats (N, D, B, P, X).
    /// </summary>
    private static object HandleFuncGuid(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length > 1)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_guid_arg.CurrentValue);
        }

        string? format = null;
        if (arguments.Length == 1)
        {
            // A format that does not evaluate to a string, including null, is rejected.
            format = arguments[0].Evaluate() as string;
            if (format == null)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_guid_arg.CurrentValue);
            }
        }

        try
        {
            // Guid.ToString throws FormatException for an unknown format specifier, which becomes
            // the translated error.
            return Guid.NewGuid().ToString(format);
        }
        catch (FormatException)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_guid_format.CurrentValue);
        }
    }

    /// <summary>
    /// SHA-256 of the UTF-8 bytes of a string, as 64 lower-case hexadecimal digits.
    /// </summary>
    private static object HandleFuncHashSHA256(Expression[] arguments, MathHelperOptions options)
    {
        // Evaluate runs only when there is exactly one argument, because || stops at the count
        // check.
        if (arguments.Length != 1 || arguments[0].Evaluate() is not string s)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_hashsha256_arg.CurrentValue);
        }
        return Convert.ToHexStringLower(SHA256.HashData(Encoding.UTF8.GetBytes(s)));
    }

    /// <summary>
    /// Error(message; ...): stops the calculation with the message, its {0}, {1}, ... filled like StrFormat.
    /// </summary>
    private static object HandleFuncError(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length == 0)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_error_wrong_args.CurrentValue);
        }
        // Only the first argument must be a string; the rest are values for the placeholders.
        if (arguments[0].Evaluate() is not string message)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_error_message_must_be_string.CurrentValue);
        }
        if (arguments.Length > 1)
        {
            // All arguments, message first, are handed to HandleFuncStrFormat, and its string
            // result becomes the message.
            message = (string)HandleFuncStrFormat(arguments, options)!;
        }
        // The message is raised as QuadaRenUserError rather than NCalcEvaluationException, even
        // with no placeholders.
        throw new QuadaRenUserError(message);
    }

    #endregion

    #region "Encoding"

    /// <summary>
    /// Evaluates the single string argument of the Encode and Decode functions.
    /// </summary>
    private static string GetStringArgument(Expression[] arguments, TranslationUnit argError, TranslationUnit typeError)
    {
        if (arguments.Length != 1)
        {
            throw new NCalcEvaluationException(argError.CurrentValue);
        }
        // Any non-string value, null included, gets typeError; both units are read via
        // CurrentValue only when throwing, so the text follows the current language.
        if (arguments[0].Evaluate() is string s)
        {
            return s;
        }
        throw new NCalcEvaluationException(typeError.CurrentValue);
    }

    private static object HandleFuncEncodeBase16(Expression[] arguments, MathHelperOptions options)
    {
        var s = GetStringArgument(arguments, FunctionStrings.error_encodebase16_arg, FunctionStrings.error_encodebase16_arg_must_be_string);
        // Upper-case hex of the UTF-8 bytes: "A" gives "41", and "é" gives "C3A9".
        return Convert.ToHexString(Encoding.UTF8.GetBytes(s));
    }

    private static object HandleFuncDecodeBase16(Expression[] arguments, MathHelperOptions options)
    {
        var s = GetStringArgument(arguments, FunctionStrings.error_decodebase16_arg, FunctionStrings.error_decodebase16_arg_must_be_string);
        // An odd length is caught first so it gets its own message; FromHexString would otherwise
        // report it as a format error.
        if (s.Length % 2 != 0)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_decodebase16_invalid_length.CurrentValue);
        }
        byte[] bytes;
        try
        {
            // Both upper- and lower-case digits are accepted, so "c3a9" decodes like "C3A9".
            bytes = Convert.FromHexString(s);
        }
        catch (FormatException)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_decodebase16_format.CurrentValue);
        }
        try
        {
            // Bytes that are not valid UTF-8, such as "FF", fail here through the strict decoder.
            return StrictUtf8.GetString(bytes);
        }
        catch (DecoderFallbackException)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_decodebase16_invalid.CurrentValue);
        }
    }

    private static object HandleFuncEncodeBase64(Expression[] arguments, MathHelperOptions options)
    {
        var s = GetStringArgument(arguments, FunctionStrings.error_encodebase64_arg, FunctionStrings.error_encodebase64_arg_must_be_string);
        // "A" encodes to "QQ==".
        return Convert.ToBase64String(Encoding.UTF8.GetBytes(s));
    }

    private static object HandleFuncDecodeBase64(Expression[] arguments, MathHelperOptions options)
    {
        var s = GetStringArgument(arguments, FunctionStrings.error_decodebase64_arg, FunctionStrings.error_decodebase64_value_must_be_string);
        try
        {
            // Invalid Base64 and valid Base64 of invalid UTF-8 both map to one message.
            return StrictUtf8.GetString(Convert.FromBase64String(s));
        }
        catch (Exception ex) when (ex is FormatException or DecoderFallbackException)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_decodebase64_invalid.CurrentValue);
        }
    }

    private static object HandleFuncEncodeUrl(Expression[] arguments, MathHelperOptions options)
    {
        var s = GetStringArgument(arguments, FunctionStrings.error_encodeurl_arg, FunctionStrings.error_encodeurl_value_must_be_string);
        // Everything except unreserved characters is percent-encoded as UTF-8: "a b/c" gives
        // "a%20b%2Fc".
        return Uri.EscapeDataString(s);
    }

    private static object HandleFuncDecodeUrl(Expression[] arguments, MathHelperOptions options)
    {
        var s = GetStringArgument(arguments, FunctionStrings.error_decodeurl_arg, FunctionStrings.error_decodeurl_arg_must_be_string);
        // UnescapeDataString leaves invalid escape sequences such as "%zz" as they are and does
        // not turn '+' into a space, so this handler never reports a format error.
        return Uri.UnescapeDataString(s);
    }

    /// <summary>
    /// Escapes a string for use inside a JSON string literal (without the enclosing quotes):
    /// EncodeJson("a\"b") gives a\"b.
    /// </summary>
    private static object HandleFuncEncodeJson(Expression[] arguments, MathHelperOptions options)
    {
        var s = GetStringArgument(arguments, FunctionStrings.error_encodejson_arg, FunctionStrings.error_encodejson_value_must_be_string);
        // Serialize returns a quoted JSON string; the range drops the first and last characters,
        // which are those quotes.
        return JsonSerializer.Serialize(s, JsonEscapeOptions)[1..^1];
    }

    private static object HandleFuncDecodeJson(Expression[] arguments, MathHelperOptions options)
    {
        var s = GetStringArgument(arguments, FunctionStrings.error_decodejson_arg, FunctionStrings.error_decodejson_arg_must_be_string);
        try
        {
            // The text is wrapped in quotes and parsed as a JSON string literal, so a\"b gives
            // a"b; an unescaped quote or control character makes the JSON invalid.
            return JsonSerializer.Deserialize<string>("\"" + s + "\"")!;
        }
        catch (JsonException)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_decodejson_invalid.CurrentValue);
        }
    }

    #endregion

    #region "Dates"

    /// <summary>
    /// The inverse of DateToEpoch: seconds since 1970-01-01 UTC to a UTC date.
    /// EpochToDate(946684800) = 2000-01-01 00:00:00.
    /// </summary>
    public static object HandleFuncEpochToDate(NCalc.Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length != 1) {
            throw new NCalcEvaluationException(FunctionStrings.error_epochtodate_arg.CurrentValue);
        }

        var arg = arguments[0].Evaluate();
        if (!MathHelper.IsBoxedNumberOrBigNumber(arg)) {
            throw new NCalcEvaluationException(FunctionStrings.error_epochtodate_arg_must_be_number.CurrentValue);
        }

        try {
            // The seconds are converted to double, so fractions are kept; the result has UTC kind
            // because UnixEpoch does.
            return DateTime.UnixEpoch.AddSeconds(MathHelper.ConvertToDouble(arg, options));
        } catch (ArgumentOutOfRangeException) {
            // Values beyond the range of DateTime make AddSeconds throw, which becomes the
            // translated error.
            throw new NCalcEvaluationException(FunctionStrings.error_epochtodate_unknown_exception.CurrentValue);
        }
    }

    /// <summary>
    /// The inverse of DateToEpochMS: milliseconds since 1970-01-01 UTC to a UTC date.
    /// </summary>
    public static object HandleFuncEpochMSToDate(NCalc.Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length != 1) {
            throw new NCalcEvaluationException(FunctionStrings.error_epochmstodate_arg.CurrentValue);
        }

        var arg = arguments[0].Evaluate();
        if (!MathHelper.IsBoxedNumberOrBigNumber(arg)) {
            throw new NCalcEvaluationException(FunctionStrings.error_epochmstodate_arg_must_be_number.CurrentValue);
        }

        // The milliseconds are taken as a double, so fractional milliseconds are passed through.
        return DateTime.UnixEpoch.AddMilliseconds(MathHelper.ConvertToDouble(arg, options));
    }

    #endregion
}
