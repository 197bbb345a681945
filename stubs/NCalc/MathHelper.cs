// Stand-in for the NCalc expression-engine fork QuadaRen was written against (no registry serves it); written for QuadaRen.
// Arithmetic on boxed numbers of every type with promotion (long -> BigInteger, decimal -> BigDecimal), comparisons,
// predicates, conversions and the mathematical functions the function library calls.
#nullable enable
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Numerics;
using ExtendedNumerics;
using NCalc.Exceptions;

namespace NCalc.Helpers
{
    public struct MathHelperOptions
    {
        public MathHelperOptions(CultureInfo cultureInfo, NCalc.ExpressionOptions options) { CultureInfo = cultureInfo; AllOptions = options; }
        public CultureInfo CultureInfo { get; }
        public NCalc.ExpressionOptions AllOptions { get; }
        internal bool DecimalDefault => AllOptions.HasFlag(NCalc.ExpressionOptions.DecimalAsDefault);
    }

    public struct ComparisonOptions
    {
        /// <summary>
        /// The ExpressionOptions argument is ignored here, so flags such as
        /// CaseInsensitiveStringComparer do not change how strings compare in this stub, whereas
        /// NCalc applies that flag to string comparison.
        /// </summary>
        public ComparisonOptions(CultureInfo cultureInfo, NCalc.ExpressionOptions options) { Culture = cultureInfo; }
        internal CultureInfo? Culture { get; }
    }

    public enum ComparisonType { Equal, Greater, GreaterOrEqual, Lesser, LesserOrEqual, NotEqual }

    public static class EvaluationHelper
    {
        /// <summary>Three-way comparison across numeric types, strings, dates and other comparable values: -1, 0 or 1.</summary>
        public static int Compare(object? a, object? b, ComparisonOptions comparisonOptions, MathHelperOptions options)
            => MathHelper.CompareValues(a, b, comparisonOptions.Culture ?? options.CultureInfo);

        public static bool Compare(object? a, object? b, ComparisonType type, ComparisonOptions comparisonOptions, MathHelperOptions options)
        {
            if (type is ComparisonType.Equal or ComparisonType.NotEqual)
                return MathHelper.ValuesEqual(a, b, comparisonOptions.Culture ?? options.CultureInfo) == (type == ComparisonType.Equal);
            int c = Compare(a, b, comparisonOptions, options);
            return type switch { ComparisonType.Greater => c > 0, ComparisonType.GreaterOrEqual => c >= 0, ComparisonType.Lesser => c < 0, _ => c <= 0 };
        }
    }

    /// <summary>Orders and equates boxed values with the engine's own comparison (1 == 1.0m).</summary>
    public class BoxedNumberComparer : IComparer<object?>, IEqualityComparer<object?>
    {
        readonly ComparisonOptions _comparison;
        readonly MathHelperOptions _options;
        public BoxedNumberComparer(ComparisonOptions comparisonOptions, MathHelperOptions options) { _comparison = comparisonOptions; _options = options; }
        public int Compare(object? x, object? y) => EvaluationHelper.Compare(x, y, _comparison, _options);
        public new bool Equals(object? x, object? y) => MathHelper.ValuesEqual(x, y, _options.CultureInfo);
        public int GetHashCode(object? obj) => obj == null ? 0 : MathHelper.IsBoxedNumberOrBigNumber(obj) ? MathHelper.ConvertToDouble(obj, _options).GetHashCode() : obj.GetHashCode();
    }

    public static class MathHelper
    {
        internal enum Kind { None, Long, BigInt, Dec, Dbl, BigDec }

        internal static Kind KindOf(object? v) => v switch
        {
            sbyte or byte or short or ushort or int or uint or long => Kind.Long,
            ulong u => u <= long.MaxValue ? Kind.Long : Kind.BigInt,
            BigInteger => Kind.BigInt,
            decimal => Kind.Dec,
            double or float => Kind.Dbl,
            BigDecimal => Kind.BigDec,
            _ => Kind.None,
        };

        static long L(object v) => Convert.ToInt64(v, CultureInfo.InvariantCulture);
        static BigInteger BI(object v) => v switch { BigInteger b => b, ulong u => u, BigDecimal d => d.WholeValue, _ => L(v) };
        static decimal M(object v) => v switch { BigInteger b => (decimal)b, BigDecimal d => (decimal)d, _ => Convert.ToDecimal(v, CultureInfo.InvariantCulture) };
        static double D(object v) => v switch { BigInteger b => (double)b, BigDecimal d => (double)d, _ => Convert.ToDouble(v, CultureInfo.InvariantCulture) };
        static BigDecimal BD(object v) => v switch
        {
            BigDecimal d => d, BigInteger b => b, decimal m => m, double d => d, float f => (double)f, ulong u => u, _ => L(v),
        };

        static object Int(BigInteger v) => Parser.NarrowInteger(v);
        static object Int(long v) => v >= int.MinValue && v <= int.MaxValue ? (int)v : (object)v;

        static Kind Common(Kind a, Kind b)
        {
            if (a == Kind.Dbl || b == Kind.Dbl) return Kind.Dbl;
            if (a == Kind.BigDec || b == Kind.BigDec) return Kind.BigDec;
            if (a == Kind.Dec || b == Kind.Dec) return a == Kind.BigInt || b == Kind.BigInt ? Kind.BigDec : Kind.Dec;
            return a == Kind.BigInt || b == Kind.BigInt ? Kind.BigInt : Kind.Long;
        }

        static object? Central(object? v) => v is double or float && double.IsFinite(D(v!)) && Math.Abs(D(v!)) < 7.9e28 ? (decimal)D(v!) : v;

        /// <summary>Binary arithmetic: op is one of + - * / % (modulo) d (integer division). Null when an operand is not a number.</summary>
        internal static object? Arith(char op, object? a, object? b, bool central, MathHelperOptions o)
        {
            if (central) { a = Central(a); b = Central(b); }
            Kind ka = KindOf(a), kb = KindOf(b);
            if (ka == Kind.None || kb == Kind.None) return null;
            var k = Common(ka, kb);
            if (op == 'd')
            {
                if (k is Kind.Long or Kind.BigInt) { var y = BI(b!); if (y.IsZero) throw new DivideByZeroException(); return Int(BigInteger.Divide(BI(a!), y)); }
                return Truncate(Arith('/', a, b, central, o), o);
            }
            switch (k)
            {
                case Kind.Long:
                    {
                        long x = L(a!), y = L(b!);
                        try
                        {
                            checked
                            {
                                switch (op)
                                {
                                    case '+': return Int(x + y);
                                    case '-': return Int(x - y);
                                    case '*': return Int(x * y);
                                    case '%': if (y == 0) throw new DivideByZeroException(); return Int(x % y);
                                    case '/':
                                        if (y == 0) throw new DivideByZeroException();
                                        if (x % y == 0) return Int(x / y);
                                        return o.DecimalDefault ? Arith('/', (decimal)x, y, false, o) : (double)x / y;
                                }
                            }
                        }
                        catch (OverflowException) { }
                        return Arith(op, (BigInteger)x, y, false, o);
                    }
                case Kind.BigInt:
                    {
                        BigInteger x = BI(a!), y = BI(b!);
                        switch (op)
                        {
                            case '+': return Int(x + y);
                            case '-': return Int(x - y);
                            case '*': return Int(x * y);
                            case '%': if (y.IsZero) throw new DivideByZeroException(); return Int(x % y);
                            default:
                                if (y.IsZero) throw new DivideByZeroException();
                                var q = BigInteger.DivRem(x, y, out var r);
                                if (r.IsZero) return Int(q);
                                return o.DecimalDefault ? Arith('/', (BigDecimal)x, (BigDecimal)y, false, o) : (double)x / (double)y;
                        }
                    }
                case Kind.Dec:
                    {
                        decimal x = M(a!), y = M(b!);
                        try
                        {
                            return (op switch { '+' => x + y, '-' => x - y, '*' => x * y, '%' => x % y, _ => x / y }) / 1.0000000000000000000000000000m;
                        }
                        catch (OverflowException) { return Arith(op, (BigDecimal)x, (BigDecimal)y, false, o); }
                    }
                case Kind.Dbl:
                    {
                        double x = D(a!), y = D(b!);
                        return op switch { '+' => x + y, '-' => x - y, '*' => x * y, '%' => x % y, _ => x / y };
                    }
                default:
                    {
                        BigDecimal x = BD(a!), y = BD(b!);
                        if (op is '/' or '%' && y.IsZero()) throw new DivideByZeroException();
                        return op switch { '+' => x + y, '-' => x - y, '*' => x * y, '%' => BigDecimal.Mod(x, y), _ => BigDecimal.Divide(x, y, 60) };
                    }
            }
        }

        public static object? Add(object? a, object? b, bool centralDecimal = false, MathHelperOptions options = default) => Arith('+', a, b, centralDecimal, options);
        public static object? Subtract(object? a, object? b, bool centralDecimal = false, MathHelperOptions options = default) => Arith('-', a, b, centralDecimal, options);
        public static object? Multiply(object? a, object? b, bool centralDecimal = false, MathHelperOptions options = default) => Arith('*', a, b, centralDecimal, options);
        public static object? Divide(object? a, object? b, bool centralDecimal = false, MathHelperOptions options = default) => Arith('/', a, b, centralDecimal, options);

        public static object? Pow(object? a, object? b, bool centralDecimal = false, MathHelperOptions options = default)
        {
            if (centralDecimal) { a = Central(a); b = Central(b); }
            Kind ka = KindOf(a), kb = KindOf(b);
            if (ka == Kind.None || kb == Kind.None) return null;
            if (kb is Kind.Long or Kind.BigInt && ka != Kind.Dbl && BigInteger.Abs(BI(b!)) <= 100000)
            {
                int n = (int)BI(b!);
                object? p = ka is Kind.Long or Kind.BigInt ? Int(BigInteger.Pow(BI(a!), Math.Abs(n))) : ReduceBig(BigDecimal.Pow(BD(a!), Math.Abs(n)), ka);
                return n >= 0 ? p : Arith('/', ka == Kind.BigDec ? BigDecimal.One : options.DecimalDefault ? (object)1m : 1.0, p, false, options);
            }
            double r = Math.Pow(D(a!), D(b!));
            return options.DecimalDefault && ka != Kind.Dbl && kb != Kind.Dbl ? ToDecimalIfPossible(r) : r;
        }

        static object ReduceBig(BigDecimal v, Kind k) => k == Kind.Dec && v <= decimal.MaxValue && v >= decimal.MinValue && v.DecimalPlaces <= 28 ? (decimal)v : (object)v;
        static object ToDecimalIfPossible(double r) => double.IsFinite(r) && Math.Abs(r) < 7.9e28
            ? decimal.Parse(r.ToString("R", CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture) : (object)r;

        public static object? MultiplyPercent(object? value, object? percent, MathHelperOptions options)
            => Arith('/', Arith('*', value, percent, false, options), 100, false, options);

        internal static object? Negate(object? a) => KindOf(a) switch
        {
            Kind.Long => L(a!) == long.MinValue ? -(BigInteger)L(a!) : Int(-L(a!)),
            Kind.BigInt => Int(-BI(a!)),
            Kind.Dec => -(decimal)a!,
            Kind.Dbl => -D(a!),
            Kind.BigDec => -(BigDecimal)a!,
            _ => null,
        };

        /// <summary>Bitwise and shift operators on integers: &amp; | x(or) &lt; (shift left) &gt; (shift right).</summary>
        internal static object? Bitwise(char op, object? a, object? b)
        {
            if (KindOf(a) is not (Kind.Long or Kind.BigInt) || KindOf(b) is not (Kind.Long or Kind.BigInt)) return null;
            BigInteger x = BI(a!), y = BI(b!);
            return Int(op switch { '&' => x & y, '|' => x | y, 'x' => x ^ y, '<' => x << (int)y, _ => x >> (int)y });
        }

        internal static object? BitNot(object? a) => KindOf(a) is Kind.Long or Kind.BigInt ? Int(~BI(a!)) : null;

        // ---- comparison ----

        internal static int CompareValues(object? a, object? b, CultureInfo culture)
        {
            if (a is Percent pa && b is Percent pb) { a = pa.Value; b = pb.Value; }
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            Kind ka = KindOf(a), kb = KindOf(b);
            if (ka != Kind.None && kb != Kind.None)
            {
                int c = Common(ka, kb) switch
                {
                    Kind.Long => L(a).CompareTo(L(b)),
                    Kind.BigInt => BI(a).CompareTo(BI(b)),
                    Kind.Dec => M(a).CompareTo(M(b)),
                    Kind.Dbl => D(a).CompareTo(D(b)),
                    _ => BD(a).CompareTo(BD(b)),
                };
                return Math.Sign(c);
            }
            if (a is string or char && b is string or char) return Math.Sign(string.Compare(a.ToString(), b.ToString(), culture, CompareOptions.None));
            if (a.GetType() == b.GetType() && a is IComparable ca) return Math.Sign(ca.CompareTo(b));
            throw new NCalcEvaluationException($"Cannot compare values of type {a.GetType().Name} and {b.GetType().Name}");
        }

        internal static bool ValuesEqual(object? a, object? b, CultureInfo culture)
        {
            if (a == null || b == null) return a == null && b == null;
            if (KindOf(a) != Kind.None && KindOf(b) != Kind.None || a is string or char && b is string or char || a is Percent && b is Percent
                || a.GetType() == b.GetType() && a is IComparable)
                return CompareValues(a, b, culture) == 0;
            if (a is ComplexNumber c1 && b is ComplexNumber c2) return c1.Real == c2.Real && c1.Imaginary == c2.Imaginary;
            return a.Equals(b);
        }

        // ---- reduction and conversion ----

        public static object? ReduceNumericType(object? value)
        {
            switch (value)
            {
                case BigDecimal bd:
                    if (bd.DecimalPlaces == 0 || bd.GetFractionalPart().IsZero()) return NarrowToSmallestType(bd.WholeValue);
                    if (bd <= decimal.MaxValue && bd >= decimal.MinValue) return (decimal)bd;
                    return bd <= double.MaxValue && bd >= double.MinValue ? (double)bd : (object)bd;
                case float f:
                    return f != MathF.Truncate(f) || float.IsInfinity(f) || Math.Abs(f) > long.MaxValue ? (object)f : NarrowToSmallestType((long)f);
                case double d:
                    if (d != Math.Truncate(d) || double.IsInfinity(d) || Math.Abs(d) > long.MaxValue)
                        return d != Math.Truncate(d) && (float)d == d ? (float)d : (object)d;
                    return NarrowToSmallestType((long)d);
                case decimal m:
                    return m != decimal.Truncate(m) || Math.Abs(m) > long.MaxValue ? (object)m : NarrowToSmallestType((long)m);
                case BigInteger b:
                    return NarrowToSmallestType(b);
                default:
                    return KindOf(value) == Kind.Long || value is ulong ? NarrowToSmallestType(BI(value!)) : value;
            }
        }

        static object NarrowToSmallestType(BigInteger v)
        {
            if (v.Sign < 0)
                return v >= sbyte.MinValue ? (sbyte)v : v >= short.MinValue ? (short)v : v >= int.MinValue ? (int)v : v >= long.MinValue ? (object)(long)v : v;
            return v <= sbyte.MaxValue ? (sbyte)v : v <= byte.MaxValue ? (byte)v : v <= short.MaxValue ? (short)v : v <= ushort.MaxValue ? (ushort)v
                : v <= int.MaxValue ? (int)v : v <= uint.MaxValue ? (uint)v : v <= long.MaxValue ? (long)v : v <= ulong.MaxValue ? (object)(ulong)v : v;
        }

        public static object? ReduceNumericType(object? value, object? unknown) => ReduceNumericType(value);
        public static object? ReduceNumericType(object? value, object? unknown, MathHelperOptions options) => ReduceNumericType(value);
        public static object? ReduceBigDecimal(BigDecimal value, object? unknown, bool unknownFlag, MathHelperOptions options) => ReduceNumericType(value);


        static object Num(object? value, string target) => value switch
        {
            null => throw new NCalcEvaluationException($"A number was expected for {target}, but the value is null"),
            bool b => b ? 1 : 0,
            char c => (int)c,
            Percent p => Num(p.Value, target),
            string s => decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var m) ? m : throw new NCalcEvaluationException($"'{s}' is not a number"),
            _ when KindOf(value) != Kind.None => value,
            _ => throw new NCalcEvaluationException($"A number was expected for {target}, but the value is {value.GetType().Name}"),
        };

        public static int ConvertToInt(object? value, MathHelperOptions options) { var v = Num(value, "an integer"); return KindOf(v) is Kind.Long or Kind.BigInt ? (int)BI(v) : (int)D(v); }
        public static long ConvertToLong(object? value, MathHelperOptions options) { var v = Num(value, "an integer"); return KindOf(v) is Kind.Long or Kind.BigInt ? (long)BI(v) : (long)D(v); }
        public static double ConvertToDouble(object? value, MathHelperOptions options) => D(Num(value, "a number"));
        public static BigDecimal ConvertToBigDecimal(object value) => BD(Num(value, "a number"));

        // ---- predicates ----

        public static bool IsBoxedNumber(object? value) => value is sbyte or byte or short or ushort or int or uint or long or ulong or float or double or decimal;
        public static bool IsBoxedNumberOrBigNumber(object? value) => IsBoxedNumber(value) || value is BigInteger or BigDecimal;
        public static bool IsBoxedIntegerNumber(object? value) => value is sbyte or byte or short or ushort or int or uint or long or ulong;
        public static bool IsBoxedIntegerNumberOrBigNumber(object? value) => IsBoxedIntegerNumber(value) || value is BigInteger || value is BigDecimal bd && bd.GetFractionalPart().IsZero();
        public static bool IsBoxedFloatingNumber(object? value) => value is float or double or decimal;
        public static bool IsBoxedFloatingNumberOrBigNumber(object? value) => IsBoxedFloatingNumber(value) || value is BigDecimal;
        static int? SignOf(object? value) => KindOf(value) switch
        {
            Kind.None => null, Kind.Dbl => double.IsNaN(D(value!)) ? 0 : Math.Sign(D(value!)), Kind.Dec => Math.Sign((decimal)value!),
            Kind.BigDec => ((BigDecimal)value!).Sign, _ => BI(value!).Sign,
        };
        public static bool? IsBoxedPositiveNumber(object? value) => SignOf(value) is int s ? s > 0 : null;
        public static bool? IsBoxedNegativeNumber(object? value) => SignOf(value) is int s ? s < 0 : null;
        public static bool? IsBoxedNumberZero(object? value) => SignOf(value) is int s ? s == 0 : null;
        public static bool? IsBoxedNumberOne(object? value) => KindOf(value) == Kind.None ? null : CompareValues(value, 1, CultureInfo.InvariantCulture) == 0;

        static BigInteger? WholeOf(object? value) => KindOf(value) switch
        {
            Kind.Long or Kind.BigInt => BI(value!),
            Kind.BigDec when ((BigDecimal)value!).GetFractionalPart().IsZero() => ((BigDecimal)value!).WholeValue,
            _ => null,
        };
        public static long? GetBoxedIntegerNumberAsLong(object? value) => WholeOf(value) is BigInteger b && b >= long.MinValue && b <= long.MaxValue ? (long)b : null;
        public static ulong? GetBoxedIntegerNumberAsULong(object? value) => WholeOf(value) is BigInteger b && b >= 0 && b <= ulong.MaxValue ? (ulong)b : null;
        public static double? GetBoxedNumberAsDouble(object? value) => KindOf(value) == Kind.None ? null : D(value!);

        // ---- functions ----

        public static object? Abs(object? a, MathHelperOptions options) => SignOf(a) < 0 ? Negate(a) : KindOf(a) == Kind.None ? null : a;

        public static object? Sqrt(object? a, MathHelperOptions options)
        {
            var k = KindOf(a);
            if (k == Kind.None) return null;
            if (SignOf(a) < 0) return double.NaN;
            if (k == Kind.BigDec || k == Kind.BigInt && BI(a!) > (BigInteger)7.9e28m) return BigDecimal.SquareRoot(BD(a!), 40);
            if (k == Kind.Dec || k != Kind.Dbl && options.DecimalDefault)
            {
                decimal m = M(a!), x = (decimal)Math.Sqrt((double)m);
                for (int i = 0; i < 4 && x != 0; i++) x = (x + m / x) / 2;
                return x;
            }
            return Math.Sqrt(D(a!));
        }

        static object? Dbl(object? a, MathHelperOptions options, Func<double, double> f)
        {
            var k = KindOf(a);
            if (k == Kind.None) return null;
            double r = f(D(a!));
            return k != Kind.Dbl && options.DecimalDefault && r == Math.Round(r, 12) ? ToDecimalIfPossible(r) : r;
        }

        public static object? Cbrt(object? a, MathHelperOptions options) => Dbl(a, options, x => Math.Round(Math.Cbrt(x)) is var n && n * n * n == x ? n : Math.Cbrt(x));
        public static object? Ln(object? a, MathHelperOptions options) => KindOf(a) == Kind.None ? null : Math.Log(D(a!));

        public static object? Truncate(object? a, MathHelperOptions options) => KindOf(a) switch
        {
            Kind.Long or Kind.BigInt => a,
            Kind.Dec => decimal.Truncate((decimal)a!),
            Kind.Dbl => Math.Truncate(D(a!)),
            Kind.BigDec => new BigDecimal(((BigDecimal)a!).WholeValue),
            _ => null,
        };

        public static object? Factorial(object? a, int step, MathHelperOptions options)
        {
            if (WholeOf(a) is not BigInteger n || n < 0 || n > 100000 || step < 1) return null;
            BigInteger r = 1;
            for (BigInteger i = n; i > 1; i -= step) r *= i;
            return Int(r);
        }

        public static object? Round(object? a, object? digits, MidpointRounding rounding, MathHelperOptions options)
        {
            int n = digits == null ? 0 : ConvertToInt(digits, options);
            switch (KindOf(a))
            {
                case Kind.Long: case Kind.BigInt: return a;
                case Kind.Dec: return Math.Round((decimal)a!, Math.Clamp(n, 0, 28), rounding);
                case Kind.Dbl: return Math.Round(D(a!), Math.Clamp(n, 0, 15), rounding);
                case Kind.BigDec:
                    var bd = (BigDecimal)a!;
                    return bd <= decimal.MaxValue && bd >= decimal.MinValue ? Math.Round((decimal)bd, Math.Clamp(n, 0, 28), rounding) : BigDecimal.Round(bd, n);
                default: return null;
            }
        }

        // Trigonometric results are rounded to 15 significant digits, so cos(60°) gives 0.5 and sin(π) gives 0.
        static double Clean(double r) => double.IsFinite(r) && Math.Abs(r) < 1e-15 ? 0 : double.IsFinite(r) ? double.Parse(r.ToString("G15", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) : r;
        static object? Trig(object? a, Func<double, double> f) => KindOf(a) == Kind.None ? null : Clean(f(D(a!)));
        static double? Inverse(object? a, Func<double, double> f) => KindOf(a) == Kind.None ? null : f(D(a!));

        public static double? Acos(object? a, MathHelperOptions options) => Inverse(a, Math.Acos);
        public static double? Asin(object? a, MathHelperOptions options) => Inverse(a, Math.Asin);
        public static double? Atan(object? a, MathHelperOptions options) => Inverse(a, Math.Atan);
        public static double? Arccot(object? a, MathHelperOptions options) => Inverse(a, x => x == 0 ? Math.PI / 2 : Math.Atan(1 / x));
        public static double? Arccsc(object? a, MathHelperOptions options) => Inverse(a, x => Math.Asin(1 / x));
        public static double? Arcsec(object? a, MathHelperOptions options) => Inverse(a, x => Math.Acos(1 / x));
        public static object? Sin(object? a, MathHelperOptions options) => Trig(a, Math.Sin);
        public static object? Cos(object? a, MathHelperOptions options) => Trig(a, Math.Cos);
        public static object? Tan(object? a, MathHelperOptions options) => Trig(a, Math.Tan);
        public static object? Cot(object? a, MathHelperOptions options) => Trig(a, x => 1 / Math.Tan(x));
        public static object? Sec(object? a, MathHelperOptions options) => Trig(a, x => 1 / Math.Cos(x));
        public static object? Csc(object? a, MathHelperOptions options) => Trig(a, x => 1 / Math.Sin(x));
        public static object? Sinh(object? a, MathHelperOptions options) => Trig(a, Math.Sinh);
        public static object? Cosh(object? a, MathHelperOptions options) => Trig(a, Math.Cosh);
        public static object? Tanh(object? a, MathHelperOptions options) => Trig(a, Math.Tanh);
        public static object? Coth(object? a, MathHelperOptions options) => Trig(a, x => 1 / Math.Tanh(x));
        public static object? Sech(object? a, MathHelperOptions options) => Trig(a, x => 1 / Math.Cosh(x));
        public static object? Csch(object? a, MathHelperOptions options) => Trig(a, x => 1 / Math.Sinh(x));
    }
}
