/*
 * Fills a caller-supplied ObservableCollection with one FunctionItem per built-in expression
 * function, giving each its literal name, an optional alias, its categories, its parameter list
 * and its description text. Every category, parameter and description text is read from a member
 * of FunctionStrings, while function and parameter names stay as literal strings. Some items also
 * bind a HandleFunc method of this partial class as HandlerFunction; the others leave that
 * property at its FunctionItem default. Items are appended in the written order, which is mostly
 * alphabetical but not strictly. The collection is neither cleared nor checked for existing names.
 */
using System.Text.Json;
using QuadaRen.Base;
using ExtendedNumerics;
using NCalc;
using Tlumach.Avalonia;
using System.Collections.ObjectModel;
using QuadaRen.Translations;

namespace QuadaRen.Functions;

public partial class BuiltInFunctions
{
    /// <summary>
    /// Appends every entry straight into descriptions, so the collection's contents after the call
    /// are whatever it held before plus these items, in the order written. Nothing is cleared or
    /// checked for existing names, so calling this twice on the same collection lists each function
    /// twice. A null collection fails with a NullReferenceException at the first Add, before any
    /// item is stored. Because ObservableCollection raises CollectionChanged on each Add, a bound
    /// view receives one notification per entry rather than a single notification at the end.
    /// </summary>
    public static void PopulateGeneralDescriptions(ObservableCollection<FunctionItem> descriptions)
    {
        // Each entry sets Name to the identifier shown to the user, CategoriesParts to one or two
        // FunctionStrings category members, Parameters to one entry per documented argument in
        // call order, and DescriptionParts to the function's own description member. Abs sets no
        // HandlerFunction, so it keeps whatever value FunctionItem gives that property by default.
        descriptions.Add(new FunctionItem
        {
            Name = "Abs",
            CategoriesParts = [FunctionStrings.category_arithmetic],
            Parameters = new()
            {
                new()
                {
                    // parameter_generic_value is the shared text for a plain numeric argument;
                    // most single-argument arithmetic and trigonometric entries below reuse it, so
                    // changing that translation changes all of them at once.
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_abs]
        });

        // Alias carries a second name for the same item; Acos, Asin and Atan pair with their Arc
        // spellings this way, and MakeStr pairs with MakeString.
        descriptions.Add(new FunctionItem
        {
            Name = "Acos",
            Alias = "Arccos",
            CategoriesParts = [FunctionStrings.category_arithmetic, FunctionStrings.category_trigonometry],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_acos]
        });

        // Arccot, Arccsc and Arcsec use the Arc spelling as their Name and set no Alias, unlike
        // Acos, Asin and Atan just around them.
        descriptions.Add(new FunctionItem
        {
            Name = "Arccot",
            CategoriesParts = [FunctionStrings.category_arithmetic, FunctionStrings.category_trigonometry],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_arccot]
        });

        // Like the other trigonometric entries, this one lists two categories, arithmetic first
        // and trigonometry second, so it belongs to both groups.
        descriptions.Add(new FunctionItem
        {
            Name = "Arccsc",
            CategoriesParts = [FunctionStrings.category_arithmetic, FunctionStrings.category_trigonometry],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_arccsc]
        });

        descriptions.Add(new FunctionItem
        {
            Name = "Arcsec",
            CategoriesParts = [FunctionStrings.category_arithmetic, FunctionStrings.category_trigonometry],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_arcsec]
        });

        // Asin follows Arcsec in the written order, so the list runs by Name here rather than by
        // Alias.
        descriptions.Add(new FunctionItem
        {
            Name = "Asin",
            Alias = "Arcsin",
            CategoriesParts = [FunctionStrings.category_arithmetic, FunctionStrings.category_trigonometry],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_asin]
        });

        descriptions.Add(new FunctionItem
        {
            Name = "Atan",
            Alias = "Arctan",
            CategoriesParts = [FunctionStrings.category_arithmetic, FunctionStrings.category_trigonometry],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_atan]
        });

        // The two parameters are listed x first and y second, each with its own generic text. No
        // HandlerFunction is set here, so these entries only describe the argument order; they do
        // not bind it to any method in this file.
        descriptions.Add(new FunctionItem
        {
            Name = "Atan2",
            CategoriesParts = [FunctionStrings.category_arithmetic, FunctionStrings.category_trigonometry],
            Parameters = new()
            {
                new()
                {
                    // parameter_generic_x and parameter_generic_y are shared with IEEERemainder
                    // further down.
                    Name = "x",
                    DescriptionParts = [FunctionStrings.parameter_generic_x]
                },
                new()
                {
                    Name = "y",
                    DescriptionParts = [FunctionStrings.parameter_generic_y]
                }
            },
            DescriptionParts = [FunctionStrings.description_atan2]
        });

        // Cbrt uses its own parameter_cbrt_value text instead of the shared generic value text, so
        // its argument can be described differently from Sqrt's or Abs's.
        descriptions.Add(new FunctionItem
        {
            Name = "Cbrt",
            CategoriesParts = [FunctionStrings.category_arithmetic],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_cbrt_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_cbrt]
        });

        // A one-parameter arithmetic entry with no handler; Floor and Truncate further down share
        // the same shape.
        descriptions.Add(new FunctionItem
        {
            Name = "Ceiling",
            CategoriesParts = [FunctionStrings.category_arithmetic],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_ceiling]
        });

        // The circular functions Cos, Cot, Csc, Sec, Sin and Tan and the hyperbolic ones Cosh,
        // Coth, Csch, Sech, Sinh and Tanh all carry the same two categories, so a filter on the
        // trigonometry category returns both families.
        descriptions.Add(new FunctionItem
        {
            Name = "Cos",
            CategoriesParts = [FunctionStrings.category_arithmetic, FunctionStrings.category_trigonometry],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_cos]
        });

        // Hyperbolic entries such as Cosh are filed under the trigonometry category as well as
        // arithmetic, matching the circular entries.
        descriptions.Add(new FunctionItem
        {
            Name = "Cosh",
            CategoriesParts = [FunctionStrings.category_arithmetic, FunctionStrings.category_trigonometry],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_cosh]
        });

        // Cot comes between Cosh and Coth because the names are ordered character by character.
        descriptions.Add(new FunctionItem
        {
            Name = "Cot",
            CategoriesParts = [FunctionStrings.category_arithmetic, FunctionStrings.category_trigonometry],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_cot]
        });

        descriptions.Add(new FunctionItem
        {
            Name = "Coth",
            CategoriesParts = [FunctionStrings.category_arithmetic, FunctionStrings.category_trigonometry],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_coth]
        });

        // Csc and Csch sit next to each other, like every circular and hyperbolic pair in this
        // list.
        descriptions.Add(new FunctionItem
        {
            Name = "Csc",
            CategoriesParts = [FunctionStrings.category_arithmetic, FunctionStrings.category_trigonometry],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_csc]
        });

        descriptions.Add(new FunctionItem
        {
            Name = "Csch",
            CategoriesParts = [FunctionStrings.category_arithmetic, FunctionStrings.category_trigonometry],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_csch]
        });

        // The only parameter is named power and uses parameter_exp_power, which is a separate text
        // from parameter_pow_power used by Pow.
        descriptions.Add(new FunctionItem
        {
            Name = "Exp",
            CategoriesParts = [FunctionStrings.category_arithmetic],
            Parameters = new()
            {
                new()
                {
                    Name = "power",
                    DescriptionParts = [FunctionStrings.parameter_exp_power]
                }
            },
            DescriptionParts = [FunctionStrings.description_exp]
        });

        // Floor follows Exp in name order, and the Name string is the exact casing the item shows.
        descriptions.Add(new FunctionItem
        {
            Name = "Floor",
            CategoriesParts = [FunctionStrings.category_arithmetic],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_floor]
        });

        // GCD is the first entry that binds HandlerFunction, here to the method group
        // HandleFuncGCD. The method is converted to the property's delegate type, so its signature
        // must match that delegate or this file will not compile.
        descriptions.Add(new FunctionItem
        {
            Name = "GCD",
            HandlerFunction = HandleFuncGCD,
            CategoriesParts = [FunctionStrings.category_arithmetic],
            Parameters = new()
            {
                new()
                {
                    // The a and b texts here are GCD's own keys; LCM uses separate parameter_lcm_a
                    // and parameter_lcm_b keys even though its argument names are the same.
                    Name = "a",
                    DescriptionParts = [FunctionStrings.parameter_gcd_a]
                },
                new()
                {
                    Name = "b",
                    DescriptionParts = [FunctionStrings.parameter_gcd_b]
                }
            },
            DescriptionParts = [FunctionStrings.description_gcd]
        });

        // The description key is description_remainder rather than one derived from the Name, so
        // searching the translations by function name will not find this text directly.
        descriptions.Add(new FunctionItem
        {
            Name = "IEEERemainder",
            CategoriesParts = [FunctionStrings.category_arithmetic],
            Parameters = new()
            {
                new()
                {
                    Name = "x",
                    DescriptionParts = [FunctionStrings.parameter_generic_x]
                },
                new()
                {
                    Name = "y",
                    DescriptionParts = [FunctionStrings.parameter_generic_y]
                }
            },
            DescriptionParts = [FunctionStrings.description_remainder]
        });

        // Iff is filed under the general category and lists three parameters, the last of which is
        // optional.
        descriptions.Add(new FunctionItem
        {
            Name = "Iff",
            CategoriesParts = [FunctionStrings.category_general],
            Parameters = new()
            {
                new()
                {
                    // condition, value_true and value_false each have their own Iff text.
                    Name = "condition",
                    DescriptionParts = [FunctionStrings.parameter_iff_condition]
                },
                new()
                {
                    Name = "value_true",
                    DescriptionParts = [FunctionStrings.parameter_iff_value_true]
                },
                new()
                {
                    Name = "value_false",
                    DescriptionParts = [FunctionStrings.parameter_iff_value_false],
                    Optional = true,
                    DefaultValue = null
                }
            },
            DescriptionParts = [FunctionStrings.description_iff]
        });

        // The parameter list is a fixed four entries. The third, named with three literal dots and
        // described by parameter_ifs_rest, stands between the first condition/value pair and the
        // optional value_other, so the list does not grow with the number of pairs a call uses.
        descriptions.Add(new FunctionItem
        {
            Name = "Ifs",
            CategoriesParts = [FunctionStrings.category_general],
            Parameters = new()
            {
                new()
                {
                    // The suffix 1 in condition_1 and value_1 is part of the literal name, and the
                    // keys parameter_ifs_condition1 and parameter_ifs_value1 drop the underscore.
                    Name = "condition_1",
                    DescriptionParts = [FunctionStrings.parameter_ifs_condition1]
                },
                new()
                {
                    Name = "value_1",
                    DescriptionParts = [FunctionStrings.parameter_ifs_value1]
                },
                new()
                {
                    Name = "...",
                    DescriptionParts = [FunctionStrings.parameter_ifs_rest]
                },
                new()
                {
                    Name = "value_other",
                    DescriptionParts = [FunctionStrings.parameter_ifs_other],
                    Optional = true,
                    DefaultValue = null
                }
            },
            DescriptionParts = [FunctionStrings.description_ifs]
        });

        // In binds HandleFuncIn and documents one needle followed by a three-dot entry whose text
        // is parameter_in_haystack, so the remaining arguments appear as a single row in the
        // parameter list.
        descriptions.Add(new FunctionItem
        {
            Name = "In",
            HandlerFunction = HandleFuncIn,
            CategoriesParts = [FunctionStrings.category_general],
            Parameters = new()
            {
                new()
                {
                    Name = "needle",
                    DescriptionParts = [FunctionStrings.parameter_in_needle]
                },
                new()
                {
                    Name = "...",
                    DescriptionParts = [FunctionStrings.parameter_in_haystack]
                }
            },
            DescriptionParts = [FunctionStrings.description_in]
        });

        // IsPrime is an arithmetic entry with a bound handler, yet it reuses the generic value
        // text for its only argument.
        descriptions.Add(new FunctionItem
        {
            Name = "IsPrime",
            HandlerFunction = HandleFuncIsPrime,
            CategoriesParts = [FunctionStrings.category_arithmetic],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_isprime]
        });

        // LCM binds HandleFuncLCM and mirrors GCD's two-parameter shape, but with its own keys for
        // both arguments.
        descriptions.Add(new FunctionItem
        {
            Name = "LCM",
            HandlerFunction = HandleFuncLCM,
            CategoriesParts = [FunctionStrings.category_arithmetic],
            Parameters = new()
            {
                new()
                {
                    Name = "a",
                    DescriptionParts = [FunctionStrings.parameter_lcm_a]
                },
                new()
                {
                    Name = "b",
                    DescriptionParts = [FunctionStrings.parameter_lcm_b]
                }
            },
            DescriptionParts = [FunctionStrings.description_lcm]
        });

        // Ln takes one argument with the generic text; Log10 and Log2 below have the same shape.
        descriptions.Add(new FunctionItem
        {
            Name = "Ln",
            CategoriesParts = [FunctionStrings.category_arithmetic],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_ln]
        });

        // Log lists value first and base second, each with Log-specific texts, so the argument
        // order shown to the user is value then base.
        descriptions.Add(new FunctionItem
        {
            Name = "Log",
            CategoriesParts = [FunctionStrings.category_arithmetic],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_log_value]
                },
                new()
                {
                    Name = "base",
                    DescriptionParts = [FunctionStrings.parameter_log_base]
                }
            },
            DescriptionParts = [FunctionStrings.description_log]
        });

        // Log10 and Log2 appear in that order because the character 1 sorts before 2.
        descriptions.Add(new FunctionItem
        {
            Name = "Log10",
            CategoriesParts = [FunctionStrings.category_arithmetic],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_log10]
        });

        descriptions.Add(new FunctionItem
        {
            Name = "Log2",
            CategoriesParts = [FunctionStrings.category_arithmetic],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_log2]
        });

        // MakeList marks its second parameter Optional but sets no DefaultValue, unlike Iff and
        // Ifs, so that property keeps whatever default the parameter type gives it.
        descriptions.Add(new FunctionItem
        {
            Name = "MakeList",
            CategoriesParts = [FunctionStrings.category_general],
            Parameters = new()
            {
                new()
                {
                    // size comes first and is required; only value carries the Optional flag.
                    Name = "size",
                    DescriptionParts = [FunctionStrings.parameter_makelist_size]
                },
                new()
                {
                    Name = "value",
                    Optional = true,
                    DescriptionParts = [FunctionStrings.parameter_makelist_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_makelist]
        });

        // MakeStr has MakeString as its Alias. Both of its parameters are left required here,
        // unlike MakeList, where the value parameter is optional.
        descriptions.Add(new FunctionItem
        {
            Name = "MakeStr",
            Alias = "MakeString",
            CategoriesParts = [FunctionStrings.category_general],
            Parameters = new()
            {
                new()
                {
                    // The size and value texts come from makestring keys, not makestr ones, so the
                    // key names follow the alias rather than the Name.
                    Name = "size",
                    DescriptionParts = [FunctionStrings.parameter_makestring_size]
                },
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_makestring_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_makestring]
        });

        // The Name is spelled Nroot while the handler is HandleFuncNRoot; the Name string, not the
        // method name, is what the item presents.
        descriptions.Add(new FunctionItem
        {
            Name = "Nroot",
            HandlerFunction = HandleFuncNRoot,
            CategoriesParts = [FunctionStrings.category_arithmetic],
            Parameters = new()
            {
                new()
                {
                    // radicand is listed before degree, each with its own nroot text.
                    Name = "radicand",
                    DescriptionParts = [FunctionStrings.parameter_nroot_radicand]
                },
                new()
                {
                    Name = "degree",
                    DescriptionParts = [FunctionStrings.parameter_nroot_degree]
                }
            },
            DescriptionParts = [FunctionStrings.description_nroot]
        });

        // PercentDiff and PercentOf share parameter_percentfunc_x and parameter_percentfunc_y, so
        // editing either text changes the parameter help for both entries; only their description
        // keys differ.
        descriptions.Add(new FunctionItem
        {
            Name = "PercentDiff",
            CategoriesParts = [FunctionStrings.category_arithmetic],
            Parameters = new()
            {
                new()
                {
                    Name = "x",
                    DescriptionParts = [FunctionStrings.parameter_percentfunc_x]
                },
                new()
                {
                    Name = "y",
                    DescriptionParts = [FunctionStrings.parameter_percentfunc_y]
                }
            },
            DescriptionParts = [FunctionStrings.description_percentdiff]
        });

        // Same two parameters as PercentDiff, distinguished only by description_percentof.
        descriptions.Add(new FunctionItem
        {
            Name = "PercentOf",
            CategoriesParts = [FunctionStrings.category_arithmetic],
            Parameters = new()
            {
                new()
                {
                    Name = "x",
                    DescriptionParts = [FunctionStrings.parameter_percentfunc_x]
                },
                new()
                {
                    Name = "y",
                    DescriptionParts = [FunctionStrings.parameter_percentfunc_y]
                }
            },
            DescriptionParts = [FunctionStrings.description_percentof]
        });

        // Pow lists value then power; the power text is Pow's own and is separate from Exp's.
        descriptions.Add(new FunctionItem
        {
            Name = "Pow",
            CategoriesParts = [FunctionStrings.category_arithmetic],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                },
                new()
                {
                    Name = "power",
                    DescriptionParts = [FunctionStrings.parameter_pow_power]
                }
            },
            DescriptionParts = [FunctionStrings.description_pow]
        });

        // Round has one required parameter followed by two optional ones, precision and then
        // away_from_zero, neither of which has a DefaultValue set.
        descriptions.Add(new FunctionItem
        {
            Name = "Round",
            CategoriesParts = [FunctionStrings.category_arithmetic],
            Parameters = new()
            {
                new()
                {
                    // Only value is required; a description consumer can use the two Optional
                    // flags that follow to show the shortest form of the call.
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                },
                new()
                {
                    Name = "precision",
                    Optional = true,
                    DescriptionParts = [FunctionStrings.parameter_round_precision]
                },
                new()
                {
                    Name = "away_from_zero",
                    Optional = true,
                    DescriptionParts = [FunctionStrings.parameter_round_away_from_zero]
                }
            },
            DescriptionParts = [FunctionStrings.description_round]
        });

        // Sign is written before Sec and Sech, so from here the collection is no longer in strict
        // name order. Anything that needs sorted items must sort them itself.
        descriptions.Add(new FunctionItem
        {
            Name = "Sign",
            CategoriesParts = [FunctionStrings.category_arithmetic],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_sign]
        });


        // Sec and Sech resume the trigonometric group with the same two categories as the earlier
        // circular and hyperbolic entries.
        descriptions.Add(new FunctionItem
        {
            Name = "Sec",
            CategoriesParts = [FunctionStrings.category_arithmetic, FunctionStrings.category_trigonometry],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_sec]
        });

        descriptions.Add(new FunctionItem
        {
            Name = "Sech",
            CategoriesParts = [FunctionStrings.category_arithmetic, FunctionStrings.category_trigonometry],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_sech]
        });

        // Sin and Sinh follow the same pattern as the other circular and hyperbolic pairs, with no
        // handlers bound.
        descriptions.Add(new FunctionItem
        {
            Name = "Sin",
            CategoriesParts = [FunctionStrings.category_arithmetic, FunctionStrings.category_trigonometry],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_sin]
        });

        descriptions.Add(new FunctionItem
        {
            Name = "Sinh",
            CategoriesParts = [FunctionStrings.category_arithmetic, FunctionStrings.category_trigonometry],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_sinh]
        });

        // Sqrt uses its own parameter_sqrt_value text rather than the generic one, in the same way
        // as Cbrt.
        descriptions.Add(new FunctionItem
        {
            Name = "Sqrt",
            CategoriesParts = [FunctionStrings.category_arithmetic],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_sqrt_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_sqrt]
        });

        // Tan and Tanh close the trigonometric run; the entries after them break away from name
        // order again.
        descriptions.Add(new FunctionItem
        {
            Name = "Tan",
            CategoriesParts = [FunctionStrings.category_arithmetic, FunctionStrings.category_trigonometry],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_tan]
        });

        descriptions.Add(new FunctionItem
        {
            Name = "Tanh",
            CategoriesParts = [FunctionStrings.category_arithmetic, FunctionStrings.category_trigonometry],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_tanh]
        });

        // Rnd binds HandleFuncRND. The Optional flag is on lower_bound, the first parameter, while
        // upper_bound, the second, stays required, so here the optional entry comes before a
        // required one.
        descriptions.Add(new FunctionItem
        {
            Name = "Rnd",
            HandlerFunction = HandleFuncRND,
            CategoriesParts = [FunctionStrings.category_arithmetic],
            Parameters = new()
            {
                new()
                {
                    // lower_bound and upper_bound each have their own rnd text; neither sets a
                    // DefaultValue.
                    Name = "lower_bound",
                    Optional = true,
                    DescriptionParts = [FunctionStrings.parameter_rnd_lower_bound]
                },
                new()
                {
                    Name = "upper_bound",
                    DescriptionParts = [FunctionStrings.parameter_rnd_upper_bound]
                }
            },
            DescriptionParts = [FunctionStrings.description_rnd]
        });

        // Guid is filed under general, binds HandleFuncGuid and documents one optional format
        // parameter with no DefaultValue.
        descriptions.Add(new FunctionItem
        {
            Name = "Guid",
            HandlerFunction = HandleFuncGuid,
            CategoriesParts = [FunctionStrings.category_general],
            Parameters = new()
            {
                new()
                {
                    Name = "format",
                    Optional = true,
                    DescriptionParts = [FunctionStrings.parameter_guid_format]
                }
            },
            DescriptionParts = [FunctionStrings.description_guid]
        });

        // HashSHA256 binds its handler and takes a single value described by its own text, rather
        // than the generic one.
        descriptions.Add(new FunctionItem
        {
            Name = "HashSHA256",
            HandlerFunction = HandleFuncHashSHA256,
            CategoriesParts = [FunctionStrings.category_general],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_hashsha256_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_hashsha256]
        });

        // Truncate comes after the hashing entry, again out of name order, and like the other
        // unhandled arithmetic entries it sets no HandlerFunction.
        descriptions.Add(new FunctionItem
        {
            Name = "Truncate",
            CategoriesParts = [FunctionStrings.category_arithmetic],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_generic_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_truncate]
        });

        // Every entry from StrLen on uses the string category. Each one binds a handler whose name
        // is HandleFunc plus the item's Name.
        descriptions.Add(new FunctionItem
        {
            Name = "StrLen",
            HandlerFunction = HandleFuncStrLen,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_strlen_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_strlen]
        });

        // StrPos and StrPosZ share the parameter_strpos_haystack and parameter_strpos_needle texts
        // and differ only in their description keys.
        descriptions.Add(new FunctionItem
        {
            Name = "StrPos",
            HandlerFunction = HandleFuncStrPos,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters = new()
            {
                new()
                {
                    // The haystack is listed before the needle here, which is the reverse of In,
                    // where needle comes first.
                    Name = "haystack",
                    DescriptionParts = [FunctionStrings.parameter_strpos_haystack]
                },
                new()
                {
                    Name = "needle",
                    DescriptionParts = [FunctionStrings.parameter_strpos_needle]
                }
            },
            DescriptionParts = [FunctionStrings.description_strpos]
        });

        // StrPosZ has the same parameters as StrPos, with a separate description_strposz text and
        // its own handler.
        descriptions.Add(new FunctionItem
        {
            Name = "StrPosZ",
            HandlerFunction = HandleFuncStrPosZ,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters = new()
            {
                new()
                {
                    Name = "haystack",
                    DescriptionParts = [FunctionStrings.parameter_strpos_haystack]
                },
                new()
                {
                    Name = "needle",
                    DescriptionParts = [FunctionStrings.parameter_strpos_needle]
                }
            },
            DescriptionParts = [FunctionStrings.description_strposz]
        });

        // StrLastPos and StrLastPosZ share the strlastpos parameter texts, which are separate from
        // the strpos ones, so each pair can be translated on its own.
        descriptions.Add(new FunctionItem
        {
            Name = "StrLastPos",
            HandlerFunction = HandleFuncStrLastPos,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters = new()
            {
                new()
                {
                    Name = "haystack",
                    DescriptionParts = [FunctionStrings.parameter_strlastpos_haystack]
                },
                new()
                {
                    Name = "needle",
                    DescriptionParts = [FunctionStrings.parameter_strlastpos_needle]
                }
            },
            DescriptionParts = [FunctionStrings.description_strlastpos]
        });

        // StrLastPosZ is the second entry of the StrLastPos pair and differs only by its
        // description key and its handler.
        descriptions.Add(new FunctionItem
        {
            Name = "StrLastPosZ",
            HandlerFunction = HandleFuncStrLastPosZ,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters = new()
            {
                new()
                {
                    Name = "haystack",
                    DescriptionParts = [FunctionStrings.parameter_strlastpos_haystack]
                },
                new()
                {
                    Name = "needle",
                    DescriptionParts = [FunctionStrings.parameter_strlastpos_needle]
                }
            },
            DescriptionParts = [FunctionStrings.description_strlastposz]
        });

        // The argument names oldValue and newValue are camel case while most other parameters use
        // underscores; names are literal strings and are shown exactly as typed.
        descriptions.Add(new FunctionItem
        {
            Name = "StrReplace",
            HandlerFunction = HandleFuncStrReplace,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_strreplace_value]
                },
                new()
                {
                    Name = "oldValue",
                    DescriptionParts = [FunctionStrings.parameter_strreplace_oldvalue]
                },
                new()
                {
                    Name = "newValue",
                    DescriptionParts = [FunctionStrings.parameter_strreplace_newvalue]
                }
            },
            DescriptionParts = [FunctionStrings.description_strreplace]
        });

        // SubStr and SubStrZ have identical parameters, source, position and an optional length,
        // all drawn from the substr keys, and differ only in description and handler.
        descriptions.Add(new FunctionItem
        {
            Name = "SubStr",
            HandlerFunction = HandleFuncSubStr,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters = new()
            {
                new()
                {
                    // Only the third parameter, length, is optional; source and position are
                    // always listed as required.
                    Name = "source",
                    DescriptionParts = [FunctionStrings.parameter_substr_source]
                },
                new()
                {
                    Name = "position",
                    DescriptionParts = [FunctionStrings.parameter_substr_position]
                },
                new()
                {
                    Name = "length",
                    Optional = true,
                    DescriptionParts = [FunctionStrings.parameter_substr_length]
                }
            },
            DescriptionParts = [FunctionStrings.description_substr]
        });

        // This second SubStr variant reuses all three substr parameter texts, so a change to any
        // of them shows in both entries.
        descriptions.Add(new FunctionItem
        {
            Name = "SubStrZ",
            HandlerFunction = HandleFuncSubStrZ,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters = new()
            {
                new()
                {
                    Name = "source",
                    DescriptionParts = [FunctionStrings.parameter_substr_source]
                },
                new()
                {
                    Name = "position",
                    DescriptionParts = [FunctionStrings.parameter_substr_position]
                },
                new()
                {
                    Name = "length",
                    Optional = true,
                    DescriptionParts = [FunctionStrings.parameter_substr_length]
                }
            },
            DescriptionParts = [FunctionStrings.description_substrz]
        });

        // Char takes a single parameter named code, and CharCode below takes a value; each has its
        // own text.
        descriptions.Add(new FunctionItem
        {
            Name = "Char",
            HandlerFunction = HandleFuncChar,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters = new()
            {
                new()
                {
                    Name = "code",
                    DescriptionParts = [FunctionStrings.parameter_char_code]
                }
            },
            DescriptionParts = [FunctionStrings.description_char]
        });

        // CharCode is placed right after Char, keeping the pair together.
        descriptions.Add(new FunctionItem
        {
            Name = "CharCode",
            HandlerFunction = HandleFuncCharCode,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_charcode_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_charcode]
        });

        // Each Decode entry takes one value with its own parameter text and binds a matching
        // HandleFuncDecode method.
        descriptions.Add(new FunctionItem
        {
            Name = "DecodeBase16",
            HandlerFunction = HandleFuncDecodeBase16,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_decodebase16_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_decodebase16]
        });

        // The keys for this entry begin with decode_ (decode_parameter_base64_value and
        // decode_description_base64) rather than parameter_ and description_ like the others, so a
        // search by the usual pattern will not find them.
        descriptions.Add(new FunctionItem
        {
            Name = "DecodeBase64",
            HandlerFunction = HandleFuncDecodeBase64,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.decode_parameter_base64_value]
                }
            },
            DescriptionParts = [FunctionStrings.decode_description_base64]
        });

        // DecodeJson takes one value and binds HandleFuncDecodeJson; it is filed under the string
        // category.
        descriptions.Add(new FunctionItem
        {
            Name = "DecodeJson",
            HandlerFunction = HandleFuncDecodeJson,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_decodejson_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_decodejson]
        });

        // DecodeUrl ends the Decode group; the Encode group follows in its own order.
        descriptions.Add(new FunctionItem
        {
            Name = "DecodeUrl",
            HandlerFunction = HandleFuncDecodeUrl,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_decodeurl_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_decodeurl]
        });

        // The Encode entries come in the order Base16, Base64, Url, then Json, which differs from
        // the Decode order, where Json comes before Url.
        descriptions.Add(new FunctionItem
        {
            Name = "EncodeBase16",
            HandlerFunction = HandleFuncEncodeBase16,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_encodebase16_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_encodebase16]
        });


        // EncodeBase64 uses the regular parameter_ and description_ key pattern, unlike
        // DecodeBase64.
        descriptions.Add(new FunctionItem
        {
            Name = "EncodeBase64",
            HandlerFunction = HandleFuncEncodeBase64,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_encodebase64_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_encodebase64]
        });

        // EncodeUrl takes one value with its own text and binds HandleFuncEncodeUrl.
        descriptions.Add(new FunctionItem
        {
            Name = "EncodeUrl",
            HandlerFunction = HandleFuncEncodeUrl,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters = new()
            {
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_encodeurl_value]
                }
            },
            DescriptionParts = [FunctionStrings.description_encodeurl]
        });

        // From here Parameters is filled with a collection expression instead of new() with an
        // initializer. Both forms fill the property with the listed entries in the same order.
        descriptions.Add(new FunctionItem
        {
            Name = "EncodeJson",
            HandlerFunction = HandleFuncEncodeJson,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters =
            [
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_encodejson_value]
                }
            ],
            DescriptionParts = [FunctionStrings.description_encodejson]
        });

        // Error is filed under general, binds HandleFuncError and lists a message followed by a
        // three-dot entry for the further arguments described by parameter_error_message_args.
        descriptions.Add(new FunctionItem
        {
            Name = "Error",
            HandlerFunction = HandleFuncError,
            CategoriesParts = [FunctionStrings.category_general],
            Parameters =
            [
                new()
                {
                    // message is the only named, required parameter; the three-dot entry stands
                    // for any further arguments.
                    Name = "message",
                    DescriptionParts = [FunctionStrings.parameter_error_message]
                },
                new()
                {
                    Name = "...",
                    DescriptionParts = [FunctionStrings.parameter_error_message_args]
                }
            ],
            DescriptionParts = [FunctionStrings.description_error]
        });

        // StrFormat has the same message-plus-three-dots shape as Error but uses its own strformat
        // keys and the string category.
        descriptions.Add(new FunctionItem
        {
            Name = "StrFormat",
            HandlerFunction = HandleFuncStrFormat,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters =
            [
                new()
                {
                    Name = "message",
                    DescriptionParts = [FunctionStrings.parameter_strformat_message]
                },
                new()
                {
                    Name = "...",
                    DescriptionParts = [FunctionStrings.parameter_strformat_message_args]
                }
            ],
            DescriptionParts = [FunctionStrings.description_strformat]
        });

        // StrLower takes one value and binds HandleFuncStrLower; StrUpper, further down, is its
        // counterpart.
        descriptions.Add(new FunctionItem
        {
            Name = "StrLower",
            HandlerFunction = HandleFuncStrLower,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters =
            [
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_strlower_value]
                }
            ],
            DescriptionParts = [FunctionStrings.description_strlower]
        });

        // The three trim entries share parameter_trim_value for their first argument, while each
        // has its own text for the optional trim_chars.
        descriptions.Add(new FunctionItem
        {
            Name = "StrLTrim",
            HandlerFunction = HandleFuncStrLTrim,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters =
            [
                new()
                {
                    // parameter_trim_value is shared with StrRTrim and StrTrim, so a change here
                    // shows in all three.
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_trim_value]
                },
                new()
                {
                    Name = "trim_chars",
                    Optional = true,
                    DescriptionParts = [FunctionStrings.parameter_strltrim_trimchars]
                }
            ],
            DescriptionParts = [FunctionStrings.description_strltrim]
        });

        // StrPadLeft and StrPadRight each list value, total_width and an optional padding_char,
        // with every text drawn from their own strpadleft or strpadright keys.
        descriptions.Add(new FunctionItem
        {
            Name = "StrPadLeft",
            HandlerFunction = HandleFuncStrPadLeft,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters =
            [
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_strpadleft_value]
                },
                new()
                {
                    Name = "total_width",
                    DescriptionParts = [FunctionStrings.parameter_strpadleft_totalwidth]
                },
                new()
                {
                    Name = "padding_char",
                    Optional = true,
                    DescriptionParts = [FunctionStrings.parameter_strpadleft_paddingchar]
                }
            ],
            DescriptionParts = [FunctionStrings.description_strpadleft]
        });

        // StrPadRight has the same three-parameter shape as StrPadLeft, with padding_char again
        // the only optional one.
        descriptions.Add(new FunctionItem
        {
            Name = "StrPadRight",
            HandlerFunction = HandleFuncStrPadRight,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters =
            [
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_strpadright_value]
                },
                new()
                {
                    Name = "total_width",
                    DescriptionParts = [FunctionStrings.parameter_strpadright_totalwidth]
                },
                new()
                {
                    Name = "padding_char",
                    Optional = true,
                    DescriptionParts = [FunctionStrings.parameter_strpadright_paddingchar]
                }
            ],
            DescriptionParts = [FunctionStrings.description_strpadright]
        });

        // StrRTrim follows the pad entries rather than StrLTrim, so the trim entries are not
        // grouped together in the collection.
        descriptions.Add(new FunctionItem
        {
            Name = "StrRTrim",
            HandlerFunction = HandleFuncStrRTrim,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters =
            [
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_trim_value]
                },
                new()
                {
                    Name = "trim_chars",
                    Optional = true,
                    DescriptionParts = [FunctionStrings.parameter_strrtrim_trimchars]
                }
            ],
            DescriptionParts = [FunctionStrings.description_strrtrim]
        });

        // StrTrim's keys are parameter_trim_trimchars and description_trim, without the str prefix
        // its sibling entries use.
        descriptions.Add(new FunctionItem
        {
            Name = "StrTrim",
            HandlerFunction = HandleFuncStrTrim,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters =
            [
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_trim_value]
                },
                new()
                {
                    Name = "trim_chars",
                    Optional = true,
                    DescriptionParts = [FunctionStrings.parameter_trim_trimchars]
                }
            ],
            DescriptionParts = [FunctionStrings.description_trim]
        });

        // StrUpper takes one value and binds HandleFuncStrUpper, matching StrLower.
        descriptions.Add(new FunctionItem
        {
            Name = "StrUpper",
            HandlerFunction = HandleFuncStrUpper,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters =
            [
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_strupper_value]
                }
            ],
            DescriptionParts = [FunctionStrings.description_strupper]
        });

        // ToString is filed under the string category and takes a single value with its own text.
        descriptions.Add(new FunctionItem
        {
            Name = "ToString",
            HandlerFunction = HandleFuncToString,
            CategoriesParts = [FunctionStrings.category_string],
            Parameters =
            [
                new()
                {
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_tostring_value]
                }
            ],
            DescriptionParts = [FunctionStrings.description_tostring]
        });

        // Ulid assigns no Parameters at all, so the item keeps whatever initial value FunctionItem
        // gives that property. It is the only entry without an explicit parameter list.
        descriptions.Add(new FunctionItem
        {
            Name = "Ulid",
            HandlerFunction = HandleFuncUlid,
            CategoriesParts = [FunctionStrings.category_general],
            DescriptionParts = [FunctionStrings.description_ulid]
        });

        // Weekday is the only entry in the dates category. Its Name is spelled Weekday while the
        // handler is HandleFuncWeekDay; the Name string is what the item shows.
        descriptions.Add(new FunctionItem
        {
            Name = "Weekday",
            HandlerFunction = HandleFuncWeekDay,
            CategoriesParts = [FunctionStrings.category_dates],
            Parameters =
            [
                new()
                {
                    // The single value parameter uses the weekday-specific text, and this entry is
                    // the last item added before the method returns.
                    Name = "value",
                    DescriptionParts = [FunctionStrings.parameter_weekday_value]
                }
            ],
            DescriptionParts = [FunctionStrings.description_weekday]
        });
    }
}
