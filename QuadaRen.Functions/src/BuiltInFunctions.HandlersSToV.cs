/*
 * Implements expression functions for string handling (formatting, searching, trimming, padding,
 * replacement, substrings, case), numeric aggregation (sum, variance), time conversion, the
 * current date, text conversion and ULID generation. Every handler receives its arguments as
 * unevaluated Expression objects, evaluates them itself, checks the argument count and runtime
 * types, and reports misuse as NCalcEvaluationException with localized FunctionStrings messages.
 * StrFormat, Sum and Var can also take a single list expression, which they evaluate through an
 * EvaluationVisitor into a List of values. Position and substring functions come in pairs: the
 * plain form counts from 1, and the Z form counts from 0. Numeric work is delegated to MathHelper,
 * and case conversion uses the culture from MathHelperOptions.
 */
using NCalc;
using System.Collections.Generic;
using NCalc.Domain;
using NCalc.Exceptions;
using NCalc.Helpers;
using System;
using System.Globalization;
using NCalc.Visitors;
using QuadaRen.Translations;
using System.Security.Cryptography;

namespace QuadaRen.Functions
{
    public partial class BuiltInFunctions
    {
        /// <summary>
        /// Formats a composite format string with string.Format, taking the values either from the
        /// remaining arguments or from one list argument. For example, StrFormat('{0}-{1}', 'a',
        /// 'b') evaluates both values and returns "a-b".
        /// </summary>
        private static object? HandleFuncStrFormat(Expression[] arguments, MathHelperOptions options)
        {
            LogicalExpressionList? paramList = null;

            // The format string plus at least one value slot is required, even if that slot is an
            // empty list.
            if (arguments.Length < 2)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_strformat_wrong_args);
            }
           
            // The cast with as yields null for any non-string result, so numbers and null are both
            // rejected here.
            var message = arguments[0].Evaluate() as string;
            
            if (message == null)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_strformat_message_must_be_string);
            }

            // A list is unpacked only when it is the sole value argument; with three or more
            // arguments, a list argument is passed to string.Format as one object.
            if (arguments.Length == 2)
            {
                if (arguments[1].LogicalExpression is LogicalExpressionList l)
                {
                    paramList = l;
                }
            }
 
            List<object>? evaluatedParams = null;
            if (arguments.Length > 1)
            {
                if (paramList == null)
                {
                    evaluatedParams = [];
                    for (var i = 1; i < arguments.Length; i++)
                    {
                        evaluatedParams.Add(arguments[i].Evaluate()!);
                    }
                } else
                {
                    // The visitor turns the list expression into a List of its evaluated items. An
                    // empty list sets evaluatedParams to null, so the message is returned
                    // unformatted, and its braces are never parsed.
                    evaluatedParams = (List<object>)new EvaluationVisitor(arguments[1]).Visit(paramList)!;
                    if (evaluatedParams.Count == 0)
                    {
                        evaluatedParams = null;
                    }
                }
            }
            if (evaluatedParams != null)
            {
                try
                {
                    // The spread turns the list into the object array that string.Format expects,
                    // so each item fills the placeholder with the same index.
                    message = string.Format(message, [.. evaluatedParams]);
                }
                catch (Exception ex)
                {

                    // Format errors, such as a placeholder index beyond the supplied values, are
                    // rethrown with the format string, the value count and the original error
                    // text.
                    throw new Exception(FunctionStrings.error_formatting_exception_SIS.GetValue(new {message1 = message, count = evaluatedParams.Count, message2 = ex.Message}));
                }
            }
            return message;
        }

        /// <summary>
        /// Returns the 1-based position of the last ordinal match of the second string in the
        /// first, or 0 when there is no match. For "abcabc" and "bc", LastIndexOf gives 4, so the
        /// result is 5.
        /// </summary>
        private static object HandleFuncStrLastPos(Expression[] arguments, MathHelperOptions options)
        {
            if (arguments.Length != 2)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_strlastpos_arg.CurrentValue);
            }

            var arg1 = arguments[0].Evaluate();
            var arg2 = arguments[1].Evaluate();
            if (arg1 is string s)
            {
                if (arg2 is string s2)
                {
                    // Adding 1 maps the "not found" result of -1 to 0 and shifts real indexes to
                    // 1-based.
                    return s.LastIndexOf(s2, StringComparison.Ordinal) + 1;
                }
            }
            throw new NCalcEvaluationException(FunctionStrings.error_strlastpos_arg.CurrentValue);
        }

        /// <summary>
        /// Zero-based form of StrLastPos, which returns the raw LastIndexOf result, so "not found"
        /// is -1. For "abcabc" and "bc" it returns 4.
        /// </summary>
        private static object HandleFuncStrLastPosZ(Expression[] arguments, MathHelperOptions options)
        {
            if (arguments.Length != 2)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_strlastpos_arg.CurrentValue);
            }

            var arg1 = arguments[0].Evaluate();
            var arg2 = arguments[1].Evaluate();
            if (arg1 is string s)
            {
                if (arg2 is string s2)
                {
                    return s.LastIndexOf(s2, StringComparison.Ordinal);
                }
            }
            throw new NCalcEvaluationException(FunctionStrings.error_strlastpos_arg.CurrentValue);
        }

        /// <summary>
        /// Returns the string's Length, which counts UTF-16 code units. A non-string or null value
        /// gets a type-specific error, separate from the wrong-count error.
        /// </summary>
        private static object HandleFuncStrLen(Expression[] arguments, MathHelperOptions options)
        {
            if (arguments.Length != 1)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_strlen_arg.CurrentValue);
            }

            if (arguments[0].Evaluate() is string s)
            {
                return s.Length;
            }

            throw new NCalcEvaluationException(FunctionStrings.error_strlen_arg_by_type.CurrentValue);
        }

        /// <summary>
        /// Lowercases using the culture in the options. A null value passes through as null, unlike
        /// StrUpper, which rejects it.
        /// </summary>
        public static object? HandleFuncStrLower(Expression[] arguments, MathHelperOptions options)
        {
            if (arguments.Length != 1)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_strlower_arg.CurrentValue);
            }

            var expressionValue = arguments[0].Evaluate();
            if (expressionValue == null) return null;
            if (expressionValue is not string s) throw new NCalcEvaluationException(FunctionStrings.error_strlower_value_must_be_string.CurrentValue);
            return s.ToLower(options.CultureInfo);
        }

        /// <summary>
        /// Trims leading characters. With one argument, or with a null second argument, whitespace
        /// is removed. Otherwise, every character of the second string is part of the trim set, so
        /// LTrim('xyxabc', 'xy') returns "abc".
        /// </summary>
        public static object? HandleFuncStrLTrim(Expression[] arguments, MathHelperOptions options)
        {
            if (arguments.Length < 1 || arguments.Length > 2)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_strltrim_arg.CurrentValue);
            }

            if (arguments[0].Evaluate() is not string arg1) throw new NCalcEvaluationException(FunctionStrings.error_strltrim_value_must_be_string.CurrentValue);
            if (arguments.Length == 2)
            {
                var arg2 = arguments[1].Evaluate(); 
                if (arg2 == null) return arg1.TrimStart();
                string? s = arg2 as string ?? throw new NCalcEvaluationException(FunctionStrings.error_strltrim_specific_chars_must_be_string.CurrentValue);
                // The collection spread turns the string into a char array, so the characters are
                // treated as a set, not as a substring to match.
                return arg1.TrimStart([.. s]);
            }
            return arg1.TrimStart();
        }

        /// <summary>
        /// Left-pads a string to a total width, with spaces for two arguments or with a given
        /// single character for three. For example, PadLeft('7', 3, '0') returns "007". A width no
        /// larger than the string's length returns it unchanged.
        /// </summary>
        private static object HandleFuncStrPadLeft(Expression[] arguments, MathHelperOptions options)
        {
            if (arguments.Length < 2 || arguments.Length > 3)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_strpadleft_takes_2_or_3_args.CurrentValue);
            }

            var arg1 = arguments[0].Evaluate();
            var arg2 = arguments[1].Evaluate();

            // The two-argument form pads with spaces. The width must be boxed as int exactly, so a
            // long or double value is rejected here.
            if (arguments.Length == 2)
            {
                if (arg1 is not string) throw new NCalcEvaluationException(FunctionStrings.error_strpadleft_first_arg_must_be_string.CurrentValue);

                if (arg2 is not int) throw new NCalcEvaluationException(FunctionStrings.error_strpadleft_second_arg_must_be_int.CurrentValue);

                return ((string)arg1).PadLeft((int)arg2);
            }

            var arg3 = arguments[2].Evaluate();

            if (arg1 is not string str) throw new NCalcEvaluationException(FunctionStrings.error_strpadleft_first_arg_must_be_string.CurrentValue);

            int totalWidth;
            if (arg2 is int) totalWidth = (int)arg2;
            else throw new NCalcEvaluationException(FunctionStrings.error_strpadleft_second_arg_must_be_int.CurrentValue);

            // The padding character may be a char value or a string of exactly one character. Both
            // checks below run before the width sign check, so a bad pad character is reported
            // first.
            if (arg3 is not string && arg3 is not char) throw new NCalcEvaluationException(FunctionStrings.error_strpadright_third_arg_must_be_char.CurrentValue);
            char paddingChar = '\0';
            if (arg3 is string strPaddingChar)
            {
                if (strPaddingChar.Length == 0) throw new NCalcEvaluationException(FunctionStrings.error_strpadright_third_arg_cannot_be_empty.CurrentValue);
                if (strPaddingChar.Length > 1) throw new NCalcEvaluationException(FunctionStrings.error_strpadright_third_arg_must_be_single_character.CurrentValue);
                paddingChar = strPaddingChar[0];
            }
            else
            {
                paddingChar = (char)arg3;
            }

            // A negative width is rejected here with an evaluation error before PadLeft runs.
            if (totalWidth < 0) throw new NCalcEvaluationException(FunctionStrings.error_strpadright_totalwidth_must_be_non_negative.CurrentValue);

            return str.PadLeft(totalWidth, paddingChar);
        }

        /// <summary>
        /// Mirror of PadLeft that appends the padding after the string. For example, PadRight('ab',
        /// 4, '.') returns "ab..". The argument rules are the same: an int width, and a char or
        /// one-character string to pad with.
        /// </summary>
        private static object HandleFuncStrPadRight(Expression[] arguments, MathHelperOptions options)
        {
            if (arguments.Length < 2 || arguments.Length > 3)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_strpadright_takes_2_or_3_args.CurrentValue);
            }

            var arg1 = arguments[0].Evaluate();
            var arg2 = arguments[1].Evaluate();

            // Two arguments pad with spaces, and the width must be a boxed int.
            if (arguments.Length == 2)
            {
                if (arg1 is not string) throw new NCalcEvaluationException(FunctionStrings.error_strpadright_first_arg_must_be_string.CurrentValue);

                if (arg2 is not int) throw new NCalcEvaluationException(FunctionStrings.error_strpadright_second_arg_must_be_int.CurrentValue);

                return ((string)arg1).PadRight((int)arg2);
            }

            var arg3 = arguments[2].Evaluate();

            if (arg1 is not string str) throw new NCalcEvaluationException(FunctionStrings.error_strpadright_first_arg_must_be_string.CurrentValue);

            int totalWidth;
            if (arg2 is int) totalWidth = (int)arg2;
            else throw new NCalcEvaluationException(FunctionStrings.error_strpadright_second_arg_must_be_int.CurrentValue);

            // Accepts a char or a one-character string. Empty and longer strings get their own
            // messages.
            if (arg3 is not string && arg3 is not char) throw new NCalcEvaluationException(FunctionStrings.error_strpadright_third_arg_must_be_char.CurrentValue);
            char paddingChar = '\0';
            if (arg3 is string strPaddingChar)
            {
                if (strPaddingChar.Length == 0) throw new NCalcEvaluationException(FunctionStrings.error_strpadright_third_arg_cannot_be_empty.CurrentValue);
                if (strPaddingChar.Length > 1) throw new NCalcEvaluationException(FunctionStrings.error_strpadright_third_arg_must_be_single_character.CurrentValue);
                paddingChar = strPaddingChar[0];
            }
            else
            {
                paddingChar = (char)arg3;
            }

            // Negative widths are turned into an evaluation error before the call to PadRight.
            if (totalWidth < 0) throw new NCalcEvaluationException(FunctionStrings.error_strpadright_totalwidth_must_be_non_negative.CurrentValue);

            return str.PadRight(totalWidth, paddingChar);
        }

        /// <summary>
        /// Returns the 1-based position of the first ordinal match, or 0 when absent. For "hello"
        /// and "l", IndexOf gives 2, so the result is 3.
        /// </summary>
        private static object HandleFuncStrPos(Expression[] arguments, MathHelperOptions options)
        {
            if (arguments.Length != 2)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_strpos_arg.CurrentValue);
            }

            var arg1 = arguments[0].Evaluate();
            var arg2 = arguments[1].Evaluate();
            if (arg1 is string s)
            {
                if (arg2 is string s2)
                {
                    return s.IndexOf(s2, StringComparison.Ordinal) + 1;
                }
            }
            throw new NCalcEvaluationException(FunctionStrings.error_strpos_arg.CurrentValue);
        }

        /// <summary>
        /// Zero-based form of StrPos: "hello" and "l" give 2, and a missing substring gives -1.
        /// </summary>
        private static object HandleFuncStrPosZ(Expression[] arguments, MathHelperOptions options)
        {
            if (arguments.Length != 2)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_strpos_arg.CurrentValue);
            }

            var arg1 = arguments[0].Evaluate();
            var arg2 = arguments[1].Evaluate();
            if (arg1 is string s)
            {
                if (arg2 is string s2)
                {
                    return s.IndexOf(s2, StringComparison.Ordinal);
                }
            }
            throw new NCalcEvaluationException(FunctionStrings.error_strpos_arg.CurrentValue);
        }

        /// <summary>
        /// Replaces every occurrence of the second argument with the third. Each may be a char or a
        /// string. For example, StrReplace('a-b-c', '-', '+') returns "a+b+c".
        /// </summary>
        private static object HandleFuncStrReplace(Expression[] arguments, MathHelperOptions options)
        {
            if (arguments.Length != 3)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_strreplace_expects_3_args);
            }

            var value = arguments[0].Evaluate();
            var oldValue = arguments[1].Evaluate();
            var newValue = arguments[2].Evaluate();

            if (value is not string)
                throw new NCalcEvaluationException(FunctionStrings.error_strreplace_value_must_be_string);

            // The search value must be a char or a non-empty string, because string.Replace does
            // not accept an empty old value. The replacement may be an empty string, which deletes
            // the matches.
            if (oldValue is not char && (oldValue is not string old || old.Length == 0))
                throw new NCalcEvaluationException(FunctionStrings.error_strreplace_oldvalue_must_be_charstr);

            if (newValue is not char && newValue is not string)
                throw new NCalcEvaluationException(FunctionStrings.error_strreplace_newvalue_must_be_charstr);
            
            var v = (string)value;
            // Char arguments are converted to one-character strings, so that a single
            // Replace(string, string) call covers every combination.
            var o = oldValue is char c ? c.ToString() : (string)oldValue;
            var n = newValue is char c2 ? c2.ToString() : (string)newValue;
            return v.Replace(o, n);
        }

        /// <summary>
        /// Trims trailing characters, with the same rules as LTrim: whitespace by default or when
        /// the second argument is null, and otherwise every character of the second string as a
        /// set. For example, RTrim('abc;;,', ';,') returns "abc".
        /// </summary>
        public static object? HandleFuncStrRTrim(Expression[] arguments, MathHelperOptions options)
        {
            if (arguments.Length < 1 || arguments.Length > 2)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_strrtrim_arg.CurrentValue);
            }

            if (arguments[0].Evaluate() is not string arg1) throw new NCalcEvaluationException(FunctionStrings.error_strrtrim_value_must_be_string.CurrentValue);
            if (arguments.Length == 2)
            {
                var arg2 = arguments[1].Evaluate(); 
                if (arg2 == null) return arg1.TrimEnd();
                string? s = arg2 as string ?? throw new NCalcEvaluationException(FunctionStrings.error_strrtrim_specific_chars_must_be_string.CurrentValue);
                return arg1.TrimEnd([.. s]);
            }
            return arg1.TrimEnd();
        }

        /// <summary>
        /// Trims both ends, following the LTrim and RTrim rules. For example, Trim('--abc--', '-')
        /// returns "abc". A null second argument falls back to trimming whitespace.
        /// </summary>
        public static object? HandleFuncStrTrim(Expression[] arguments, MathHelperOptions options)
        {
            if (arguments.Length < 1 || arguments.Length > 2)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_trim_arg.CurrentValue);
            }

            if (arguments[0].Evaluate() is not string arg1) throw new NCalcEvaluationException(FunctionStrings.error_trim_value_must_be_string.CurrentValue);
            if (arguments.Length == 2)
            {
                var arg2 = arguments[1].Evaluate(); 
                if (arg2 == null) return arg1.Trim();
                string? s = arg2 as string ?? throw new NCalcEvaluationException(FunctionStrings.error_trim_specific_chars_must_be_string.CurrentValue);
                return arg1.Trim([.. s]);
            }
            return arg1.Trim();
        }

        /// <summary>
        /// Uppercases using the culture in the options. Unlike StrLower, a null value throws
        /// because it fails the string pattern.
        /// </summary>
        public static object? HandleFuncStrUpper(Expression[] arguments, MathHelperOptions options)
        {
            if (arguments.Length != 1)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_strupper_arg.CurrentValue);
            }

            if (arguments[0].Evaluate() is not string s) throw new NCalcEvaluationException(FunctionStrings.error_strupper_value_must_be_string.CurrentValue);
            return s.ToUpper(options.CultureInfo);
        }

        /// <summary>
        /// Extracts a substring with a 1-based start and an optional length that is clipped to the
        /// end of the string. For example, SubStr('hello', 2, 3) gives s = 1 and returns "ell".
        /// </summary>
        private static object HandleFuncSubStr(Expression[] arguments, MathHelperOptions options)
        {
            if (arguments.Length < 2 || arguments.Length > 3)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_substr_expects_2_or_3_args.CurrentValue);
            }
            
            var value = arguments[0].Evaluate();
            var start = arguments[1].Evaluate();
            var length = arguments.Length == 3 ? arguments[2].Evaluate() : null;
            if (value is not string str)
                throw new NCalcEvaluationException(FunctionStrings.error_substr_value_must_be_string.CurrentValue);
            // The start may be any boxed integer type. It is read as a long and then narrowed to
            // int.
            if (!MathHelper.IsBoxedIntegerNumber(start))
                throw new NCalcEvaluationException(FunctionStrings.error_substr_arg_must_be_int.GetValue("start"));

            var s = (int)MathHelper.GetBoxedIntegerNumberAsLong(start)!.Value - 1 ; //string.Substring in C# is zero-based
            // A start of 0 or less becomes negative after the shift and is reported as an invalid
            // start.
            if (s < 0)
                throw new NCalcEvaluationException(FunctionStrings.error_substr_arg_must_be_int.GetValue("start"));
            if (arguments.Length == 2)
            {
                // A start past the last character throws instead of returning an empty string, so
                // an empty input string always fails here. The message shows the zero-based start.
                if (s >= str.Length)
                    throw new NCalcEvaluationException(FunctionStrings.error_substr_start_gt_length.GetValue(new {start=s, length=str.Length}));

                return str.Substring(s);
            }
            
            if (!MathHelper.IsBoxedIntegerNumber(length))
                throw new NCalcEvaluationException(FunctionStrings.error_substr_arg_must_be_int.GetValue("length"));
            // The length is validated like the start, and 0 is allowed, which returns an empty
            // string.
            var len = (int)MathHelper.GetBoxedIntegerNumberAsLong(length)!.Value;
            if (len < 0)
                throw new NCalcEvaluationException(FunctionStrings.error_substr_arg_must_be_int.GetValue("length"));
            if (s >= str.Length)
                throw new NCalcEvaluationException(FunctionStrings.error_substr_start_gt_length.GetValue(new {start=s, length=str.Length}));
            // An overlong length is clipped to the remaining characters. For example,
            // SubStr('hello', 4, 10) gives s = 3 and len = 2, and returns "lo".
            if (s + len > str.Length)
                len = str.Length - s; 
            return str.Substring(s, len);

        }

        /// <summary>
        /// Zero-based form of SubStr, with the same checks minus the shift. For example,
        /// SubStrZ('hello', 1, 3) returns "ell", and a start equal to the length throws.
        /// </summary>
        private static object HandleFuncSubStrZ(Expression[] arguments, MathHelperOptions options)
        {
            if (arguments.Length < 2 || arguments.Length > 3)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_substr_expects_2_or_3_args.CurrentValue);
            }
            
            var value = arguments[0].Evaluate();
            var start = arguments[1].Evaluate();
            var length = arguments.Length == 3 ? arguments[2].Evaluate() : null;
            if (value is not string str)
                throw new NCalcEvaluationException(FunctionStrings.error_substr_value_must_be_string.CurrentValue);

            if (!MathHelper.IsBoxedIntegerNumber(start))
                throw new NCalcEvaluationException(FunctionStrings.error_substr_arg_must_be_int.GetValue("start"));
            // No shift is applied here, so 0 is a valid first index and only negative values are
            // rejected.
            var s = (int)MathHelper.GetBoxedIntegerNumberAsLong(start)!.Value; 
            if (s < 0)
                throw new NCalcEvaluationException(FunctionStrings.error_substr_arg_must_be_int.GetValue("start"));
            if (arguments.Length == 2)
            {
                if (s >= str.Length)
                    throw new NCalcEvaluationException(FunctionStrings.error_substr_start_gt_length.GetValue(new {start=s, length=str.Length}));

                return str.Substring(s);
            }
            
            if (!MathHelper.IsBoxedIntegerNumber(length))
                throw new NCalcEvaluationException(FunctionStrings.error_substr_arg_must_be_int.GetValue("length"));
            var len = (int)MathHelper.GetBoxedIntegerNumberAsLong(length)!.Value;
            if (len < 0)
                throw new NCalcEvaluationException(FunctionStrings.error_substr_arg_must_be_int.GetValue("length"));
            // The start must index an existing character, even when the requested length is 0.
            if (s >= str.Length)
                throw new NCalcEvaluationException(FunctionStrings.error_substr_start_gt_length.GetValue(new {start=s, length=str.Length}));
            // Clipping keeps Substring within bounds. For example, SubStrZ('hello', 3, 10) reduces
            // len to 2 and returns "lo".
            if (s + len > str.Length)
                len = str.Length - s; 
            return str.Substring(s, len);

        }

        /// <summary>
        /// Adds numeric values from the arguments or from one list argument with MathHelper.Add,
        /// then reduces the result to a smaller numeric type where MathHelper allows it. For
        /// example, Sum(1, 2, 3) returns 6.
        /// </summary>
        private static object HandleFuncSum(Expression[] arguments, MathHelperOptions options)
        {
            LogicalExpressionList? paramList = null;
            if (arguments.Length == 0)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_sum_expects_arg.CurrentValue);
            }            
            if (arguments.Length == 1)
            {
                if (arguments[0].LogicalExpression is LogicalExpressionList l)
                {
                    paramList = l;
                } else
                {
                    // A single non-list argument is returned as evaluated, without the numeric
                    // check, so Sum('x') returns "x".
                    return arguments[0].Evaluate()!;
                }
            }

            var visitor = new EvaluationVisitor(arguments[0]);
            List<object?> values;
            if (paramList == null)
            {
                values = [];
                foreach (var expr in arguments)
                {
                    values.Add(expr.Evaluate()!);
                }
            } else
            {
                // With a list, the visitor yields its evaluated items. An empty list sums to 0,
                // and a single item is returned as it is, also without the numeric check.
                values = (List<object?>)visitor.Visit(paramList)!;
                if (values.Count == 0)
                {
                    return 0;
                }
                if (values.Count == 1)
                {
                    return values[0]!;
                }

            }
            foreach (var item in values)
            {
                // All values are type-checked before any addition, so one non-number rejects the
                // whole call.
                if (!MathHelper.IsBoxedNumberOrBigNumber(item))
                {
                    throw new NCalcEvaluationException(FunctionStrings.error_sum_expects_all_numbers.CurrentValue);
                }
            }

            // The sum starts as an int 0, and MathHelper.Add chooses the wider type as values of
            // other types are added.
            object? sum = 0;
            foreach (var val in values)
            {
                sum = MathHelper.Add(sum, val, false, options);
                // A null from MathHelper.Add stops the loop and is returned as the function's
                // result.
                if (sum == null)
                {
                    return null!;
                }
            }
            return MathHelper.ReduceNumericType(sum, null, options);
        }

        /// <summary>
        /// Converts a TimeSpan to its total milliseconds as a double, fractions included. For
        /// example, 1.5 seconds gives 1500.
        /// </summary>
        private static object HandleFuncTimeToMS(Expression[] arguments, MathHelperOptions options)
        {
            if (arguments.Length != 1)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_timetoms_args.CurrentValue);
            }

            var value = arguments[0].Evaluate();
            if (value is not TimeSpan ts)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_timetoms_arg_type.CurrentValue);
            }
            return ts.TotalMilliseconds;
        }

        /// <summary>
        /// Builds a TimeSpan from an integer count of milliseconds. For example, 1500 gives 1.5
        /// seconds. Non-integer numbers and null are rejected.
        /// </summary>
        private static object HandleFuncMSToTime(Expression[] arguments, MathHelperOptions options)
        {
            if (arguments.Length != 1)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_mstotime_args.CurrentValue);
            }

            var value = arguments[0].Evaluate();
            if (value == null || !MathHelper.IsBoxedIntegerNumberOrBigNumber(value))
            {
                throw new NCalcEvaluationException(FunctionStrings.error_mstotime_arg_type.CurrentValue);
            }
            // Convert.ToInt64 with the invariant culture turns any boxed integer type accepted
            // above into a long.
            var l = Convert.ToInt64(value, CultureInfo.InvariantCulture);
            return TimeSpan.FromMilliseconds(l);
        }

        /// <summary>
        /// Returns the current date at midnight, in local time by default, or in UTC when the
        /// optional argument is true or a nonzero integer.
        /// </summary>
        private static object HandleFuncToday(Expression[] arguments, MathHelperOptions options)
        {
            if (arguments.Length > 1)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_today_extra_args.CurrentValue);
            }

            var isUtc = false;
            if (arguments.Length == 1)
            {
                var value = arguments[0].Evaluate();
                if (value is bool bValue)
                {
                    isUtc = bValue;
                }
                else if (MathHelper.IsBoxedIntegerNumberOrBigNumber(value))
                {
                    // Integers act as flags: 0 selects local time, and any other value selects
                    // UTC.
                    isUtc = (MathHelper.IsBoxedNumberZero(value) == false);
                }
                else
                {
                    throw new NCalcEvaluationException(FunctionStrings.error_today_utc_arg_type.CurrentValue);
                }
            }
            var now = isUtc ? DateTime.UtcNow : DateTime.Now;
            // Rebuilding the DateTime from year, month and day drops the time of day, and the Kind
            // records whether the date is UTC or local.
            return new DateTime(now.Year, now.Month, now.Day, 0, 0, 0, isUtc ? DateTimeKind.Utc : DateTimeKind.Local);
        }
        
        /// <summary>
        /// Converts any value to text: null becomes "null", booleans become lowercase
        /// "true"/"false", and built-in numeric types use the invariant culture, so 1.5 is always
        /// "1.5". Every other value uses its own ToString.
        /// </summary>
        private static object HandleFuncToString(Expression[] arguments, MathHelperOptions options)
        {
            if (arguments.Length != 1)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_tostring_arg.CurrentValue);
            }

            var value = arguments[0].Evaluate();
            if (value == null) { return "null"; }
            if (value is string s)
            {
                return s;
            }
            if (value is bool b)
            {
                return b ? "true" : "false";
            }
            if (value is sbyte || value is byte || value is short || value is ushort || value is int || value is uint 
                || value is long || value is ulong || value is float || value is double || value is decimal)
            {
                return Convert.ToString(value, CultureInfo.InvariantCulture)!;
            }

            return value.ToString()!;
        }

        /// <summary>
        /// Returns a newly generated ULID as a string. The function takes no arguments, and any
        /// argument makes it throw.
        /// </summary>
        public static object HandleFuncUlid(Expression[] arguments, MathHelperOptions options)
        {
            var ulid = Ulid.NewUlid();
            if (arguments.Length == 0)
            {
                return ulid.ToString();
            }
            throw new NCalcEvaluationException(FunctionStrings.error_ulid_arg.CurrentValue);
        }

        /// <summary>
        /// Computes the variance of a list of numbers: the sample variance by default, or the
        /// population variance when the second argument is true or 1. For 2, 4 and 6, the mean is 4
        /// and the squared deviations sum to 8, so the sample variance is 8 / 2 = 4 and the
        /// population variance is 8 / 3.
        /// </summary>
        private static object HandleFuncVar(Expression[] arguments, MathHelperOptions options)
        {
            LogicalExpressionList? paramList = null;
            if (arguments.Length != 1 && arguments.Length != 2)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_var_wrong_arg.CurrentValue);
            }
            // Unlike Sum, the values must come as one list expression, and separate arguments are
            // rejected.
            if (arguments[0].LogicalExpression is LogicalExpressionList l)
            {
                paramList = l;
            } else
            {
                throw new NCalcEvaluationException(FunctionStrings.error_var_wrong_arg.CurrentValue);
            }
  
            
            if (new EvaluationVisitor(arguments[0]).Visit(paramList) is not List<object> values)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_var_wrong_arg.CurrentValue);
            }
            var countValues = values.Count;
            var population = false;
            if (arguments.Length == 2)
            {
                var value = arguments[1].Evaluate();
                // The population flag accepts a bool or a number equal to 1 or 0. Any other value,
                // including null, throws.
                if (value is bool bValue)
                {
                    population = bValue;
                }
                else if (MathHelper.IsBoxedNumberOne(value) ?? false)
                {
                    population = true;
                }
                else if (MathHelper.IsBoxedNumberZero(value) ?? false)
                {
                    population = false;
                }
                else
                {
                    throw new NCalcEvaluationException(FunctionStrings.error_var_wrong_type.CurrentValue);
                }
            }
            // Sample variance divides by n - 1, so it needs at least two values. Population
            // variance divides by n, so it needs at least one.
            if (!population && countValues < 2)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_var_one_element.CurrentValue);
            }
            if (population && countValues == 0)
            {
                throw new NCalcEvaluationException(FunctionStrings.error_var_zero_elements.CurrentValue);
            }
            foreach (var item in values)
            {
                if (!MathHelper.IsBoxedNumberOrBigNumber(item))
                {
                    throw new NCalcEvaluationException(FunctionStrings.error_var_not_number_in_arg.CurrentValue);
                }
            }

            // The sum starts as a double, so the mean below is taken from a double total; for 1
            // and 2 the mean is 1.5, not an integer quotient.
            object? sum =  (double)0;
            for (var i = 0; i < countValues; i++)
            {
                var value = values[i];
                var s = MathHelper.Add(sum, value, false, options);
                if (s == null)
                {
                    // A null sum from MathHelper.Add ends the computation, and null is returned.
                    return null!;
                }
                sum = s;
            }
            var mean = MathHelper.Divide(sum, countValues, false, options);
            object? squaredDifferencesSum = (double)0;
            for (var i = 0; i < countValues; i++)
            {
                // Each deviation from the mean is squared by multiplying it with itself and is
                // added to a running double total.
                var differenceFromMean = MathHelper.Subtract(values[i], mean, false, options);
                var squaredDifference = MathHelper.Multiply(differenceFromMean, differenceFromMean, false, options);
                squaredDifferencesSum = MathHelper.Add(squaredDifferencesSum, squaredDifference, true, options);
            }

            object? divisor;
            if (population)
            {
                divisor = countValues;
            } else
            {
                // The sample divisor is n - 1. For three values, the squared deviations are
                // divided by 2.
                divisor = MathHelper.Subtract(countValues, 1, true, options);
            }

            return MathHelper.Divide(squaredDifferencesSum, divisor, true, options);
        }
    }
}
