/*
 * Implements color functions for NCalc expressions. They convert packed ARGB integers to and from
 * Lab, Oklab, LCh and Oklch triples, adjust colors in HSL, replace alpha, interpolate between two
 * colors, and measure luminance, contrast and color difference. Each handler first checks the
 * argument count. It then evaluates the arguments left to right and returns null as soon as one of
 * them is null. Next it validates them through RequireColor, RequireColorDouble or
 * RequireAlphaChannel, each with its own localized message. Handlers that produce a color pack it
 * with PackArgb and pass an optional trailing boolean to FormatColorOutput.
 */
using QuadaRen.Translations;
using NCalc;
using NCalc.Exceptions;
using NCalc.Helpers;

namespace QuadaRen.Functions;

public partial class BuiltInFunctions
{
    /// <summary>
    /// Converts one packed color into a three-element list of Lab doubles in the order returned by
    /// RgbToLab. The alpha channel is discarded, so two colors that differ only in alpha give the
    /// same list.
    /// </summary>
    private static object HandleFuncToLab(Expression[] arguments, MathHelperOptions options)
    {
        // Any count other than one throws, so a trailing output flag is not accepted here, unlike
        // the From variants.
        if (arguments.Length != 1)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_tolab_expects_1_arg.CurrentValue);
        }

        // The argument is evaluated only once the count is known to be valid, so a wrong count
        // throws without running any argument expression.
        object rgbObj = arguments[0].Evaluate();
        // Returning null instead of throwing lets a null input pass through nested color calls as
        // null.
        if (rgbObj == null)
        {
            return null!;
        }

        // RequireColor turns the evaluated value into a long or throws the supplied message, so
        // every later step can assume a packed integer.
        long rgbColor = RequireColor(rgbObj, FunctionStrings.error_tolab_arg_must_be_integer.CurrentValue, options);
        (_, int r, int g, int b) = UnpackArgb(rgbColor);
        (double l, double a, double bVal) = RgbToLab(r, g, b);
        // The doubles are boxed into a List<object>, which is the list shape these To handlers
        // give back to the expression.
        return new List<object> { l, a, bVal };
    }

    /// <summary>
    /// Rebuilds a color from three Lab numbers. Three or four arguments are accepted; the optional
    /// fourth only chooses the output form.
    /// </summary>
    private static object HandleFuncFromLab(Expression[] arguments, MathHelperOptions options)
    {
        // Both bounds are checked, so two or five arguments throw the same message.
        if (arguments.Length < 3 || arguments.Length > 4)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_fromlab_expects_3_args.CurrentValue);
        }

        // The three components are evaluated one at a time, and a null stops evaluation before
        // later arguments run.
        object lObj = arguments[0].Evaluate();
        if (lObj == null)
        {
            return null!;
        }

        object aObj = arguments[1].Evaluate();
        if (aObj == null)
        {
            return null!;
        }

        object bObj = arguments[2].Evaluate();
        if (bObj == null)
        {
            return null!;
        }

        // Type checks run only after all three null checks. For example, a null first argument
        // with a text second argument returns null rather than throwing.
        double l = RequireColorDouble(lObj, FunctionStrings.error_fromlab_args_must_be_numbers.CurrentValue, options);
        double a = RequireColorDouble(aObj, FunctionStrings.error_fromlab_args_must_be_numbers.CurrentValue, options);
        double b = RequireColorDouble(bObj, FunctionStrings.error_fromlab_args_must_be_numbers.CurrentValue, options);

        (int r, int g, int bVal) = LabToRgb(l, a, b);
        // Lab carries no alpha, so the rebuilt color is always given alpha 255.
        long result = PackArgb(255, r, g, bVal);

        // Index 3 is the fourth argument; its value is handed to FormatColorOutput, which decides
        // the form of the returned color.
        bool asNumber = ExtractOptionalBoolean(arguments, 3, options);
        return FormatColorOutput(result, asNumber);
    }

    /// <summary>
    /// Does the same work as the Lab conversion, but goes through RgbToOklab; alpha is likewise
    /// dropped.
    /// </summary>
    private static object HandleFuncToOklab(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length != 1)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_tooklab_expects_1_arg.CurrentValue);
        }

        object rgbObj = arguments[0].Evaluate();
        if (rgbObj == null)
        {
            return null!;
        }

        // The error message is specific to this function, although RequireColor performs the same
        // validation it does elsewhere.
        long rgbColor = RequireColor(rgbObj, FunctionStrings.error_tooklab_arg_must_be_integer.CurrentValue, options);
        (_, int r, int g, int b) = UnpackArgb(rgbColor);
        (double L, double a, double bVal) = RgbToOklab(r, g, b);
        // The element order follows RgbToOklab's tuple, lightness first.
        return new List<object> { L, a, bVal };
    }

    /// <summary>
    /// Inverse of the Oklab conversion: three numbers plus an optional output flag, producing a
    /// color with alpha 255.
    /// </summary>
    private static object HandleFuncFromOklab(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length < 3 || arguments.Length > 4)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_fromoklab_expects_3_args.CurrentValue);
        }

        object lObj = arguments[0].Evaluate();
        if (lObj == null)
        {
            return null!;
        }

        object aObj = arguments[1].Evaluate();
        if (aObj == null)
        {
            return null!;
        }

        object bObj = arguments[2].Evaluate();
        if (bObj == null)
        {
            return null!;
        }

        // Each component gets the same message, so an error does not say which of the three was
        // rejected.
        double L = RequireColorDouble(lObj, FunctionStrings.error_fromoklab_args_must_be_numbers.CurrentValue, options);
        double a = RequireColorDouble(aObj, FunctionStrings.error_fromoklab_args_must_be_numbers.CurrentValue, options);
        double b = RequireColorDouble(bObj, FunctionStrings.error_fromoklab_args_must_be_numbers.CurrentValue, options);

        (int r, int g, int bVal) = OklabToRgb(L, a, b);
        // As with Lab, alpha is set to 255 because Oklab has no alpha component.
        long result = PackArgb(255, r, g, bVal);

        bool asNumber = ExtractOptionalBoolean(arguments, 3, options);
        return FormatColorOutput(result, asNumber);
    }

    /// <summary>
    /// Reaches LCh in two steps, RGB to Lab and then Lab to LCh, so its lightness comes from the
    /// same RgbToLab as the Lab conversion.
    /// </summary>
    private static object HandleFuncToLch(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length != 1)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_tolch_expects_1_arg.CurrentValue);
        }

        object rgbObj = arguments[0].Evaluate();
        if (rgbObj == null)
        {
            return null!;
        }

        // The alpha of the packed input is ignored by the discard in the following unpack.
        long rgbColor = RequireColor(rgbObj, FunctionStrings.error_tolch_arg_must_be_integer.CurrentValue, options);
        (_, int r, int g, int b) = UnpackArgb(rgbColor);
        (double l, double a, double bVal) = RgbToLab(r, g, b);
        (double L, double c, double h) = LabToLch(l, a, bVal);
        // The list holds lightness, chroma and hue in the order LabToLch returns them.
        return new List<object> { L, c, h };
    }

    /// <summary>
    /// Reverses the LCh chain: LCh to Lab, then Lab to RGB, then packing with alpha 255.
    /// </summary>
    private static object HandleFuncFromLch(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length < 3 || arguments.Length > 4)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_fromlch_expects_3_args.CurrentValue);
        }

        object lObj = arguments[0].Evaluate();
        if (lObj == null)
        {
            return null!;
        }

        object cObj = arguments[1].Evaluate();
        if (cObj == null)
        {
            return null!;
        }

        object hObj = arguments[2].Evaluate();
        if (hObj == null)
        {
            return null!;
        }

        // All three values are converted only after every null check has passed.
        double l = RequireColorDouble(lObj, FunctionStrings.error_fromlch_args_must_be_numbers.CurrentValue, options);
        double c = RequireColorDouble(cObj, FunctionStrings.error_fromlch_args_must_be_numbers.CurrentValue, options);
        double h = RequireColorDouble(hObj, FunctionStrings.error_fromlch_args_must_be_numbers.CurrentValue, options);

        (double a, double b, double bVal) = LchToLab(l, c, h);
        (int r, int g, int bcomp) = LabToRgb(a, b, bVal);
        // LchToLab's three results are passed to LabToRgb in the order returned, so their local
        // names have no effect on the conversion.
        long result = PackArgb(255, r, g, bcomp);

        bool asNumber = ExtractOptionalBoolean(arguments, 3, options);
        return FormatColorOutput(result, asNumber);
    }

    /// <summary>
    /// Mirrors the LCh path but uses the Oklab helpers: RGB to Oklab, then Oklab to Oklch.
    /// </summary>
    private static object HandleFuncToOklch(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length != 1)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_tooklch_expects_1_arg.CurrentValue);
        }

        object rgbObj = arguments[0].Evaluate();
        if (rgbObj == null)
        {
            return null!;
        }

        long rgbColor = RequireColor(rgbObj, FunctionStrings.error_tooklch_arg_must_be_integer.CurrentValue, options);
        (_, int r, int g, int b) = UnpackArgb(rgbColor);
        (double L, double a, double bVal) = RgbToOklab(r, g, b);
        (double L2, double c, double h) = OklabToOklch(L, a, bVal);
        // The lightness reported is the one returned by OklabToOklch, not the intermediate Oklab
        // value.
        return new List<object> { L2, c, h };
    }

    /// <summary>
    /// Converts Oklch back to a color through Oklab; the fourth argument is the optional output
    /// flag.
    /// </summary>
    private static object HandleFuncFromOklch(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length < 3 || arguments.Length > 4)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_fromoklch_expects_3_args.CurrentValue);
        }

        object lObj = arguments[0].Evaluate();
        if (lObj == null)
        {
            return null!;
        }

        object cObj = arguments[1].Evaluate();
        if (cObj == null)
        {
            return null!;
        }

        object hObj = arguments[2].Evaluate();
        if (hObj == null)
        {
            return null!;
        }

        double l = RequireColorDouble(lObj, FunctionStrings.error_fromoklch_args_must_be_numbers.CurrentValue, options);
        double c = RequireColorDouble(cObj, FunctionStrings.error_fromoklch_args_must_be_numbers.CurrentValue, options);
        double h = RequireColorDouble(hObj, FunctionStrings.error_fromoklch_args_must_be_numbers.CurrentValue, options);

        (double a, double b, double bVal) = OklchToOklab(l, c, h);
        (int r, int g, int bcomp) = OklabToRgb(a, b, bVal);
        // The result is always opaque, because Oklch input carries no alpha.
        long result = PackArgb(255, r, g, bcomp);

        bool asNumber = ExtractOptionalBoolean(arguments, 3, options);
        return FormatColorOutput(result, asNumber);
    }

    /// <summary>
    /// Raises HSL lightness by the second argument; the third argument is the optional output flag.
    /// </summary>
    private static object HandleFuncLighten(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length < 2 || arguments.Length > 3)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_lighten_expects_2_args.CurrentValue);
        }

        object rgbObj = arguments[0].Evaluate();
        if (rgbObj == null)
        {
            return null!;
        }

        object desaturationObj = arguments[1].Evaluate();
        if (desaturationObj == null)
        {
            return null!;
        }

        // The color is validated before the amount, so when both are invalid the color's message
        // is the one thrown.
        long rgbColor = RequireColor(rgbObj, FunctionStrings.error_lighten_color_must_be_integer.CurrentValue, options);
        double desaturation = RequireColorDouble(desaturationObj, FunctionStrings.error_lighten_amount_must_be_number.CurrentValue, options);

        (int alpha, int r, int g, int b) = UnpackArgb(rgbColor);
        (double hue, double saturation, double lightness) = RgbToHsl(r, g, b);
        // Lightness is clamped to the range 0 to 1. For example, 0.8 + 0.3 = 1.1 clamps to 1.0,
        // which gives white; a negative amount darkens instead.
        lightness = Math.Clamp(lightness + desaturation, 0.0, 1.0);
        (int r2, int g2, int b2) = HslToRgb(hue, saturation, lightness);
        // Unlike the Lab and Oklab conversions, this handler keeps the input's alpha.
        long result = PackArgb(alpha, r2, g2, b2);

        // With only two required arguments, the output flag sits at index 2.
        bool asNumber = ExtractOptionalBoolean(arguments, 2, options);
        return FormatColorOutput(result, asNumber);
    }

    /// <summary>
    /// Lowers HSL lightness by the second argument while keeping hue, saturation and alpha.
    /// </summary>
    private static object HandleFuncDarken(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length < 2 || arguments.Length > 3)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_darken_expects_2_args.CurrentValue);
        }

        object rgbObj = arguments[0].Evaluate();
        if (rgbObj == null)
        {
            return null!;
        }

        object desaturationObj = arguments[1].Evaluate();
        if (desaturationObj == null)
        {
            return null!;
        }

        long rgbColor = RequireColor(rgbObj, FunctionStrings.error_darken_color_must_be_integer.CurrentValue, options);
        double desaturation = RequireColorDouble(desaturationObj, FunctionStrings.error_darken_amount_must_be_number.CurrentValue, options);

        (int alpha, int r, int g, int b) = UnpackArgb(rgbColor);
        (double hue, double saturation, double lightness) = RgbToHsl(r, g, b);
        // For example, a lightness of 0.2 with an amount of 0.5 gives -0.3, which clamps to 0
        // (black); a negative amount lightens.
        lightness = Math.Clamp(lightness - desaturation, 0.0, 1.0);
        (int r2, int g2, int b2) = HslToRgb(hue, saturation, lightness);
        long result = PackArgb(alpha, r2, g2, b2);

        bool asNumber = ExtractOptionalBoolean(arguments, 2, options);
        return FormatColorOutput(result, asNumber);
    }

    /// <summary>
    /// Raises HSL saturation by the second argument and keeps hue, lightness and alpha.
    /// </summary>
    private static object HandleFuncSaturate(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length < 2 || arguments.Length > 3)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_saturate_expects_2_args.CurrentValue);
        }

        object rgbObj = arguments[0].Evaluate();
        if (rgbObj == null)
        {
            return null!;
        }

        object amountObj = arguments[1].Evaluate();
        if (amountObj == null)
        {
            return null!;
        }

        long rgbColor = RequireColor(rgbObj, FunctionStrings.error_saturate_color_must_be_integer.CurrentValue, options);
        double amount = RequireColorDouble(amountObj, FunctionStrings.error_saturate_amount_must_be_number.CurrentValue, options);

        (int alpha, int r, int g, int b) = UnpackArgb(rgbColor);
        (double hue, double saturation, double lightness) = RgbToHsl(r, g, b);
        // Saturation is clamped to the range 0 to 1. For example, 0.7 + 0.5 clamps to 1.0, and a
        // negative amount reduces saturation.
        saturation = Math.Clamp(saturation + amount, 0.0, 1.0);
        (int r2, int g2, int b2) = HslToRgb(hue, saturation, lightness);
        long result = PackArgb(alpha, r2, g2, b2);

        bool asNumber = ExtractOptionalBoolean(arguments, 2, options);
        return FormatColorOutput(result, asNumber);
    }

    /// <summary>
    /// Lowers HSL saturation by the second argument; at saturation 0 the color is a gray of the
    /// same lightness.
    /// </summary>
    private static object HandleFuncDesaturate(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length < 2 || arguments.Length > 3)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_desaturate_expects_2_args.CurrentValue);
        }

        object rgbObj = arguments[0].Evaluate();
        if (rgbObj == null)
        {
            return null!;
        }

        object amountObj = arguments[1].Evaluate();
        if (amountObj == null)
        {
            return null!;
        }

        long rgbColor = RequireColor(rgbObj, FunctionStrings.error_desaturate_color_must_be_integer.CurrentValue, options);
        double amount = RequireColorDouble(amountObj, FunctionStrings.error_desaturate_amount_must_be_number.CurrentValue, options);

        (int alpha, int r, int g, int b) = UnpackArgb(rgbColor);
        (double hue, double saturation, double lightness) = RgbToHsl(r, g, b);
        // For example, 0.4 - 0.6 = -0.2 clamps to 0.
        saturation = Math.Clamp(saturation - amount, 0.0, 1.0);
        (int r2, int g2, int b2) = HslToRgb(hue, saturation, lightness);
        long result = PackArgb(alpha, r2, g2, b2);

        bool asNumber = ExtractOptionalBoolean(arguments, 2, options);
        return FormatColorOutput(result, asNumber);
    }

    /// <summary>
    /// Rotates the HSL hue by a number of degrees, positive or negative, and keeps saturation,
    /// lightness and alpha.
    /// </summary>
    private static object HandleFuncRotateHue(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length < 2 || arguments.Length > 3)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_rotatehue_expects_2_args.CurrentValue);
        }

        object rgbObj = arguments[0].Evaluate();
        if (rgbObj == null)
        {
            return null!;
        }

        object degreesObj = arguments[1].Evaluate();
        if (degreesObj == null)
        {
            return null!;
        }

        long rgbColor = RequireColor(rgbObj, FunctionStrings.error_rotatehue_color_must_be_integer.CurrentValue, options);
        double degrees = RequireColorDouble(degreesObj, FunctionStrings.error_rotatehue_degrees_must_be_number.CurrentValue, options);

        (int alpha, int r, int g, int b) = UnpackArgb(rgbColor);
        (double hue, double saturation, double lightness) = RgbToHsl(r, g, b);
        // C#'s % keeps the sign of the dividend, so 360 is added and the modulo is applied again
        // to land in the range 0 up to 360. For example, 30 - 90 = -60, which becomes 300; 350 +
        // 20 = 370, which becomes 10.
        hue = ((hue + degrees) % 360.0 + 360.0) % 360.0;
        (int r2, int g2, int b2) = HslToRgb(hue, saturation, lightness);
        long result = PackArgb(alpha, r2, g2, b2);

        bool asNumber = ExtractOptionalBoolean(arguments, 2, options);
        return FormatColorOutput(result, asNumber);
    }

    /// <summary>
    /// Replaces the alpha channel of a color and keeps its red, green and blue.
    /// </summary>
    private static object HandleFuncAlpha(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length < 2 || arguments.Length > 3)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_alpha_expects_2_args.CurrentValue);
        }

        object rgbObj = arguments[0].Evaluate();
        if (rgbObj == null)
        {
            return null!;
        }

        object alphaObj = arguments[1].Evaluate();
        if (alphaObj == null)
        {
            return null!;
        }

        long rgbColor = RequireColor(rgbObj, FunctionStrings.error_alpha_color_must_be_integer.CurrentValue, options);
        // Alpha uses its own validator, RequireAlphaChannel, which returns an int rather than a
        // double.
        int alpha = RequireAlphaChannel(alphaObj, options);

        (_, int r, int g, int b) = UnpackArgb(rgbColor);
        // The old alpha is discarded in the unpack above, so only the new value reaches PackArgb.
        long result = PackArgb(alpha, r, g, b);
        bool asNumber = ExtractOptionalBoolean(arguments, 2, options);
        return FormatColorOutput(result, asNumber);
    }

    /// <summary>
    /// Interpolates two colors channel by channel in packed space. The third argument is the factor
    /// t, and an optional fourth chooses the output form.
    /// </summary>
    private static object HandleFuncLerpColor(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length < 3 || arguments.Length > 4)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_lerpcolor_expects_3_args.CurrentValue);
        }

        object colorlhsObj = arguments[0].Evaluate();
        if (colorlhsObj == null)
        {
            return null!;
        }

        object colorrhsObj = arguments[1].Evaluate();
        if (colorrhsObj == null)
        {
            return null!;
        }

        object alphaObj = arguments[2].Evaluate();
        if (alphaObj == null)
        {
            return null!;
        }

        long colorlhs = RequireColor(colorlhsObj, FunctionStrings.error_lerpcolor_color_must_be_integer.CurrentValue, options);
        long colorrhs = RequireColor(colorrhsObj, FunctionStrings.error_lerpcolor_color_must_be_integer.CurrentValue, options);
        // t is not limited to the range 0 to 1, so values outside that range extrapolate, and
        // ClampByte handles the channel results.
        double alpha = RequireColorDouble(alphaObj, FunctionStrings.error_lerpcolor_t_must_be_number.CurrentValue, options);

        (int rlhs, int glhs, int blhs, int alhs) = UnpackArgb(colorlhs);
        (int rrhs, int grhs, int brhs, int arhs) = UnpackArgb(colorrhs);

        // Each of the four unpacked components is interpolated and then passed to PackArgb in the
        // same positional order it was unpacked. For example, 10 to 20 with t = 0.25 gives 12.5,
        // and Math.Round's default to-even rounding makes that 12.
        int r = ClampByte((int)Math.Round(rlhs + (rrhs - rlhs) * alpha));
        int g = ClampByte((int)Math.Round(glhs + (grhs - glhs) * alpha));
        int b = ClampByte((int)Math.Round(blhs + (brhs - blhs) * alpha));
        int a = ClampByte((int)Math.Round(alhs + (arhs - alhs) * alpha));

        // Positional order matches the unpack above, so each component returns to the slot it came
        // from.
        long result = PackArgb(r, g, b, a);
        bool asNumber = ExtractOptionalBoolean(arguments, 3, options);
        return FormatColorOutput(result, asNumber);
    }

    /// <summary>
    /// Interpolates between two colors in Lab space for a perceptually even blend. Alpha is
    /// interpolated separately, in linear fashion.
    /// </summary>
    private static object HandleFuncLerpColorLab(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length < 3 || arguments.Length > 4)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_lerpcolorlab_expects_3_args.CurrentValue);
        }

        object colorlhsObj = arguments[0].Evaluate();
        if (colorlhsObj == null)
        {
            return null!;
        }

        object colorrhsObj = arguments[1].Evaluate();
        if (colorrhsObj == null)
        {
            return null!;
        }

        object alphaObj = arguments[2].Evaluate();
        if (alphaObj == null)
        {
            return null!;
        }

        // Both colors are validated before t, and they share one message.
        long colorlhs = RequireColor(colorlhsObj, FunctionStrings.error_lerpcolorlab_color_must_be_integer.CurrentValue, options);
        long colorrhs = RequireColor(colorrhsObj, FunctionStrings.error_lerpcolorlab_color_must_be_integer.CurrentValue, options);
        double alpha = RequireColorDouble(alphaObj, FunctionStrings.error_lerpcolorlab_t_must_be_number.CurrentValue, options);

        (int alhs, int rlhs, int glhs, int blhs) = UnpackArgb(colorlhs);
        (int arhs, int rrhs, int grhs, int brhs) = UnpackArgb(colorrhs);

        (double l1, double a1, double b1) = RgbToLab(rlhs, glhs, blhs);
        (double l2, double a2, double b2) = RgbToLab(rrhs, grhs, brhs);

        // The Lab components are interpolated linearly with the same t; t is not clamped, so the
        // result can fall outside both endpoints before LabToRgb.
        double l = l1 + (l2 - l1) * alpha;
        double a = a1 + (a2 - a1) * alpha;
        double b = b1 + (b2 - b1) * alpha;

        (int r, int g, int bVal) = LabToRgb(l, a, b);
        // Alpha is interpolated directly. For example, 0 to 255 at t = 0.5 gives 127.5, which
        // rounds to even as 128.
        int aChannel = ClampByte((int)Math.Round(alhs + (arhs - alhs) * alpha));

        long result = PackArgb(aChannel, r, g, bVal);
        bool asNumber = ExtractOptionalBoolean(arguments, 3, options);
        return FormatColorOutput(result, asNumber);
    }

    /// <summary>
    /// Follows the same steps as the Lab interpolation, but uses the Oklab conversion in both
    /// directions.
    /// </summary>
    private static object HandleFuncLerpColorOklab(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length < 3 || arguments.Length > 4)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_lerpcoloroklab_expects_3_args.CurrentValue);
        }

        object colorlhsObj = arguments[0].Evaluate();
        if (colorlhsObj == null)
        {
            return null!;
        }

        object colorrhsObj = arguments[1].Evaluate();
        if (colorrhsObj == null)
        {
            return null!;
        }

        object alphaObj = arguments[2].Evaluate();
        if (alphaObj == null)
        {
            return null!;
        }

        long colorlhs = RequireColor(colorlhsObj, FunctionStrings.error_lerpcoloroklab_color_must_be_integer.CurrentValue, options);
        long colorrhs = RequireColor(colorrhsObj, FunctionStrings.error_lerpcoloroklab_color_must_be_integer.CurrentValue, options);
        double alpha = RequireColorDouble(alphaObj, FunctionStrings.error_lerpcoloroklab_t_must_be_number.CurrentValue, options);

        (int alhs, int rlhs, int glhs, int blhs) = UnpackArgb(colorlhs);
        (int arhs, int rrhs, int grhs, int brhs) = UnpackArgb(colorrhs);

        (double l1, double a1, double b1) = RgbToOklab(rlhs, glhs, blhs);
        (double l2, double a2, double b2) = RgbToOklab(rrhs, grhs, brhs);

        // The three Oklab components share one t, and t is not clamped.
        double l = l1 + (l2 - l1) * alpha;
        double a = a1 + (a2 - a1) * alpha;
        double b = b1 + (b2 - b1) * alpha;

        (int r, int g, int bVal) = OklabToRgb(l, a, b);
        // Alpha is interpolated in integer space, as in the Lab variant, and is unaffected by the
        // Oklab conversion.
        int aChannel = ClampByte((int)Math.Round(alhs + (arhs - alhs) * alpha));

        long result = PackArgb(aChannel, r, g, bVal);
        bool asNumber = ExtractOptionalBoolean(arguments, 3, options);
        return FormatColorOutput(result, asNumber);
    }

    /// <summary>
    /// Computes the WCAG relative luminance of an RGB color (0.0 = black, 1.0 = white).
    /// </summary>
    private static object HandleFuncLuminance(Expression[] arguments, MathHelperOptions options)
    {
        // Takes exactly one color; an output flag is not accepted because the result is a number,
        // not a color.
        if (arguments.Length != 1)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_luminance_expects_1_arg.CurrentValue);
        }

        object rgbObj = arguments[0].Evaluate();
        if (rgbObj == null)
        {
            return null!;
        }

        // Alpha is discarded after validation, so translucency has no effect on luminance.
        long rgbColor = RequireColor(rgbObj, FunctionStrings.error_luminance_arg_must_be_integer.CurrentValue, options);
        (_, int r, int g, int b) = UnpackArgb(rgbColor);

        // The three weights sum to 1.0, so the result is a weighted average of the linearized
        // channels, with green weighted most.
        return 0.2126 * SrgbToLinear(r) + 0.7152 * SrgbToLinear(g) + 0.0722 * SrgbToLinear(b);
    }

    /// <summary>
    /// Computes the WCAG contrast ratio between two RGB colors (1.0 to 21.0).
    /// </summary>
    private static object HandleFuncContrast(Expression[] arguments, MathHelperOptions options)
    {
        // Takes exactly two colors, and their order does not matter to the result.
        if (arguments.Length != 2)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_contrast_expects_2_args.CurrentValue);
        }

        object rgb1Obj = arguments[0].Evaluate();
        if (rgb1Obj == null)
        {
            return null!;
        }

        object rgb2Obj = arguments[1].Evaluate();
        if (rgb2Obj == null)
        {
            return null!;
        }

        long rgb1 = RequireColor(rgb1Obj, FunctionStrings.error_contrast_color_must_be_integer.CurrentValue, options);
        long rgb2 = RequireColor(rgb2Obj, FunctionStrings.error_contrast_color_must_be_integer.CurrentValue, options);

        (_, int r1, int g1, int b1) = UnpackArgb(rgb1);
        (_, int r2, int g2, int b2) = UnpackArgb(rgb2);

        // Each luminance uses the same weighted sum as the luminance function, repeated inline
        // here instead of calling that handler.
        double l1 = 0.2126 * SrgbToLinear(r1) + 0.7152 * SrgbToLinear(g1) + 0.0722 * SrgbToLinear(b1);
        double l2 = 0.2126 * SrgbToLinear(r2) + 0.7152 * SrgbToLinear(g2) + 0.0722 * SrgbToLinear(b2);

        // Ordering by lightness makes the ratio symmetric and never below 1.
        double lighter = Math.Max(l1, l2);
        double darker = Math.Min(l1, l2);

        // The 0.05 offset keeps the division finite for black. For example, white against black
        // gives 1.05 / 0.05 = 21, and identical colors give 1.
        return (lighter + 0.05) / (darker + 0.05);
    }

    /// <summary>
    /// Measures the difference between two colors by converting both to Lab and passing the two
    /// triples to ComputeDeltaE2000. Alpha does not take part.
    /// </summary>
    private static object HandleFuncDeltaE2000(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length != 2)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_deltae2000_expects_2_args.CurrentValue);
        }

        object colorlhsObj = arguments[0].Evaluate();
        if (colorlhsObj == null)
        {
            return null!;
        }

        object colorrhsObj = arguments[1].Evaluate();
        if (colorrhsObj == null)
        {
            return null!;
        }

        // Both colors share one error message, so a failure does not say which argument was
        // rejected.
        long colorlhs = RequireColor(colorlhsObj, FunctionStrings.error_deltae2000_color_must_be_integer.CurrentValue, options);
        long colorrhs = RequireColor(colorrhsObj, FunctionStrings.error_deltae2000_color_must_be_integer.CurrentValue, options);

        (_, int rlhs, int glhs, int blhs) = UnpackArgb(colorlhs);
        (_, int rrhs, int grhs, int brhs) = UnpackArgb(colorrhs);

        (double l1, double a1, double b1) = RgbToLab(rlhs, glhs, blhs);
        (double l2, double a2, double b2) = RgbToLab(rrhs, grhs, brhs);

        // The argument order follows the unpack order, with the first color supplying the first
        // Lab triple.
        return ComputeDeltaE2000(l1, a1, b1, l2, a2, b2);
    }

    /// <summary>
    /// Converts both colors to Lab through the same RgbToLab path as the 2000 variant, but scores
    /// them with ComputeDeltaE76.
    /// </summary>
    private static object HandleFuncDeltaE76(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length != 2)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_deltae76_expects_2_args.CurrentValue);
        }

        object colorlhsObj = arguments[0].Evaluate();
        if (colorlhsObj == null)
        {
            return null!;
        }

        object colorrhsObj = arguments[1].Evaluate();
        if (colorrhsObj == null)
        {
            return null!;
        }

        // Null checks for both colors happen before either is validated.
        long colorlhs = RequireColor(colorlhsObj, FunctionStrings.error_deltae76_color_must_be_integer.CurrentValue, options);
        long colorrhs = RequireColor(colorrhsObj, FunctionStrings.error_deltae76_color_must_be_integer.CurrentValue, options);

        (_, int rlhs, int glhs, int blhs) = UnpackArgb(colorlhs);
        (_, int rrhs, int grhs, int brhs) = UnpackArgb(colorrhs);

        (double l1, double a1, double b1) = RgbToLab(rlhs, glhs, blhs);
        (double l2, double a2, double b2) = RgbToLab(rrhs, grhs, brhs);

        // The six Lab values are passed first color first, just as in the 2000 variant.
        return ComputeDeltaE76(l1, a1, b1, l2, a2, b2);
    }
}
