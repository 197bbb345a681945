/*
 * Registers descriptions of scientific and statistical functions, then defines some of their
 * handlers and color-math helpers. Each description is a FunctionItem that ties a display name, an
 * optional alias, a handler delegate, localized category and description parts, and a parameter
 * list, and is appended to the caller's observable collection. The handlers receive unevaluated
 * Expression arguments, evaluate them themselves, and report misuse by throwing
 * NCalcEvaluationException with a localized message. Numeric work goes through the MathHelper
 * alias Arithmetic, and results are reduced with the caller's MathHelperOptions. The color helpers
 * pack and unpack ARGB integers, convert between sRGB and linear light, and convert between RGB
 * and HSL.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;
using QuadaRen.Translations;
using ExtendedNumerics;
using NCalc;
using NCalc.Domain;
using NCalc.Exceptions;
using NCalc.Helpers;
using NCalc.Visitors;
using Arithmetic = NCalc.Helpers.MathHelper;

namespace QuadaRen.Functions;

public partial class BuiltInFunctions
{
    /// <summary>
    /// Populates <paramref name="descriptions"/> with scientific function descriptions.
    /// </summary>
    public static void PopulateScientificDescriptions(
        ObservableCollection<FunctionItem> descriptions
    )
    {
        // The nPr entry lists a parameter named "result" ahead of its inputs n and r, and nCr,
        // Corr, Cov, Med and Mode use the same layout; the handler is bound as a delegate, so
        // renaming HandleFuncNPr must keep this reference in step.
        descriptions.Add(
            new FunctionItem
            {
                Name = "nPr",
                HandlerFunction = HandleFuncNPr,
                CategoriesParts =
                [
                    FunctionStrings.category_scientific,
                ],
                Parameters =
                [
                    new FunctionParameterItem
                    {
                        Name = "result",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_npr_result,
                        ],
                    },
                    new FunctionParameterItem
                    {
                        Name = "n",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_npr_n,
                        ],
                    },
                    new FunctionParameterItem
                    {
                        Name = "r",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_npr_r,
                        ],
                    },
                ],
                DescriptionParts =
                [
                    FunctionStrings.description_npr,
                ],
            }
        );
        // nCr mirrors nPr in its categories and parameter names but uses its own ncr resource
        // strings, so the two stay separately localizable.
        descriptions.Add(
            new FunctionItem
            {
                Name = "nCr",
                HandlerFunction = HandleFuncNCr,
                CategoriesParts =
                [
                    FunctionStrings.category_scientific,
                ],
                Parameters =
                [
                    new FunctionParameterItem
                    {
                        Name = "result",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_ncr_result,
                        ],
                    },
                    new FunctionParameterItem
                    {
                        Name = "n",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_ncr_n,
                        ],
                    },
                    new FunctionParameterItem
                    {
                        Name = "r",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_ncr_r,
                        ],
                    },
                ],
                DescriptionParts =
                [
                    FunctionStrings.description_ncr,
                ],
            }
        );
    }

    /// <summary>
    /// Populates <paramref name="descriptions"/> with statistical functions function descriptions.
    /// </summary>
    /// <param name="descriptions">An ObservableCollection of FunctionDescriptors.</param>
    public static void PopulateStatisticalDescriptions(
        ObservableCollection<FunctionItem> descriptions
    )
    {
        // Avg is listed under the scientific, financial and statistics categories at once, so it
        // shows up in each of those category views.
        descriptions.Add(
            new FunctionItem
            {
                Name = "Avg",
                HandlerFunction = HandleFuncAVG,
                CategoriesParts =
                [
                    FunctionStrings.category_scientific,
                    FunctionStrings.category_financial,
                    FunctionStrings.category_stat,
                ],
                Parameters =
                [
                    new FunctionParameterItem
                    {
                        // The single parameter named "..." stands for any number of values, which
                        // matches HandleFuncAVG accepting one or more arguments or one list.
                        Name = "...",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_avg_value,
                        ],
                    },
                ],
                DescriptionParts =
                [
                    FunctionStrings.description_avg,
                ],
            }
        );
        // Count has the alias "Length", so either name should reach HandleFuncCount.
        descriptions.Add(
            new FunctionItem
            {
                Name = "Count",
                Alias = "Length",
                HandlerFunction = HandleFuncCount,
                CategoriesParts =
                [
                    FunctionStrings.category_general,
                    FunctionStrings.category_stat,
                ],
                Parameters =
                [
                    new FunctionParameterItem
                    {
                        Name = "...",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_count_value,
                        ],
                    },
                ],
                DescriptionParts =
                [
                    FunctionStrings.description_count,
                ],
            }
        );
        // Corr has the alias "Pearson" and takes x and y after the "result" entry.
        descriptions.Add(
            new FunctionItem
            {
                Name = "Corr",
                Alias = "Pearson", // https://en.wikipedia.org/wiki/Pearson_correlation_coefficient
                HandlerFunction = HandleFuncCorr,
                CategoriesParts =
                [
                    FunctionStrings.category_stat,
                ],
                Parameters =
                [
                    new FunctionParameterItem
                    {
                        Name = "result",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_corr_result,
                        ],
                    },
                    new FunctionParameterItem
                    {
                        Name = "x",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_corr_x,
                        ],
                    },
                    new FunctionParameterItem
                    {
                        Name = "y",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_corr_y,
                        ],
                    },
                ],
                DescriptionParts =
                [
                    FunctionStrings.description_corr,
                ],
            }
        );
        // Cov adds a fourth, optional "type" parameter with default 0, the same optional shape
        // that Std and Var use.
        descriptions.Add(
            new FunctionItem
            {
                Name = "Cov",
                Alias = "Covar", // https://en.wikipedia.org/wiki/Covariance
                HandlerFunction = HandleFuncCov,
                CategoriesParts =
                [
                    FunctionStrings.category_stat,
                ],
                Parameters =
                [
                    new FunctionParameterItem
                    {
                        Name = "result",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_cov_result,
                        ],
                    },
                    new FunctionParameterItem
                    {
                        Name = "x",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_cov_x,
                        ],
                    },
                    new FunctionParameterItem
                    {
                        Name = "y",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_cov_y,
                        ],
                    },
                    new FunctionParameterItem
                    {
                        Name = "type",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_cov_type,
                        ],
                        Optional = true,
                        DefaultValue = 0,
                    },
                ],
                DescriptionParts =
                [
                    FunctionStrings.description_cov,
                ],
            }
        );
        // GM takes a variable number of values and can also be called as GeometricMean.
        descriptions.Add(
            new FunctionItem
            {
                Name = "GM",
                Alias = "GeometricMean",
                HandlerFunction = HandleFuncGM,
                CategoriesParts =
                [
                    FunctionStrings.category_stat,
                ],
                Parameters =
                [
                    new FunctionParameterItem
                    {
                        Name = "...",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_gm_value,
                        ],
                    },
                ],
                DescriptionParts =
                [
                    FunctionStrings.description_gm,
                ],
            }
        );
        // HM takes a variable number of values and can also be called as HarmonicMean.
        descriptions.Add(
            new FunctionItem
            {
                Name = "HM",
                Alias = "HarmonicMean",
                HandlerFunction = HandleFuncHM,
                CategoriesParts =
                [
                    FunctionStrings.category_stat,
                ],
                Parameters =
                [
                    new FunctionParameterItem
                    {
                        Name = "...",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_hm_value,
                        ],
                    },
                ],
                DescriptionParts =
                [
                    FunctionStrings.description_hm,
                ],
            }
        );
        // IQR, Q1 and Q3 all describe their values with the same parameter_quartiles_value string,
        // so changing that text changes all three.
        descriptions.Add(
            new FunctionItem
            {
                Name = "IQR",
                HandlerFunction = HandleFuncIQR,
                CategoriesParts =
                [
                    FunctionStrings.category_stat,
                ],
                Parameters =
                [
                    new FunctionParameterItem
                    {
                        Name = "...",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_quartiles_value,
                        ],
                    },
                ],
                DescriptionParts =
                [
                    FunctionStrings.description_iqr,
                ],
            }
        );
        // Max and Min are both listed in the general category as well as statistics.
        descriptions.Add(
            new FunctionItem
            {
                Name = "Max",
                HandlerFunction = HandleFuncMax,
                CategoriesParts =
                [
                    FunctionStrings.category_general,
                    FunctionStrings.category_stat,
                ],
                Parameters =
                [
                    new FunctionParameterItem
                    {
                        Name = "...",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_max_value,
                        ],
                    },
                ],
                DescriptionParts =
                [
                    FunctionStrings.description_max,
                ],
            }
        );
        // Med can also be called as Median and is listed in three categories, like Avg.
        descriptions.Add(
            new FunctionItem
            {
                Name = "Med",
                Alias = "Median",
                HandlerFunction = HandleFuncMed,
                CategoriesParts =
                [
                    FunctionStrings.category_scientific,
                    FunctionStrings.category_financial,
                    FunctionStrings.category_stat,
                ],
                Parameters =
                [
                    new FunctionParameterItem
                    {
                        Name = "result",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_med_result,
                        ],
                    },
                    new FunctionParameterItem
                    {
                        Name = "...",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_med_value,
                        ],
                    },
                ],
                DescriptionParts =
                [
                    FunctionStrings.description_med,
                ],
            }
        );
        descriptions.Add(
            new FunctionItem
            {
                Name = "Min",
                HandlerFunction = HandleFuncMin,
                CategoriesParts =
                [
                    FunctionStrings.category_general,
                    FunctionStrings.category_stat,
                ],
                Parameters =
                [
                    new FunctionParameterItem
                    {
                        Name = "...",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_min_value,
                        ],
                    },
                ],
                DescriptionParts =
                [
                    FunctionStrings.description_min,
                ],
            }
        );
        // Mode places a "result" entry ahead of its "..." values, like Med.
        descriptions.Add(
            new FunctionItem
            {
                Name = "Mode",
                HandlerFunction = HandleFuncMode,
                CategoriesParts =
                [
                    FunctionStrings.category_stat,
                ],
                Parameters =
                [
                    new FunctionParameterItem
                    {
                        Name = "result",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_mode_result,
                        ],
                    },
                    new FunctionParameterItem
                    {
                        Name = "...",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_mode_value,
                        ],
                    },
                ],
                DescriptionParts =
                [
                    FunctionStrings.description_mode,
                ],
            }
        );
        // Norm takes a variable number of values and is listed under statistics only.
        descriptions.Add(
            new FunctionItem
            {
                Name = "Norm",
                HandlerFunction = HandleFuncNorm,
                CategoriesParts =
                [
                    FunctionStrings.category_stat,
                ],
                Parameters =
                [
                    new FunctionParameterItem
                    {
                        Name = "...",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_norm_value,
                        ],
                    },
                ],
                DescriptionParts =
                [
                    FunctionStrings.description_norm,
                ],
            }
        );
        // PCTL names its parameters "Values" and "Percentile" with capital letters, unlike the
        // lower-case names used elsewhere in this list.
        descriptions.Add(
            new FunctionItem
            {
                Name = "PCTL",
                HandlerFunction = HandleFuncPCTL,
                CategoriesParts =
                [
                    FunctionStrings.category_stat,
                ],
                Parameters =
                [
                    new FunctionParameterItem
                    {
                        Name = "Values",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_pctl_value,
                        ],
                    },
                    new FunctionParameterItem
                    {
                        Name = "Percentile",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_pctl_percentile,
                        ],
                    },
                ],
                DescriptionParts =
                [
                    FunctionStrings.description_pctl,
                ],
            }
        );
        // Q1 shares the quartile parameter text with IQR and Q3; only its description string
        // differs.
        descriptions.Add(
            new FunctionItem
            {
                Name = "Q1",
                HandlerFunction = HandleFuncQ1,
                CategoriesParts =
                [
                    FunctionStrings.category_stat,
                ],
                Parameters =
                [
                    new FunctionParameterItem
                    {
                        Name = "...",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_quartiles_value,
                        ],
                    },
                ],
                DescriptionParts =
                [
                    FunctionStrings.description_q1,
                ],
            }
        );
        // Q3 shares the quartile parameter text with IQR and Q1; only its description string
        // differs.
        descriptions.Add(
            new FunctionItem
            {
                Name = "Q3",
                HandlerFunction = HandleFuncQ3,
                CategoriesParts =
                [
                    FunctionStrings.category_stat,
                ],
                Parameters =
                [
                    new FunctionParameterItem
                    {
                        Name = "...",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_quartiles_value,
                        ],
                    },
                ],
                DescriptionParts =
                [
                    FunctionStrings.description_q3,
                ],
            }
        );
        // Range takes a variable number of values and is listed under statistics only.
        descriptions.Add(
            new FunctionItem
            {
                Name = "Range",
                HandlerFunction = HandleFuncRange,
                CategoriesParts =
                [
                    FunctionStrings.category_stat,
                ],
                Parameters =
                [
                    new FunctionParameterItem
                    {
                        Name = "...",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_range_value,
                        ],
                    },
                ],
                DescriptionParts =
                [
                    FunctionStrings.description_range,
                ],
            }
        );
        // Std puts the variadic values before the optional "type" (default 0).
        descriptions.Add(
            new FunctionItem
            {
                Name = "Std",
                HandlerFunction = HandleFuncStd,
                CategoriesParts =
                [
                    FunctionStrings.category_scientific,
                    FunctionStrings.category_stat,
                ],
                Parameters =
                [
                    new FunctionParameterItem
                    {
                        Name = "...",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_std_value,
                        ],
                    },
                    new FunctionParameterItem
                    {
                        Name = "type",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_std_type,
                        ],
                        Optional = true,
                        DefaultValue = 0,
                    },
                ],
                DescriptionParts =
                [
                    FunctionStrings.description_std,
                ],
            }
        );
        // Sum is listed only under statistics, not under the general category.
        descriptions.Add(
            new FunctionItem
            {
                Name = "Sum",
                HandlerFunction = HandleFuncSum,
                CategoriesParts =
                [
                    FunctionStrings.category_stat,
                ],
                Parameters =
                [
                    new FunctionParameterItem
                    {
                        Name = "...",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_sum_value,
                        ],
                    },
                ],
                DescriptionParts =
                [
                    FunctionStrings.description_sum,
                ],
            }
        );
        // Var repeats Std's layout of variadic values plus an optional "type" defaulting to 0, but
        // lists the financial category too.
        descriptions.Add(
            new FunctionItem
            {
                Name = "Var",
                HandlerFunction = HandleFuncVar,
                CategoriesParts =
                [
                    FunctionStrings.category_scientific,
                    FunctionStrings.category_financial,
                    FunctionStrings.category_stat,
                ],
                Parameters =
                [
                    new FunctionParameterItem
                    {
                        Name = "...",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_var_value,
                        ],
                    },
                    new FunctionParameterItem
                    {
                        Name = "type",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_var_type,
                        ],
                        Optional = true,
                        DefaultValue = 0,
                    },
                ],
                DescriptionParts =
                [
                    FunctionStrings.description_var,
                ],
            }
        );
        // WA takes two named parameters, values and weights, rather than a variadic list.
        descriptions.Add(
            new FunctionItem
            {
                Name = "WA",
                HandlerFunction = HandleFuncWA,
                CategoriesParts =
                [
                    FunctionStrings.category_scientific,
                    FunctionStrings.category_financial,
                    FunctionStrings.category_stat,
                ],
                Parameters =
                [
                    new FunctionParameterItem
                    {
                        Name = "values",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_wa_values,
                        ],
                    },
                    new FunctionParameterItem
                    {
                        Name = "weights",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_wa_weights,
                        ],
                    },
                ],
                DescriptionParts =
                [
                    FunctionStrings.description_wa,
                ],
            }
        );
        // The Z entry's handler is HandleFuncZScore, which matches its alias "ZScore" rather than
        // its name "Z".
        descriptions.Add(
            new FunctionItem
            {
                Name = "Z",
                Alias = "ZScore",
                HandlerFunction = HandleFuncZScore,
                CategoriesParts =
                [
                    FunctionStrings.category_stat,
                ],
                Parameters =
                [
                    new FunctionParameterItem
                    {
                        Name = "value",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_zscore_value,
                        ],
                    },
                    new FunctionParameterItem
                    {
                        Name = "mean",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_zscore_mean,
                        ],
                    },
                    new FunctionParameterItem
                    {
                        Name = "standardDeviation",
                        DescriptionParts =
                        [
                            FunctionStrings.parameter_zscore_stddev,
                        ],
                    },
                ],
                DescriptionParts =
                [
                    FunctionStrings.description_zscore,
                ],
            }
        );
    }

    // ---------- Data representation ----------

    private static object? HandleFuncAVG(Expression[] arguments, MathHelperOptions options)
    {
        // Stays null unless the only argument is a list expression; this choice decides which
        // branch below fills inputArray.
        LogicalExpressionList? exList = null;

        // A call with no arguments is rejected before anything is evaluated.
        if (arguments.Length == 0)
        {
            throw new NCalcEvaluationException(
                FunctionStrings.error_avg_expects_at_least_1_arg.CurrentValue
            );
        }
        else if (arguments.Length == 1)
        {
            // A single list argument is unpacked below. Any other single argument is returned as
            // evaluated, so Avg(5) yields 5 without reaching the numeric check.
            if (arguments[0].LogicalExpression is LogicalExpressionList exListTmp)
            {
                exList = exListTmp;
            }
            else
            {
                // Only 1 argument, no need for a list; return value directly
                return arguments[0].Evaluate();
            }
        }

        // The visitor is built here but used only in the list branch, where it turns exList into
        // its evaluated items.
        EvaluationVisitor eval = new(arguments[0]);

        // Holds the evaluated items in order, whether they came from separate arguments or from
        // one list.
        List<object?> inputArray;
        if (exList == null)
        {
            inputArray = [];
            // With two or more plain arguments, each one is evaluated once, left to right.
            foreach (Expression arg in arguments)
            {
                inputArray.Add(arg.Evaluate());
            }
        }
        else
        {
            // The explicit cast expects visiting a list expression to produce a List<object?>; any
            // other result type would throw InvalidCastException here.
            inputArray = (List<object?>)eval.Visit(exList)!;

            // An empty list gets the same message as a call with no arguments.
            if (inputArray.Count == 0)
            {
                throw new NCalcEvaluationException(
                    FunctionStrings.error_avg_expects_at_least_1_arg.CurrentValue
                );
            }
            else if (inputArray.Count == 1)
            {
                // A one-element list returns its element unchanged, just as a single plain
                // argument does.
                return inputArray[0];
            }
        }

        // The running sum is kept as a BigDecimal, so mixed numeric inputs are added in one type
        // through ConvertToBigDecimal.
        BigDecimal average = new(0);
        int n = 0;
        foreach (object? item in inputArray)
        {
            // n is incremented before the check, but a non-numeric item throws and ends the call,
            // so n is only used when every item passed.
            n++;
            // One non-numeric item makes the whole call fail; nothing is skipped.
            if (!Arithmetic.IsBoxedNumberOrBigNumber(item))
            {
                throw new NCalcEvaluationException(
                    FunctionStrings.error_avg_expects_all_numbers.CurrentValue
                );
            }
            average += Arithmetic.ConvertToBigDecimal(item!);
        }

        // n is at least 2 here, because the 0- and 1-item cases have already returned or thrown.
        // For example, items 1, 2 and 4 sum to 7, and 7 / 3 gives 2.333…
        average /= n;
        // The BigDecimal quotient goes through ReduceBigDecimal with the caller's options before
        // it is returned.
        return Arithmetic.ReduceBigDecimal(average, null, false, options);
    }

    private static object? HandleFuncCAGR(Expression[] arguments, MathHelperOptions options)
    {
        // Exactly three arguments are required: initial value, final value and number of periods.
        if (arguments.Length != 3)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_cagr_expects_arg);
        }

        // Arguments are evaluated one at a time, and a null result returns null at once, so later
        // arguments are never evaluated in that case.
        object? iv = arguments[0].Evaluate();
        if (iv == null)
        {
            return null;
        }
        else if (!(Arithmetic.IsBoxedPositiveNumber(iv) ?? false))
        {
            // IsBoxedPositiveNumber returns a nullable bool; the "?? false" makes a null answer
            // fail the same way as a non-positive number, and the message names the argument
            // "ival".
            throw new NCalcEvaluationException(
                FunctionStrings.error_cagr_arg_must_be_positive.GetValue("ival")
            );
        }

        object? fv = arguments[1].Evaluate();
        if (fv == null)
        {
            return null;
        }
        else if (!(Arithmetic.IsBoxedPositiveNumber(fv) ?? false))
        {
            // The final value must pass the same positive-number check, reported under the name
            // "fval".
            throw new NCalcEvaluationException(
                FunctionStrings.error_cagr_arg_must_be_positive.GetValue("fval")
            );
        }

        // The period count is evaluated last, only after both values are known to be non-null and
        // positive.
        object? nper = arguments[2].Evaluate();
        if (nper == null)
        {
            return null;
        }
        else if (
            !Arithmetic.IsBoxedIntegerNumberOrBigNumber(nper)
            || !(Arithmetic.IsBoxedPositiveNumber(nper) ?? false)
        )
        {
            // The period count must be both an integer and positive, so 2.5 and 0 are both
            // rejected with the "num_periods" message.
            throw new NCalcEvaluationException(
                FunctionStrings.error_cagr_arg_must_be_positive.GetValue("num_periods")
            );
        }

        // Validation stays in the handler. ImplFuncCAGR is internal and takes already-evaluated
        // values, so other code in the assembly can call it directly.
        return ImplFuncCAGR(iv, fv, nper, options);
    }

    internal static object? ImplFuncCAGR(
        object iv,
        object fv,
        object nper,
        MathHelperOptions options
    )
    {
        // Growth ratio fv / iv; a null result from Divide yields null rather than an exception.
        object? rateDivisor = Arithmetic.Divide(fv, iv, false, options);

        if (rateDivisor == null)
        {
            return null;
        }

        // The nper-th root of the ratio gives the growth factor per period. With iv 100, fv 121
        // and nper 2, the ratio is 1.21 and the root is 1.1.
        object? rateUnpercent = ImplFuncNRoot(rateDivisor, nper, options);
        // The result is (root − 1) × 100. Continuing the example, (1.1 − 1) × 100 = 10.
        object? rate = Arithmetic.Multiply(
            100,
            Arithmetic.Subtract(rateUnpercent, 1.0M, false, options),
            true,
            options
        );

        if (rate == null)
        {
            return null;
        }

        // The numeric rate is reduced and wrapped in Percent, so the example returns a Percent of
        // 10.
        return new Percent(Arithmetic.ReduceNumericType(rate, null));
    }

    // ---------- Strings ----------
    private static object? HandleFuncChar(Expression[] arguments, MathHelperOptions options)
    {
        // Char takes exactly one argument.
        if (arguments.Length != 1)
        {
            throw new NCalcEvaluationException(FunctionStrings.error_char_arg.CurrentValue);
        }

        object? arg = arguments[0].Evaluate();
        // The argument must be a boxed integer type; a whole-valued non-integer type such as 65.0
        // fails this check.
        if (!Arithmetic.IsBoxedIntegerNumber(arg))
        {
            throw new NCalcEvaluationException(
                FunctionStrings.error_char_code_must_be_int.CurrentValue
            );
        }

        int code;
        try
        {
            // Any exception while reading the value as a long and casting it to int is reported as
            // the same not-an-integer error as above.
            code = (int)Arithmetic.GetBoxedIntegerNumberAsLong(arg)!.Value;
        }
        catch
        {
            throw new NCalcEvaluationException(
                FunctionStrings.error_char_code_must_be_int.CurrentValue
            );
        }
        // Limits the code to the Unicode code point range 0 to 0x10FFFF. Values in the surrogate
        // range 0xD800–0xDFFF still pass this check, and char.ConvertFromUtf32 throws
        // ArgumentOutOfRangeException for them.
        if (code is < 0 or > 0x10FFFF)
        {
            throw new NCalcEvaluationException(
                FunctionStrings.error_char_code_out_of_range.CurrentValue
            );
        }

        // Returns a string rather than a char, because code points above 0xFFFF need two UTF-16
        // units. For example, 65 gives "A", and 0x1F600 gives a string of length 2.
        return char.ConvertFromUtf32(code);
    }

    private static object? HandleFuncCharCode(Expression[] arguments, MathHelperOptions options)
    {
        if (arguments.Length != 1)
        {
            // CharCode takes exactly one argument.
            throw new NCalcEvaluationException(FunctionStrings.error_charcode_arg.CurrentValue);
        }

        object? arg = arguments[0].Evaluate();
        // A char argument returns its UTF-16 code unit directly, so a lone surrogate char is
        // returned as its raw value.
        if (arg is char arg2)
        {
            return (int)arg2;
        }

        // Anything other than a char or a string, including null, is rejected.
        if (arg is not string stringVal)
        {
            throw new NCalcEvaluationException(
                FunctionStrings.error_charcode_arg_must_be_string.CurrentValue
            );
        }
        else if (stringVal.Length == 0)
        {
            // An empty string has no first character to convert, so it is rejected here.
            throw new NCalcEvaluationException(
                FunctionStrings.error_charcode_arg_must_have_an_argument.CurrentValue
            );
        }

        // Only the first code point is used, so "AB" gives 65. A surrogate pair at the start is
        // combined into one code point above 0xFFFF, and a lone surrogate makes
        // char.ConvertToUtf32 throw.
        return char.ConvertToUtf32(stringVal, 0);
    }

    // ---------- Colors ----------
    private static long PackArgb(int a, int r, int g, int b)
    {
        // Alpha goes in bits 24–31, red in 16–23, green in 8–15 and blue in 0–7. Each channel is
        // masked, not clamped, so 256 becomes 0 and −1 becomes 255. PackArgb(255, 255, 0, 0) gives
        // 0xFFFF0000, which stays positive because the result is a long.
        return ((long)(a & 0xFF) << 24)
            | ((long)(r & 0xFF) << 16)
            | ((long)(g & 0xFF) << 8)
            | (b & 0xFF);
    }

    private static (int A, int R, int G, int B) UnpackArgb(long color)
    {
        // The inverse of PackArgb; each channel is the matching byte, and bits above 31 are
        // ignored.
        return (
            (int)((color >> 24) & 0xFF),
            (int)((color >> 16) & 0xFF),
            (int)((color >> 8) & 0xFF),
            (int)(color & 0xFF)
        );
    }

    /// <summary>
    /// Clamps instead of wrapping, so 300 becomes 255 and −5 becomes 0; call it before PackArgb
    /// when out-of-range values should saturate.
    /// </summary>
    private static int ClampByte(int v) => Math.Clamp(v, 0, 255);

    /// <summary>Converts an sRGB channel (0–255) to linear light (0.0–1.0).</summary>
    private static double SrgbToLinear(int channel)
    {
        // Scales the 0–255 channel to the range 0.0–1.0.
        double c = channel / 255.0;
        // The sRGB decoding curve is linear below 0.04045 and a 2.4 power above it. For example,
        // 255 gives 1.0, and 128 gives c ≈ 0.502 and a linear value of about 0.216.
        return c <= 0.04045 ? c / 12.92 : Math.Pow((c + 0.055) / 1.055, 2.4);
    }

    /// <summary>Converts a linear light value (0.0–1.0) to sRGB channel (0–255).</summary>
    private static int LinearToSrgb(double linear)
    {
        // Applies the inverse curve: linear below 0.0031308, and 1.055·x^(1/2.4) − 0.055 above it,
        // so 0.216 maps back to about 0.502.
        double s = linear <= 0.0031308 ? 12.92 * linear : 1.055 * Math.Pow(linear, 1.0 / 2.4) - 0.055;
        // Rounds to the nearest channel value and clamps it, so linear values above 1 give 255 and
        // negative ones give 0. That lets callers pass unclamped results of blending.
        return ClampByte((int)Math.Round(s * 255.0));
    }

    /// <summary>
    /// Converts an RGB component (0–255 each) to HSL.
    /// Returns (H 0–360, S 0–1, L 0–1).
    /// </summary>
    private static (double H, double S, double L) RgbToHsl(int r, int g, int b)
    {
        // Channels are normalized to the range 0–1 so the HSL formulas below work on fractions.
        double rf = r / 255.0;
        double gf = g / 255.0;
        double bf = b / 255.0;

        double max = Math.Max(rf, Math.Max(gf, bf));
        double min = Math.Min(rf, Math.Min(gf, bf));
        // delta is the chroma; it sets both saturation and the hue slope.
        double delta = max - min;

        // Lightness is the midpoint of the largest and smallest channels, so (255, 0, 0) has L =
        // 0.5.
        double l = (max + min) / 2.0;
        double h = 0;
        double s = 0;

        // When the channels are almost equal (a gray), hue and saturation stay 0 and only
        // lightness is returned.
        if (delta > 1e-10)
        {
            // The saturation divisor depends on which half of the lightness range the color is in,
            // which keeps S between 0 and 1. Pure red has L = 0.5 and delta 1, so S = 1 / (1 − 0)
            // = 1.
            s = l > 0.5 ? delta / (2.0 - max - min) : delta / (max + min);

            // The largest channel picks the hue sector. Adding 6 when green is below blue keeps
            // the red sector non-negative. For (255, 0, 128), h = (0 − 0.502) + 6 = 5.498, which
            // becomes about 329.9°.
            if (max == rf)
            {
                h = (gf - bf) / delta + (gf < bf ? 6 : 0);
            }
            else if (max == gf)
            {
                // Green dominant: the offset 2 places the hue around 120°.
                h = (bf - rf) / delta + 2;
            }
            else
            {
                // Blue dominant: the offset 4 places the hue around 240°, so (0, 0, 255) gives 4 /
                // 6 × 360 = 240.
                h = (rf - gf) / delta + 4;
            }
            // The sector value in the range 0–6 is divided by 6 and then scaled to degrees.
            h /= 6.0;
            h *= 360.0;
        }

        return (h, s, l);
    }

    /// <summary>Converts a display hue segment (0–1) to RGB 0–1 given p, q, t.</summary>
    private static double HueToRgb(double p, double q, double t)
    {
        // Wraps t back into the range 0–1, so a t shifted by ±1/3 just past either end still lands
        // on the ramp below.
        if (t < 0) t += 1;
        if (t > 1) t -= 1;
        // The first sixth rises linearly from p to q.
        if (t < 1.0 / 6.0) return p + (q - p) * 6.0 * t;
        // The channel holds at q until t reaches one half.
        if (t < 1.0 / 2.0) return q;
        // Between one half and two thirds the channel falls linearly back from q to p.
        if (t < 2.0 / 3.0) return p + (q - p) * (2.0 / 3.0 - t) * 6.0;
        // The rest of the cycle stays at p.
        return p;
    }
}
