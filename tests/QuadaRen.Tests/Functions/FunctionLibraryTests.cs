/*
 * Evaluates the built-in functions through a fresh CalcModel per call, grouped by area: arithmetic
 * and rounding, strings and encodings, epoch dates, statistics, finance, colours and unit
 * conversion. A module initializer fills BuiltInFunctions once before any test runs. Each group
 * checks worked values and at least one bad input that must throw NCalcEvaluationException, or
 * QuadaRenUserError in the case of Error.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using NCalc.Exceptions;
using QuadaRen.Base;
using QuadaRen.Functions;
using Xunit;

namespace QuadaRen.Tests.Functions;

/// <summary>The built-in function library (005) as CalcModel evaluates it.</summary>
public class FunctionLibraryTests
{
    /// <summary>
    /// The program fills the function table once at start (HomeView.PopulateFunctionDescriptions);
    /// the test assembly does the same before any test runs.
    /// </summary>
    [ModuleInitializer]
    internal static void PopulateOnce()
    {
        // Checking for a known entry keeps a repeated call from adding the definitions twice.
        if (!BuiltInFunctions.Definitions.Any(f => f.Name == "Convert"))
            BuiltInFunctions.PopulateDescriptions();
    }

    /// <summary>
    /// A new CalcModel per expression means options set on another model, such as degrees, do not
    /// carry over.
    /// </summary>
    private static object? Calc(string expression) => new CalcModel().CalculateExpression(expression);

    private static decimal Num(string expression) => Convert.ToDecimal(Calc(expression));

    [Fact]
    public void ArithmeticAndTrigonometryInDegrees()
    {
        var model = new CalcModel();
        // Degrees are set on this model only, so Asin(1) is compared with 90 to nine decimal
        // places.
        model.Options.DegreeFormat = AngleFormat.Degrees;
        Assert.Equal(90, Convert.ToDouble(model.CalculateExpression("Asin(1)")), 9);
        // The sign is dropped: the greatest common divisor of -12 and 18 is 6.
        Assert.Equal(6m, Num("GCD(-12; 18)"));
        Assert.Equal(true, Calc("IsPrime(18446744073709551557)"));
        Assert.Equal(false, Calc("IsPrime(170141183460469231731687303715884105729)"));
        // A whole value written with .0 is still tested as an integer.
        Assert.Equal(true, Calc("IsPrime(170141183460469231731687303715884105727.0)"));
        // Non-integer arguments to GCD are rejected.
        Assert.Throws<NCalcEvaluationException>(() => Calc("GCD(1.5; 2)"));
        // Midpoints go to even unless the third argument asks for away from zero; other values round to nearest.
        Assert.Equal(3m, Num("Round(2.7)"));
        Assert.Equal(2m, Num("Round(2.5)"));
        Assert.Equal(3m, Num("Round(2.5; 0; 1)"));
        Assert.Equal(3.14m, Num("Round(3.14159; 2)"));
    }

    [Fact]
    public void Strings()
    {
        Assert.Equal("ABC", Calc("StrUpper(\"abc\")"));
        Assert.Equal("aGk=", Calc("EncodeBase64(\"hi\")"));
        // The round trip checks that a non-ASCII character survives encoding and decoding.
        Assert.Equal("hé", Calc("DecodeBase16(EncodeBase16(\"hé\"))"));
        Assert.Equal("a b&c", Calc("DecodeUrl(EncodeUrl(\"a b&c\"))"));
        Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad", Calc("HashSHA256(\"abc\")"));
        // A string of three hex digits does not decode and throws.
        Assert.Throws<NCalcEvaluationException>(() => Calc("DecodeBase16(\"abc\")"));
        // Error formats its message from the remaining arguments and throws it as a
        // QuadaRenUserError.
        Assert.Equal("bad 5", Assert.Throws<QuadaRenUserError>(() => Calc("Error(\"bad {0}\"; 5)")).Message);
    }

    [Fact]
    public void Dates()
    {
        // Epoch seconds become a UTC DateTime.
        Assert.Equal(new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc), Calc("EpochToDate(946684800)"));
        // EpochMSToDate takes milliseconds: 946684800000 / 1000 gives back 946684800 seconds.
        Assert.Equal(946684800m, Num("DateToEpoch(EpochMSToDate(946684800000))"));
        Assert.Throws<NCalcEvaluationException>(() => Calc("EpochToDate(\"x\")"));
    }

    [Fact]
    public void Statistics()
    {
        // GM(2; 8) is the square root of 16, which is 4. HM over the list (1; 4; 4) is 3 / (1 +
        // 0.25 + 0.25) = 2. Med sorts its values to 1, 2, 3, 4 and averages the middle pair to
        // 2.5.
        Assert.Equal(4m, Num("GM(2; 8)"));
        Assert.Equal(2m, Num("HM((1; 4; 4))"));
        Assert.Equal(2.5m, Num("Med(4; 1; 3; 2)"));
        // A negative value makes the geometric mean throw.
        Assert.Throws<NCalcEvaluationException>(() => Calc("GM(2; -8)"));
    }

    [Fact]
    public void Financial()
    {
        // A payment of -100 per period over 2 periods at 10% grows to 100 * 1.1 + 100 = 210. At a
        // zero rate the next line gives 12 * 100 = 1200.
        Assert.Equal(210m, Num("FV(0.1; 2; -100)"));
        Assert.Equal(1200m, Num("FV(0; 12; -100)"));
        // Discounting 100 and 100 at 10% gives 90.91 + 82.64 = 173.55.
        Assert.Equal(173.55m, Math.Round(Num("DCF(0.1; (100; 100); 1)"), 2));
        // Repaying 100 over 2 periods at 1% costs 50.75 per period, returned as a negative value.
        Assert.Equal(-50.75m, Math.Round(Num("PMT(0.01; 2; 100; 0)"), 2));
        // Zero periods is rejected.
        Assert.Throws<NCalcEvaluationException>(() => Calc("FV(0.1; 0; -100)"));
    }

    [Fact]
    public void Colour()
    {
        Assert.Equal("#FF0000", Calc("RGB(255; 0; 0)"));
        Assert.Equal("#808080", Calc("Lerp(\"black\"; \"white\"; 0.5)"));
        Assert.Equal("#FF0000", Calc("Hex(\"red\")"));
        // A channel above 255 throws.
        Assert.Throws<NCalcEvaluationException>(() => Calc("RGB(300; 0; 0)"));
    }

    [Fact]
    public void Conversion()
    {
        // 3 ft is 1 yd, 1 metre per second is 60 metres per minute, and 1 km per second is 3600 km
        // per hour.
        Assert.Equal(1m, Num("Convert(3; \"ft\"; \"yd\")"));
        Assert.Equal(60m, Num("Convert(1; \"mps\"; \"mpm\")"));
        Assert.Equal(62.1371m, Math.Round(Num("Convert(100; \"kmph\"; \"mph\")"), 4));
        Assert.Equal(3600m, Num("Convert(1; \"kmps\"; \"kmph\")"));
        // Converting through an intermediate unit gives the same result as converting directly.
        Assert.Equal(Num("Convert(Convert(10; \"lhkm\"; \"lkm\"); \"lkm\"; \"lmi\")"), Num("Convert(10; \"lhkm\"; \"lmi\")"));
        // Units may also be written as unit_ identifiers instead of strings.
        Assert.Equal(23.5214583m, Num("Convert(10; unit_lhkm; unit_mpg)"));
        // Units of different quantities cannot be converted and throw.
        Assert.Throws<NCalcEvaluationException>(() => Calc("Convert(1; \"km\"; \"kg\")"));
    }
}
