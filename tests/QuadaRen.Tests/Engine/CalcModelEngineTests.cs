using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Threading.Tasks;
using NCalc;
using QuadaRen.Functions;
using Xunit;
using SeparatorType = NCalc.AdvancedExpressionOptions.SeparatorType;

namespace QuadaRen.Tests.Engine;

/// <summary>The expression engine as CalcModel drives it (options, separators, handlers, user functions).</summary>
public class CalcModelEngineTests
{
    [Fact]
    public void PrecedenceAndResultTypes()
    {
        var model = new CalcModel();
        Assert.Equal(14, Assert.IsType<int>(model.CalculateExpression("2 + 3 * 4")));
        Assert.Equal(20, Assert.IsType<int>(model.CalculateExpression("(2 + 3) * 4")));
        Assert.Equal(512, Assert.IsType<int>(model.CalculateExpression("2 ^ 3 ^ 2")));
        Assert.Equal(-4, Assert.IsType<int>(model.CalculateExpression("-2 ^ 2")));
        Assert.Equal(2.5m, Assert.IsType<decimal>(model.CalculateExpression("10 / 4")));
        Assert.Equal(3, Assert.IsType<int>(model.CalculateExpression("7 div 2")));
        Assert.Equal(BigInteger.Parse("9223372036854775808"), Assert.IsType<BigInteger>(model.CalculateExpression("9223372036854775807 + 1")));
        Assert.Equal(true, model.CalculateExpression("1 < 2 and not (2 > 3)"));
        Assert.Equal(3m, Assert.IsType<decimal>(model.CalculateExpression("Abs(-1.5) * 2")));
    }

    [Fact]
    public void PercentRules()
    {
        var model = new CalcModel();
        Assert.Equal(220m, Convert.ToDecimal(model.CalculateExpression("200 + 10%")));
        Assert.Equal(180m, Convert.ToDecimal(model.CalculateExpression("200 - 10%")));
        Assert.Equal(20m, Convert.ToDecimal(model.CalculateExpression("200 * 10%")));
        Assert.Equal(10, Assert.IsType<Percent>(model.CalculateExpression("10%")).Value);
        model.SetAdvancedOption(AdvExpressionOptions.NormalizePercent, false);
        Assert.Equal(1, model.CalculateExpression("7 % 2"));
    }

    [Fact]
    public void PercentInArgumentListsAndOddRootOfNegative()
    {
        var model = new CalcModel();
        Assert.Equal(model.CalculateExpression("NPV(0.1; 100; 100)"), model.CalculateExpression("NPV(10%; 100; 100)"));
        Assert.Equal("#7FFF0000", model.CalculateExpression("RGBA(255; 0; 0; 50%)"));
        Assert.Equal("#7FFF0000", model.CalculateExpression("Alpha(\"red\"; 50%)"));
        Assert.Equal(-2, Convert.ToInt32(model.CalculateExpression("Nroot(-8; 3)")));
    }

    [Fact]
    public void CommaDecimalSeparator()
    {
        var model = new CalcModel();
        model.Options.DecimalSeparator = SeparatorType.Custom;
        model.Options.CustomDecimalSeparator = ",";
        Assert.Equal(3m, Convert.ToDecimal(model.CalculateExpression("1,5*2")));
        Assert.Equal(2.5m, Convert.ToDecimal(model.CalculateExpression("Pow(1,5; 2) + 0,25")));
    }

    [Fact]
    public void DateArithmetic()
    {
        var model = new CalcModel();
        Assert.Equal(TimeSpan.FromDays(30), model.CalculateExpression("#2024-01-31# - #2024-01-01#"));
        Assert.Equal(new DateTime(2024, 2, 1, 12, 0, 0), model.CalculateExpression("#2024-01-31 10:00:00# + #1.02:00:00#"));
    }

    [Fact]
    public async Task AssignmentReachesMemory()
    {
        var model = new CalcModel { UserExpression = "x := 6 * 7" };
        Assert.True(await model.CalculateExpression(false));
        Assert.Equal(42, Convert.ToInt32(model.GetVariable("x")));
        model.UserExpression = "x + 1";
        Assert.True(await model.CalculateExpression(false));
        Assert.Equal(43, Convert.ToInt32(model.LastResult));
    }

    [Fact]
    public async Task SyntaxErrorHasPosition()
    {
        var model = new CalcModel { UserExpression = "2 + * 3" };
        Assert.False(await model.CalculateExpression(false));
        Assert.Equal(4, model.LastErrorPosition?.Offset);
        Assert.NotEmpty(model.LastError);
    }

    [Fact]
    public async Task FunctionFileWithDefaultParameter()
    {
        string path = Path.Combine(Path.GetTempPath(), $"quadaren-{Guid.NewGuid():N}.abcf");
        await File.WriteAllTextAsync(path, "/// <summary>Area of a rectangle.</summary>\nArea(w; h := 10) := w * h\n");
        var list = new List<FunctionItem>();
        try
        {
            Assert.True(await CustomFunctionLoader.Instance!.LoadFunctionsAsync(path, list));
            var item = Assert.IsType<CustomFunctionItem>(Assert.Single(list));
            Assert.Equal(1, item.OptionalParamCount);
            BuiltInFunctions.Definitions.Add(item);
            var model = new CalcModel();
            Assert.Equal(30, Convert.ToInt32(model.CalculateExpression("Area(3)")));
            Assert.Equal(6, Convert.ToInt32(model.CalculateExpression("area(3; 2)")));
        }
        finally
        {
            foreach (var item in list)
                BuiltInFunctions.Definitions.Remove(item);
            File.Delete(path);
        }
    }
}
