/*
 * Implements colour functions for NCalc expressions. Each handler evaluates its argument
 * expressions, checks them, and returns a colour either as a packed ARGB number or as a hex
 * string. Input colours come in through RequireColor and ParseColorString as numbers from 0 to
 * 0xFFFFFFFF, hex strings or colour names. Output goes through FormatColorOutput, and an optional
 * trailing asNumber argument picks the form. Alongside the handlers are pure conversion helpers
 * for HSL, HSV, XYZ, CIELAB, Oklab and the polar LCh forms, where Lab and Oklab are reached from
 * RGB by way of XYZ. Delta E 76 and 2000 distances are also here, and the named-colour table is
 * built lazily on first lookup.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using QuadaRen.Translations;
using NCalc;
using NCalc.Domain;
using NCalc.Exceptions;
using NCalc.Helpers;

namespace QuadaRen.Functions;

public partial class BuiltInFunctions
{
    /// <summary>
    /// Converts HSL to 8-bit RGB. Hue is in degrees, and saturation and lightness are fractions.
    /// Out-of-range input is wrapped or clamped here rather than rejected, so every input gives a
    /// colour.
    /// </summary>
    private static (int r, int g, int b) HslToRgb(double h, double s, double l)
    {
        // Wraps hue into [0, 360), including negative values: for example, -30 becomes (-30 + 360)
        // % 360 = 330. The plain % operator alone would keep the sign.
        h = ((h % 360.0) + 360.0) % 360.0;
        s = Math.Clamp(s, 0.0, 1.0);
        l = Math.Clamp(l, 0.0, 1.0);
        // A saturation of about zero is pure grey, and the hue is ignored. For example, l = 0.5
        // gives Math.Round(127.5), which rounds to even, so the result is 128 for all three
        // channels.
        if (s < 1e-10)
        {
            int g = ClampByte((int)Math.Round(l * 255.0));
            return (g, g, g);
        }

        // c is the upper bound of the channel range and t is the lower bound. For example, l = 0.5
        // and s = 1 give c = 1 and t = 0, so each channel can span from black to full intensity.
        double c = l < 0.5 ? l * (1.0 + s) : l + s - l * s;
        double t = 2.0 * l - c;
        double hk = h / 360.0;
        // The red, green and blue channels sample the same hue function one third of a turn apart:
        // red leads by +1/3 and blue trails by -1/3.
        int r = ClampByte((int)Math.Round(HueToRgb(t, c, hk + 1.0 / 3.0) * 255.0));
        int gr = ClampByte((int)Math.Round(HueToRgb(t, c, hk) * 255.0));
        int b = ClampByte((int)Math.Round(HueToRgb(t, c, hk - 1.0 / 3.0) * 255.0));
        return (r, gr, b);
    }

    /// <summary>
    /// Converts 8-bit RGB to HSV, with hue in degrees in [0, 360) and saturation and value as
    /// fractions in [0, 1]. For grey input, both hue and saturation stay 0.
    /// </summary>
    private static (double h, double s, double v) RgbToHsv(int r, int g, int b)
    {
        double rf = r / 255.0, gf = g / 255.0, bf = b / 255.0;
        double max = Math.Max(rf, Math.Max(gf, bf));
        double min = Math.Min(rf, Math.Min(gf, bf));
        double delta = max - min;
        double v = max;
        // For black, max is 0, so saturation is forced to 0 instead of dividing by zero.
        double s = max < 1e-10 ? 0.0 : delta / max;
        double h = 0.0;
        if (delta > 1e-10)
        {
            // The exact == comparison is sound because max was taken from these very values. When
            // red and another channel tie for max, the red branch wins.
            if (max == rf)
            {
                // When blue exceeds green, the raw value is negative, and adding 6 keeps the hue
                // positive. For example, (255, 0, 128) gives (0 - 0.502) / 1 + 6 = 5.498, which is
                // about 329.9 degrees after scaling.
                h = (gf - bf) / delta + (gf < bf ? 6.0 : 0.0);
            }
            else if (max == gf)
            {
                h = (bf - rf) / delta + 2.0;
            }
            else
            {
                h = (rf - gf) / delta + 4.0;
            }

            // The sector value in [0, 6) is scaled to degrees.
            h = h / 6.0 * 360.0;
        }

        return (h, s, v);
    }

    /// <summary>
    /// Converts HSV to 8-bit RGB by the six-sector method. Out-of-range input is wrapped or clamped
    /// here rather than rejected.
    /// </summary>
    private static (int r, int g, int b) HsvToRgb(double h, double s, double v)
    {
        h = ((h % 360.0) + 360.0) % 360.0;
        s = Math.Clamp(s, 0.0, 1.0);
        v = Math.Clamp(v, 0.0, 1.0);
        if (s < 1e-10)
        {
            int g = ClampByte((int)Math.Round(v * 255.0));
            return (g, g, g);
        }

        // k is the hue in sixths of a turn. After wrapping it lies in [0, 6), so sector is 0 to 5
        // and f is the fractional position within that sector. Example: h = 90, s = 1, v = 1 gives
        // k = 1.5, sector 1, f = 0.5, p = 0, q = 0.5, so the result is (0.5, 1, 0), which becomes
        // (128, 255, 0).
        double k = h / 60.0;
        int sector = (int)k;
        double f = k - sector;
        double p = v * (1.0 - s);
        double q = v * (1.0 - s * f);
        // p, q and t are the lowest, falling and rising channel levels inside a sector. The switch
        // below assigns them to red, green and blue by sector, and the default arm handles sector
        // 5.
        double t = v * (1.0 - s * (1.0 - f));
        (double r, double gr, double bl) = sector switch
        {
            0 => (v, t, p),
            1 => (q, v, p),
            2 => (p, v, t),
            3 => (p, q, v),
            4 => (t, p, v),
            _ => (v, p, q)
        };
        return (ClampByte((int)Math.Round(r * 255.0)), ClampByte((int)Math.Round(gr * 255.0)), ClampByte((int)Math.Round(bl * 255.0)));
    }

    /// <summary>
    /// Converts 8-bit sRGB to CIE XYZ. Each channel is first made linear through SrgbToLinear, then
    /// mixed by the linear sRGB-to-XYZ matrix.
    /// </summary>
    private static (double x, double y, double z) RgbToXyz(int r, int g, int b)
    {
        double rl = SrgbToLinear(r), gl = SrgbToLinear(g), bl = SrgbToLinear(b);
        double x = 0.4124564 * rl + 0.3575761 * gl + 0.1804375 * bl;
        double y = 0.2126729 * rl + 0.7151522 * gl + 0.0721750 * bl;
        double z = 0.0193339 * rl + 0.1191920 * gl + 0.9503041 * bl;
        return (x, y, z);
    }

    /// <summary>
    /// Inverse of RgbToXyz. The linear values are clamped to [0, 1] before gamma encoding, so
    /// colours outside the sRGB gamut are clipped channel by channel instead of raising an error.
    /// </summary>
    private static (int r, int g, int b) XyzToRgb(double x, double y, double z)
    {
        double rl = 3.2404542 * x - 1.5371385 * y - 0.4985314 * z;
        double gl = -0.9692660 * x + 1.8760108 * y + 0.0415560 * z;
        double bl = 0.0556434 * x - 0.2040259 * y + 1.0572252 * z;
        rl = Math.Clamp(rl, 0.0, 1.0);
        gl = Math.Clamp(gl, 0.0, 1.0);
        bl = Math.Clamp(bl, 0.0, 1.0);
        return (LinearToSrgb(rl), LinearToSrgb(gl), LinearToSrgb(bl));
    }

    /// <summary>
    /// The CIELAB companding function: a cube root above the small threshold and a linear segment
    /// below it. The linear segment keeps the curve finite and smooth near zero.
    /// </summary>
    private static double LabF(double t) => t > 0.008856 ? Math.Cbrt(t) : 7.787037 * t + 16.0 / 116.0;

    /// <summary>
    /// Inverse of LabF. The threshold is LabF's output at its own threshold (7.787037 * 0.008856 +
    /// 16/116 ≈ 0.2069), so the two pieces meet there.
    /// </summary>
    private static double LabFInv(double t) => t > 0.20689655172413793 ? t * t * t : (t - 16.0 / 116.0) / 7.787037;

    /// <summary>
    /// Converts XYZ to CIELAB relative to the white point held in LabXn, LabYn and LabZn. L is
    /// scaled so that Y equal to LabYn maps to 116 - 16 = 100.
    /// </summary>
    private static (double l, double a, double b) XyzToLab(double x, double y, double z)
    {
        double fx = LabF(x / LabXn);
        double fy = LabF(y / LabYn);
        double fz = LabF(z / LabZn);
        double l = 116.0 * fy - 16.0;
        double a = 500.0 * (fx - fy);
        double b = 200.0 * (fy - fz);
        return (l, a, b);
    }

    /// <summary>
    /// Inverts XyzToLab by undoing the L, a and b scalings into the f values and then applying
    /// LabFInv.
    /// </summary>
    private static (double x, double y, double z) LabToXyz(double l, double a, double b)
    {
        double fy = (l + 16.0) / 116.0;
        double fx = a / 500.0 + fy;
        double fz = fy - b / 200.0;
        double x = LabXn * LabFInv(fx);
        double y = LabYn * LabFInv(fy);
        double z = LabZn * LabFInv(fz);
        return (x, y, z);
    }

    /// <summary>
    /// Converts XYZ to Oklab. It applies a matrix into a cone-like space, takes cube roots, then
    /// applies a second matrix to get lightness L and the opponent axes a and b. Math.Cbrt accepts
    /// negative inputs, so out-of-gamut XYZ still yields finite values.
    /// </summary>
    private static (double L, double a, double b) XyzToOklab(double x, double y, double z)
    {
        double l1 = 0.8189330101 * x + 0.3618667424 * y - 0.1288597137 * z;
        double m1 = 0.0329845436 * x + 0.9293118715 * y + 0.0361456387 * z;
        double s1 = 0.0482003018 * x + 0.2643662691 * y + 0.633851707 * z;
        double l_ = Math.Cbrt(l1), m_ = Math.Cbrt(m1), s_ = Math.Cbrt(s1);
        double L = 0.2104542553 * l_ + 0.793617785 * m_ - 0.0040720468 * s_;
        double a = 1.9779984951 * l_ - 2.428592205 * m_ + 0.4505937099 * s_;
        double b = 0.0259040371 * l_ + 0.7827717662 * m_ - 0.808675766 * s_;
        return (L, a, b);
    }

    /// <summary>
    /// Inverse of XyzToOklab. It undoes the second matrix, cubes the results in place of the cube
    /// roots, then applies the inverse of the first matrix.
    /// </summary>
    private static (double x, double y, double z) OklabToXyz(double L, double a, double b)
    {
        double l_ = L + 0.3963377774 * a + 0.2158037573 * b;
        double m_ = L - 0.1055613458 * a - 0.0638541728 * b;
        double s_ = L - 0.0894841775 * a - 1.291485548 * b;
        double l = l_ * l_ * l_;
        double m = m_ * m_ * m_;
        double s = s_ * s_ * s_;
        double x = 1.2270138511 * l - 0.5577999807 * m + 0.281256149 * s;
        double y = -0.0405801784 * l + 1.1122568696 * m - 0.0716766787 * s;
        double z = -0.0763812845 * l - 0.4214819784 * m + 1.5861632204 * s;
        return (x, y, z);
    }

    /// <summary>
    /// Turns rectangular a/b into polar chroma and hue in degrees. Atan2 returns (-180, 180], so
    /// negative angles are shifted into [0, 360). For example, a = 0 and b = -10 gives -90, which
    /// becomes 270.
    /// </summary>
    private static (double l, double c, double h) LabToLch(double l, double a, double b)
    {
        double c = Math.Sqrt(a * a + b * b);
        double h = Math.Atan2(b, a) * 180.0 / Math.PI;
        if (h < 0)
        {
            h += 360.0;
        }

        return (l, c, h);
    }

    /// <summary>
    /// Inverse of LabToLch. Any hue in degrees works, because cosine and sine are periodic.
    /// </summary>
    private static (double l, double c, double h) LchToLab(double l, double c, double h)
    {
        double hRad = h * (Math.PI / 180.0);
        double a = c * Math.Cos(hRad);
        double b = c * Math.Sin(hRad);
        return (l, a, b);
    }

    /// <summary>
    /// Oklch relates to Oklab by the same polar geometry that LCh uses for Lab, so the Lab helpers
    /// are reused unchanged.
    /// </summary>
    private static (double L, double c, double h) OklabToOklch(double l, double a, double b) =>
        LabToLch(l, a, b);

    private static (double l, double a, double b) OklchToOklab(double l, double c, double h) =>
        LchToLab(l, c, h);

    /// <summary>
    /// RGB reaches Lab only through XYZ. Changing the white point constants or the sRGB matrix
    /// affects every Lab-based result.
    /// </summary>
    private static (double l, double a, double b) RgbToLab(int r, int g, int b)
    {
        (double x1, double y1, double z1) = RgbToXyz(r, g, b);
        return XyzToLab(x1, y1, z1);
    }

    /// <summary>
    /// Colours outside the sRGB gamut are clipped in XyzToRgb, so a Lab to RGB to Lab round trip
    /// can change them.
    /// </summary>
    private static (int r, int g, int b) LabToRgb(double l, double a, double b)
    {
        (double x1, double y1, double z1) = LabToXyz(l, a, b);
        return XyzToRgb(x1, y1, z1);
    }

    private static (double l, double a, double b) RgbToOklab(int r, int g, int b)
    {
        (double x1, double y1, double z1) = RgbToXyz(r, g, b);
        return XyzToOklab(x1, y1, z1);
    }

    private static (int r, int g, int b) OklabToRgb(double l, double a, double b)
    {
        (double x1, double y1, double z1) = OklabToXyz(l, a, b);
        return XyzToRgb(x1, y1, z1);
    }

    /// <summary>
    /// CIE76 colour difference: the plain Euclidean distance between two Lab points. The argument
    /// order does not matter, and identical colours give 0.
    /// </summary>
    private static double ComputeDeltaE76(
        double L1,
        double a1,
        double b1,
        double L2,
        double a2,
        double b2)
    {
        double dL = L1 - L2;
        double da = a1 - a2;
        double db = b1 - b2;
        return Math.Sqrt(dL * dL + da * da + db * db);
    }

    /// <summary>
    /// CIEDE2000 colour difference between two Lab colours. It weights lightness, chroma and hue
    /// differences, and adds a rotation term that matters mainly in the blue region.
    /// </summary>
    private static double ComputeDeltaE2000(
        double L1,
        double a1,
        double b1,
        double L2,
        double a2,
        double b2)
    {
        double C1 = Math.Sqrt(a1 * a1 + b1 * b1);
        double C2 = Math.Sqrt(a2 * a2 + b2 * b2);
        double pow7 = Math.Pow((C1 + C2) / 2.0, 7);
        // G rescales the a axis by the mean chroma. With a mean chroma of 0, G is 0.5, so a is
        // multiplied by 1.5. As chroma grows large, G falls toward 0 and the correction fades.
        double G = 0.5 * (1 - Math.Sqrt(pow7 / (pow7 + 6_103_515_625.0))); // 25^7

        double a1p = a1 * (1 + G);
        double a2p = a2 * (1 + G);
        double C1p = Math.Sqrt(a1p * a1p + b1 * b1);
        double C2p = Math.Sqrt(a2p * a2p + b2 * b2);

        double h1p = Math.Atan2(b1, a1p) * 180.0 / Math.PI;
        if (h1p < 0)
            h1p += 360.0;
        double h2p = Math.Atan2(b2, a2p) * 180.0 / Math.PI;
        if (h2p < 0)
            h2p += 360.0;

        double DL = L2 - L1;
        double DC = C2p - C1p;

        double deltah;
        double p1p2 = C1p * C2p;
        // If either adjusted chroma is about zero, hue is undefined, so the hue difference is set
        // to zero instead of using a meaningless angle.
        if (p1p2 < 1e-12)
        {
            deltah = 0;
        }
        else if (Math.Abs(h2p - h1p) <= 180.0)
        {
            // Otherwise the raw difference is wrapped into [-180, 180] so it takes the short way
            // around the circle. For example, h1 = 350 and h2 = 10 give 20 degrees, not -340.
            deltah = h2p - h1p;
        }
        else if (h2p - h1p > 180.0)
        {
            deltah = h2p - h1p - 360.0;
        }
        else
        {
            deltah = h2p - h1p + 360.0;
        }

        // Converts the angular hue difference into a metric one. The angle is halved, so dividing
        // by 360 instead of 180 gives sin(deltah/2).
        double DH = 2.0 * Math.Sqrt(p1p2) * Math.Sin(deltah * Math.PI / 360.0);

        double L_bar = (L1 + L2) / 2.0;
        double C_bar = (C1p + C2p) / 2.0;

        double h_bar;
        if (p1p2 < 1e-12)
        {
            // With a zero chroma, the mean hue is taken as the plain sum, since one of the two
            // hues carries no meaning.
            h_bar = h1p + h2p;
        }
        else if (Math.Abs(h1p - h2p) <= 180.0)
        {
            h_bar = (h1p + h2p) / 2.0;
        }
        else if (h1p + h2p < 360.0)
        {
            // When the hues lie more than 180 degrees apart, the mean is taken across the 0/360
            // seam. For example, 350 and 10 average to (360 + 360) / 2 = 360, which lies on the
            // seam, not at 180.
            h_bar = (h1p + h2p + 360.0) / 2.0;
        }
        else
        {
            h_bar = (h1p + h2p - 360.0) / 2.0;
        }

        // T is a hue-dependent weight built from four cosine terms of the mean hue. It scales the
        // hue tolerance SH below.
        double T = 1.0
                   - 0.17 * Math.Cos((h_bar - 30.0) * Math.PI / 180.0)
                   + 0.24 * Math.Cos(2.0 * h_bar * Math.PI / 180.0)
                   + 0.32 * Math.Cos((3.0 * h_bar + 6.0) * Math.PI / 180.0)
                   - 0.20 * Math.Cos((4.0 * h_bar - 63.0) * Math.PI / 180.0);

        double L_bar_minus_50 = L_bar - 50.0;
        // SL is smallest (1) at a mean lightness of 50 and grows toward the dark and light ends,
        // so lightness differences there count less.
        double SL = 1.0
                    + 0.015 * L_bar_minus_50 * L_bar_minus_50
                    / Math.Sqrt(20.0 + L_bar_minus_50 * L_bar_minus_50);

        double SC = 1.0 + 0.045 * C_bar;
        double SH = 1.0 + 0.015 * C_bar * T;

        // RT, delta_theta and RC form the rotation term. It couples the chroma and hue differences
        // and peaks for mean hues near 275 degrees.
        double pow7Cbar = Math.Pow(C_bar, 7);
        double RT = 2.0 * Math.Sqrt(pow7Cbar / (pow7Cbar + 6_103_515_625.0));
        double delta_theta = 30.0 * Math.Exp(-Math.Pow((h_bar - 275.0) / 25.0, 2.0));
        double RC = -RT * Math.Sin(2.0 * delta_theta * Math.PI / 180.0);

        double term1 = DL / SL;
        double term2 = DC / SC;
        double term3 = DH / SH;

        // The cross term RC * term2 * term3 can be negative, but the three squares keep the sum
        // non-negative for the usual Lab input ranges.
        return Math.Sqrt(
            term1 * term1
            + term2 * term2
            + term3 * term3
            + RC * term2 * term3);
    }

    /// <summary>
    /// Accepts only integer-typed numbers, so 12.0 is rejected even though its value is whole, and
    /// it requires a result in 0 to 255. The two messages let each handler report its own function
    /// name.
    /// </summary>
    private static int RequireColorChannel(object obj, string errorMustBeInt, string errorOutOfRange, MathHelperOptions opts)
    {
        if (!MathHelper.IsBoxedIntegerNumberOrBigNumber(obj))
        {
            throw new NCalcEvaluationException(errorMustBeInt);
        }

        int v = MathHelper.ConvertToInt(obj, opts);
        if (v < 0 || v > 255)
        {
            throw new NCalcEvaluationException(errorOutOfRange);
        }

        return v;
    }

    /// <summary>
    /// Accepts any numeric type, including big numbers, and returns it as a double. Range checks
    /// are left to the caller.
    /// </summary>
    private static double RequireColorDouble(object obj, string errorMsg, MathHelperOptions opts)
    {
        if (!MathHelper.IsBoxedNumberOrBigNumber(obj))
        {
            throw new NCalcEvaluationException(errorMsg);
        }

        return MathHelper.ConvertToDouble(obj, opts);
    }

    /// <summary>
    /// Parses a color from hex (#RGB, #ARGB, #RRGGBB, #AARRGGBB) or a named color.
    /// </summary>
    private static long ParseColorString(string colorStr)
    {
        // Surrounding whitespace is ignored both for hex forms and for names.
        colorStr = colorStr.Trim();

        if (colorStr.StartsWith('#'))
        {
            // The text after '#' is checked only by its length, and any other length falls through
            // to the format error. Non-hex characters fail TryParse and land in the same error.
            string hex = colorStr[1..];
            switch (hex.Length)
            {
                case 3:
                    // In short forms each hex digit is doubled by multiplying by 17: for example,
                    // 0xF becomes 255 and 0xA becomes 170.
                    if (int.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int rgb3))
                    {
                        // RGB -> ARGB with A=0xFF
                        int r = (rgb3 >> 8 & 0xF) * 17;
                        int g = (rgb3 >> 4 & 0xF) * 17;
                        int b = (rgb3 & 0xF) * 17;
                        return PackArgb(0xFF, r, g, b);
                    }

                    break;
                case 4:
                    if (int.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int argb4))
                    {
                        int a = (argb4 >> 12 & 0xF) * 17;
                        int r = (argb4 >> 8 & 0xF) * 17;
                        int g = (argb4 >> 4 & 0xF) * 17;
                        int b = (argb4 & 0xF) * 17;
                        return PackArgb(a, r, g, b);
                    }

                    break;
                case 6:
                    if (int.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int rgb6))
                    {
                        int r = rgb6 >> 16 & 0xFF;
                        int g = rgb6 >> 8 & 0xFF;
                        int b = rgb6 & 0xFF;
                        return PackArgb(0xFF, r, g, b);
                    }

                    break;
                case 8:
                    // long is used so that eight-digit values such as FF000000 stay positive. The
                    // mask keeps the low 32 bits, leaving alpha in the top byte.
                    if (long.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out long argb8))
                    {
                        return argb8 & 0xFFFFFFFFL;
                    }

                    break;
            }

            throw new NCalcEvaluationException(FunctionStrings.error_require_color_invalid_format.CurrentValue);
        }

        // Named color
        _namedColors ??= GetNamedColors();
        // Name lookup uses whatever key comparison the table from GetNamedColors was built with.
        if (_namedColors.TryGetValue(colorStr.Trim(), out long namedArgb))
        {
            return namedArgb;
        }

        throw new NCalcEvaluationException(FunctionStrings.error_require_color_unknown_name.GetValue(new { colorStr }));
    }

    /// <summary>
    /// Validates and converts alpha to integer in [0,255]. Percent values refer to 255.
    /// </summary>
    private static int RequireAlphaChannel(object obj, MathHelperOptions opts)
    {
        // A Percent is scaled against 255 and truncated to an integer before the range check, so
        // fractional percentages round toward zero. Other inputs must already be integers.
        if (obj is Percent percentValue)
        {
            obj = MathHelper.Truncate(MathHelper.MultiplyPercent(255, percentValue.Value, opts), opts);
        }
        else if (!MathHelper.IsBoxedIntegerNumberOrBigNumber(obj))
        {
            throw new NCalcEvaluationException(FunctionStrings.error_require_alpha_must_be_integer_or_percent.CurrentValue);
        }

        int v = MathHelper.ConvertToInt(obj, opts);
        if (v < 0 || v > 255)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_require_alpha_out_of_range.CurrentValue);
        }

        return v;
    }

    /// <summary>
    /// Ensures obj is a valid color (0..256^4-1) or a color string (hex #RGB etc. or color name), returns long.
    /// </summary>
    private static long RequireColor(object obj, string errorMsg, MathHelperOptions opts)
    {
        // Strings take the hex-or-name path, where only format errors apply. Numbers must be
        // integers within the 32-bit unsigned range, with alpha in the top byte.
        if (obj is string colorStr)
        {
            return ParseColorString(colorStr);
        }

        if (!MathHelper.IsBoxedIntegerNumberOrBigNumber(obj))
        {
            throw new NCalcEvaluationException(errorMsg);
        }

        long v = MathHelper.ConvertToLong(obj, opts);
        if (v < 0 || v > 0xFFFFFFFFL)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_color_value_out_of_range.CurrentValue);
        }

        return v;
    }

    /// <summary>
    /// Returns the color as a number, or as a string in #RRGGBB or #AARRGGBB format.
    /// </summary>
    private static object FormatColorOutput(long color, bool asNumber)
    {
        // In number form, the packed ARGB value is returned unchanged.
        if (asNumber)
        {
            return color;
        }

        (int a, int r, int g, int b) = UnpackArgb(color);
        // Opaque colours drop the alpha byte. For example, alpha 0xFF gives "#123456", while alpha
        // 0x80 gives "#80123456".
        return a == 0xFF
            ? $"#{r:X2}{g:X2}{b:X2}"
            : $"#{a:X2}{r:X2}{g:X2}{b:X2}";
    }

    /// <summary>
    /// Returns the optional Boolean argument at the given index, or defaultValue if it is missing or null.
    /// A number is accepted as well and counts as true when it is not zero.
    /// </summary>
    private static bool ExtractOptionalBoolean(Expression[] arguments, int index, MathHelperOptions opts, bool defaultValue = false)
    {
        // A missing argument and one that evaluates to null both fall back to the default. The
        // argument is evaluated only when present.
        if (arguments.Length <= index)
        {
            return defaultValue;
        }

        object val = arguments[index].Evaluate();
        if (val == null)
        {
            return defaultValue;
        }

        if (val is bool b)
        {
            return b;
        }

        if (MathHelper.IsBoxedNumberOrBigNumber(val))
        {
            // Any non-zero number means true, so 0.5 and -1 both select the number form.
            return MathHelper.ConvertToDouble(val, opts) != 0;
        }

        throw new NCalcEvaluationException(FunctionStrings.error_asnumber_must_be_boolean.CurrentValue);
    }

    // -- Handlers for color functions --

    private static object HandleFuncRgb(Expression[] arguments, MathHelperOptions options)
    {
        // The optional fourth argument is the asNumber flag, and the colour is always opaque.
        if (arguments.Length < 3 || arguments.Length > 4)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_rgb_expects_3_args.CurrentValue);
        }

        // Arguments are evaluated left to right, and the first null ends the call with null. Later
        // arguments are then never evaluated, so their errors do not surface. Type and range
        // checks run only after all three are known non-null.
        object oR = arguments[0].Evaluate();
        if (oR == null) { return null; }
        object oG = arguments[1].Evaluate();
        if (oG == null) { return null; }
        object oB = arguments[2].Evaluate();
        if (oB == null) { return null; }

        int r = RequireColorChannel(oR, FunctionStrings.error_rgb_channel_must_be_integer.CurrentValue, FunctionStrings.error_rgb_channel_out_of_range.CurrentValue, options);
        int g = RequireColorChannel(oG, FunctionStrings.error_rgb_channel_must_be_integer.CurrentValue, FunctionStrings.error_rgb_channel_out_of_range.CurrentValue, options);
        int b = RequireColorChannel(oB, FunctionStrings.error_rgb_channel_must_be_integer.CurrentValue, FunctionStrings.error_rgb_channel_out_of_range.CurrentValue, options);

        // argb holds an opaque ARGB colour, alpha 255.
        long argb = PackArgb(255, r, g, b);
        // The flag is read after the channels, so a bad channel is reported before a bad flag.
        bool asNumber = ExtractOptionalBoolean(arguments, 3, options, false);
        return FormatColorOutput(argb, asNumber);
    }

    private static object HandleFuncRgba(Expression[] arguments, MathHelperOptions options)
    {
        // Like rgb, but with a mandatory fourth alpha argument that may be an integer or a
        // Percent. The optional fifth argument selects number output.
        if (arguments.Length < 4 || arguments.Length > 5)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_rgba_expects_4_args.CurrentValue);
        }

        object oR = arguments[0].Evaluate();
        if (oR == null) { return null; }
        object oG = arguments[1].Evaluate();
        if (oG == null) { return null; }
        object oB = arguments[2].Evaluate();
        if (oB == null) { return null; }
        object oA = arguments[3].Evaluate();
        if (oA == null) { return null; }

        int r = RequireColorChannel(oR, FunctionStrings.error_rgba_channel_must_be_integer.CurrentValue, FunctionStrings.error_rgba_channel_out_of_range.CurrentValue, options);
        int g = RequireColorChannel(oG, FunctionStrings.error_rgba_channel_must_be_integer.CurrentValue, FunctionStrings.error_rgba_channel_out_of_range.CurrentValue, options);
        int b = RequireColorChannel(oB, FunctionStrings.error_rgba_channel_must_be_integer.CurrentValue, FunctionStrings.error_rgba_channel_out_of_range.CurrentValue, options);
        int a = RequireAlphaChannel(oA, options);

        long argb = PackArgb(a, r, g, b);
        bool asNumber = ExtractOptionalBoolean(arguments, 4, options, false);
        return FormatColorOutput(argb, asNumber);
    }

    /// <summary>
    /// Same as rgba except that alpha comes first. Alpha is also validated first, so an alpha error
    /// is reported before channel errors.
    /// </summary>
    private static object HandleFuncArgb(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length < 4 || arguments.Length > 5)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_argb_expects_4_args.CurrentValue);
        }

        object oA = arguments[0].Evaluate();
        if (oA == null) { return null; }
        object oR = arguments[1].Evaluate();
        if (oR == null) { return null; }
        object oG = arguments[2].Evaluate();
        if (oG == null) { return null; }
        object oB = arguments[3].Evaluate();
        if (oB == null) { return null; }

        int a = RequireAlphaChannel(oA, options);
        int r = RequireColorChannel(oR, FunctionStrings.error_argb_channel_must_be_integer.CurrentValue, FunctionStrings.error_argb_channel_out_of_range.CurrentValue, options);
        int g = RequireColorChannel(oG, FunctionStrings.error_argb_channel_must_be_integer.CurrentValue, FunctionStrings.error_argb_channel_out_of_range.CurrentValue, options);
        int b = RequireColorChannel(oB, FunctionStrings.error_argb_channel_must_be_integer.CurrentValue, FunctionStrings.error_argb_channel_out_of_range.CurrentValue, options);

        long argb = PackArgb(a, r, g, b);
        bool asNumber = ExtractOptionalBoolean(arguments, 4, options, false);
        return FormatColorOutput(argb, asNumber);
    }

    /// <summary>
    /// Accepts only strings and parses them with ImplFromHex, so the shorter #RGB and #ARGB forms
    /// and colour names are rejected here, unlike RequireColor.
    /// </summary>
    private static object HandleFuncFromHex(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length < 1 || arguments.Length > 2)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_fromhex_expects_1_arg.CurrentValue);
        }

        object o = arguments[0].Evaluate();
        if (o == null) { return null; }

        if (o is not string hexStr)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_fromhex_arg_must_be_string.CurrentValue);
        }

        long argb = ImplFromHex(hexStr);
        bool asNumber = ExtractOptionalBoolean(arguments, 1, options, false);
        return FormatColorOutput(argb, asNumber);
    }

    /// <summary>
    /// Converts hex string to color.
    /// </summary>
    /// <param name="hexStr">String in format "#RRGGBB" or "#AARRGGBB".</param>
    internal static long ImplFromHex(string hexStr)
    {
        // Only "#RRGGBB" and "#AARRGGBB" are accepted. A missing '#', any other length, or non-hex
        // digits all raise the same format error.
        hexStr = hexStr.Trim();
        if (!hexStr.StartsWith('#'))
        {
            throw new NCalcEvaluationException(FunctionStrings.error_fromhex_invalid_format.CurrentValue);
        }

        string hex = hexStr[1..];
        // RGB -> ARGB (A=0xFF)
        switch (hex.Length)
        {
            case 6:
            {
                if (!int.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int rgb))
                {
                    throw new NCalcEvaluationException(FunctionStrings.error_fromhex_invalid_format.CurrentValue);
                }

                int r = (rgb >> 16) & 0xFF;
                int g = (rgb >> 8) & 0xFF;
                int b = rgb & 0xFF;
                return PackArgb(0xFF, r, g, b);
            }
            case 8:
            {
                if (!long.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out long argb))
                {
                    throw new NCalcEvaluationException(FunctionStrings.error_fromhex_invalid_format.CurrentValue);
                }

                // The 32-bit mask keeps the parsed value inside 0 to 0xFFFFFFFF, matching the
                // range RequireColor enforces.
                return argb & 0xFFFFFFFF;
            }
            default:
                throw new NCalcEvaluationException(FunctionStrings.error_fromhex_invalid_format.CurrentValue);
        }
    }

    /// <summary>
    /// Accepts the same colour inputs as RequireColor and always returns the string form. Alpha is
    /// written only when it is not 0xFF.
    /// </summary>
    private static object HandleFuncHex(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length != 1)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_hex_expects_1_arg.CurrentValue);
        }

        object o = arguments[0].Evaluate();
        if (o == null) { return null; }

        long v = RequireColor(o, FunctionStrings.error_hex_arg_must_be_integer.CurrentValue, options);
        (int a, int r, int g, int b) = UnpackArgb(v);
        return a == 0xFF
            ? $"#{r:X2}{g:X2}{b:X2}"
            : $"#{a:X2}{r:X2}{g:X2}{b:X2}";
    }

    /// <summary>
    /// Returns a list of hue, saturation and lightness as doubles from RgbToHsl. Alpha is
    /// discarded, so translucent and opaque colours with the same RGB give the same result.
    /// </summary>
    private static object HandleFuncToHsl(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length != 1)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_tohsl_expects_1_arg.CurrentValue);
        }

        object o = arguments[0].Evaluate();
        if (o == null) { return null; }

        long argb = RequireColor(o, FunctionStrings.error_tohsl_arg_must_be_integer.CurrentValue, options);
        (int _, int r, int g, int b) = UnpackArgb(argb);
        (double h, double s, double l) = RgbToHsl(r, g, b);
        return new List<object> { h, s, l };
    }

    /// <summary>
    /// Hue may be any number, because HslToRgb wraps it. Saturation and lightness outside 0 to 1
    /// raise errors here instead of being clamped, and the result is always opaque.
    /// </summary>
    private static object HandleFuncFromHsl(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length < 3 || arguments.Length > 4)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_fromhsl_expects_3_args.CurrentValue);
        }

        object oH = arguments[0].Evaluate();
        if (oH == null) { return null; }
        object oS = arguments[1].Evaluate();
        if (oS == null) { return null; }
        object oL = arguments[2].Evaluate();
        if (oL == null) { return null; }

        double h = RequireColorDouble(oH, FunctionStrings.error_fromhsl_args_must_be_numbers.CurrentValue, options);
        double s = RequireColorDouble(oS, FunctionStrings.error_fromhsl_args_must_be_numbers.CurrentValue, options);
        double l = RequireColorDouble(oL, FunctionStrings.error_fromhsl_args_must_be_numbers.CurrentValue, options);

        if (s < 0 || s > 1)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_fromhsl_s_out_of_range.CurrentValue);
        }
        if (l < 0 || l > 1)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_fromhsl_l_out_of_range.CurrentValue);
        }

        (int r, int g, int b) = HslToRgb(h, s, l);
        long argb = PackArgb(0xFF, r, g, b);
        bool asNumber = ExtractOptionalBoolean(arguments, 3, options, false);
        return FormatColorOutput(argb, asNumber);
    }

    /// <summary>
    /// Returns [h, s, v] as doubles from RgbToHsv, with hue in degrees and s and v in 0 to 1. Alpha
    /// is discarded.
    /// </summary>
    private static object HandleFuncToHsv(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length != 1)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_tohsv_expects_1_arg.CurrentValue);
        }

        object o = arguments[0].Evaluate();
        if (o == null) { return null; }

        long argb = RequireColor(o, FunctionStrings.error_tohsv_arg_must_be_integer.CurrentValue, options);
        (int _, int r, int g, int b) = UnpackArgb(argb);
        (double h, double s, double v) = RgbToHsv(r, g, b);
        return new List<object> { h, s, v };
    }

    /// <summary>
    /// Mirrors fromhsl: hue is wrapped by HsvToRgb, while saturation and value must lie in 0 to 1.
    /// The result is an opaque colour whose output form is chosen by the optional fourth argument.
    /// </summary>
    private static object HandleFuncFromHsv(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length < 3 || arguments.Length > 4)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_fromhsv_expects_3_args.CurrentValue);
        }

        object oH = arguments[0].Evaluate();
        if (oH == null) { return null; }
        object oS = arguments[1].Evaluate();
        if (oS == null) { return null; }
        object oV = arguments[2].Evaluate();
        if (oV == null) { return null; }

        double h = RequireColorDouble(oH, FunctionStrings.error_fromhsv_args_must_be_numbers.CurrentValue, options);
        double s = RequireColorDouble(oS, FunctionStrings.error_fromhsv_args_must_be_numbers.CurrentValue, options);
        double v = RequireColorDouble(oV, FunctionStrings.error_fromhsv_args_must_be_numbers.CurrentValue, options);

        // Range errors are raised before conversion. This keeps a user mistake from being hidden
        // by HsvToRgb's own clamping.
        if (s < 0 || s > 1)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_fromhsv_s_out_of_range.CurrentValue);
        }
        if (v < 0 || v > 1)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_fromhsv_v_out_of_range.CurrentValue);
        }

        (int r, int g, int b) = HsvToRgb(h, s, v);
        long argb = PackArgb(0xFF, r, g, b);
        bool asNumber = ExtractOptionalBoolean(arguments, 3, options, false);
        return FormatColorOutput(argb, asNumber);
    }
}
