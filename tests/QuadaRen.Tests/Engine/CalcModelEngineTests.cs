/*
 * Checks CalcModel's evaluation from expression to value: narrowing of whole results, the percent
 * rules, percent and negative values as function arguments, a custom decimal separator and its
 * override, and the position reported for a syntax error. Each test builds its own CalcModel, so
 * options set in one test do not reach another. The async CalculateExpression(bool) evaluates
 * UserExpression, reports success as a bool and fills LastResult or LastError; the string overload
 * returns the value.
 */
using System;
using System.Threading.Tasks;
using NCalc;
using Xunit;
using SeparatorType = NCalc.AdvancedExpressionOptions.SeparatorType;

namespace QuadaRen.Tests.Engine;

/// <summary>The expression engine as CalcModel drives it (options, separators, handlers, user functions).</summary>
public class CalcModelEngineTests
{
    // CalcModel stores a whole result in the smallest integer type that holds it (ReduceNumericType of 002).
    [Fact]
    public async Task WholeResultIsNarrowed()
    {
        // 10 / 4 gives 2.5, and times 2 gives 5. That whole value fits an sbyte, so LastResult
        // holds an sbyte.
        var model = new CalcModel { UserExpression = "10 / 4 * 2" };
        Assert.True(await model.CalculateExpression(false));
        Assert.Equal((sbyte)5, Assert.IsType<sbyte>(model.LastResult));
    }

    [Fact]
    public void PercentRules()
    {
        var model = new CalcModel();
        // A percent after + or - takes that share of the left operand: 200 + 10% is 200 + 20 =
        // 220, and 200 - 10% is 180. After * it acts as 0.1, so 200 * 10% is 20.
        Assert.Equal(220m, Convert.ToDecimal(model.CalculateExpression("200 + 10%")));
        Assert.Equal(180m, Convert.ToDecimal(model.CalculateExpression("200 - 10%")));
        Assert.Equal(20m, Convert.ToDecimal(model.CalculateExpression("200 * 10%")));
        // A percent standing alone is not folded into a number; the result is a Percent that keeps
        // Value 10.
        Assert.Equal(10, Assert.IsType<Percent>(model.CalculateExpression("10%")).Value);
        // With NormalizePercent off, % between two numbers is a remainder, so 7 % 2 gives 1.
        model.SetAdvancedOption(AdvExpressionOptions.NormalizePercent, false);
        Assert.Equal(1, model.CalculateExpression("7 % 2"));
    }

    [Fact]
    public void PercentInArgumentListsAndOddRootOfNegative()
    {
        var model = new CalcModel();
        // A percent argument arrives as its fraction, so 10% and 0.1 give the same net present
        // value.
        Assert.Equal(model.CalculateExpression("NPV(0.1; 100; 100)"), model.CalculateExpression("NPV(10%; 100; 100)"));
        Assert.Equal("#7FFF0000", model.CalculateExpression("RGBA(255; 0; 0; 50%)"));
        Assert.Equal("#7FFF0000", model.CalculateExpression("Alpha(\"red\"; 50%)"));
        // The third root of -8 gives -2 rather than an error.
        Assert.Equal(-2, Convert.ToInt32(model.CalculateExpression("Nroot(-8; 3)")));
    }

    [Fact]
    public void CommaDecimalSeparator()
    {
        var model = new CalcModel();
        // Arguments are split by ';', which leaves ',' free as the decimal mark: 1,5*2 is 3, and
        // Pow(1,5; 2) + 0,25 is 2.25 + 0.25 = 2.5.
        model.Options.DecimalSeparator = SeparatorType.Custom;
        model.Options.CustomDecimalSeparator = ",";
        Assert.Equal(3m, Convert.ToDecimal(model.CalculateExpression("1,5*2")));
        Assert.Equal(2.5m, Convert.ToDecimal(model.CalculateExpression("Pow(1,5; 2) + 0,25")));
        // The Programmer layout's fixed dot wins over the chosen separator.
        model.FixedDotAsDecimalSeparator = true;
        Assert.Equal(3m, Convert.ToDecimal(model.CalculateExpression("1.5*2")));
    }

    [Fact]
    public async Task SyntaxErrorHasPosition()
    {
        var model = new CalcModel { UserExpression = "2 + * 3" };
        Assert.False(await model.CalculateExpression(false));
        // The offset is zero-based, so in "2 + * 3" the stray * is at index 4.
        Assert.Equal(4, model.LastErrorPosition?.Offset);
        Assert.NotEmpty(model.LastError);
    }
}
