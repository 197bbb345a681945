/*
 * Evaluates calculator expressions with NCalc and turns the results into display, clipboard or
 * re-parseable text. Both CalculateExpression overloads build an Expression from the current
 * option flags and the shared _advancedOptions, apply the decimal-separator override, and attach
 * three handlers. The parameter handler resolves unit_ names, then constants, then Memory. The
 * update handler writes assignments into Memory. The function handler serves "@", user-defined
 * functions (each with its own local variable set) and built-ins. Memory points at a scratch copy
 * of PermanentMemory for intermediate runs and at PermanentMemory otherwise, and the async
 * overload always points it back at PermanentMemory afterwards. GetValueAsText then renders a
 * result by its runtime type through the integer, floating-point, hex, octal and binary
 * formatters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Text;
using CommunityToolkit.Mvvm.ComponentModel;
using ExtendedNumerics;
using NCalc;
using NCalc.Domain;
using NCalc.Exceptions;
using NCalc.Handlers;
using NCalc.Helpers;
using NCalc.Visitors;
using QuadaRen.Base;
using Parlot;
using Tlumach;
using QuadaRen.Functions;
using QuadaRen.Models;
using QuadaRen.Translations;
using CalcException = QuadaRen.Base.QuadaRenUserError;

namespace QuadaRen;

public partial class CalcModel : ObservableObject
{
   /// <summary>
   /// Shared instance, created when the type is first used. Because the constructor assigns
   /// Options, creating any CalcModel also replaces the static CalculatorOptions.Instance.
   /// </summary>
   internal static CalcModel Instance { get; set; } = new();
   /// <summary>
   /// Text read by the async CalculateExpression(bool). The string overload takes its text as an
   /// argument and ignores this property.
   /// </summary>
   internal string UserExpression { get; set; } = string.Empty;

   /// <summary>
   /// Starting NCalc option bits, given as a raw numeric value. _expressionOptions begins with
   /// them, and SetOption later adds or removes single bits.
   /// </summary>
   private const ExpressionOptions _baseExpressionOptions = (ExpressionOptions)14351676550L;

   public ExpressionOptions ExpressionOptions => _expressionOptions;

   /// <summary>
   /// Reads and writes the static CalculatorOptions.Instance, not a per-model copy, so every reader
   /// of that static sees the same settings.
   /// </summary>
   public CalculatorOptions Options
   {
      get => CalculatorOptions.Instance;
      private set => CalculatorOptions.Instance = value;
   }

   /// <summary>
   /// Passed to every Expression and MathHelperOptions built here, including the body expression of
   /// each user-function call.
   /// </summary>
   private ExpressionOptions _expressionOptions = _baseExpressionOptions;
   /// <summary>
   /// Given to each Expression's AdvancedOptions. SetupFixedDot, SetSeparatorsFromOptions,
   /// SetAdvancedOption and SetupHumaneDates change it in place.
   /// </summary>
   private AdvancedExpressionOptions _advancedOptions = new();                    
   /// <summary>
   /// Stays null until a CalculateExpression call creates it. Expression_EvaluateFunction
   /// dereferences it with "!", so built-in functions work only inside an evaluation started by one
   /// of the two entry points.
   /// </summary>
   private MathHelperOptions? _mathHelperOptions;

   /// <summary>
   /// Checked by SetupFixedDot before every evaluation. When true, '.' becomes the decimal
   /// separator with no grouping; when false, the separators are copied back from Options.
   /// </summary>
   public bool FixedDotAsDecimalSeparator
   {
      get;
      set;
   }

   public AdvancedExpressionOptions AdvancedOptions => _advancedOptions;

   /// <summary>
   /// Set only in the catch blocks of the async CalculateExpression. It holds the parser's position
   /// for parse errors and null for every other exception.
   /// </summary>
   public TextPosition? LastErrorPosition
   {
      get
      ;
      private set
      ;
   }

   /// <summary>
   /// Values that outlive a calculation; GetVariable, SetVariable and DeleteVariable act on it
   /// directly.
   /// </summary>
   public MemoryItemsCollection PermanentMemory { get; } = new();
   /// <summary>
   /// Scratch copy of PermanentMemory, cleared and refilled before each intermediate run, so
   /// assignments made during that run never reach PermanentMemory.
   /// </summary>
   public MemoryItemsCollection IntermediateMemory { get; } = new();
   /// <summary>
   /// Store that evaluation reads and writes through GetCurrentVariable and SetCurrentVariable. It
   /// is IntermediateMemory or PermanentMemory depending on the run.
   /// </summary>
   public MemoryItemsCollection Memory { get; private set; } = new();

   /// <summary>
   /// Result of the last successful non-intermediate calculation; the "@" function returns it.
   /// LastResult is updated by every successful run of the async overload.
   /// </summary>
   internal object? RefLastResult { get; private set; }
   internal object? LastResult { get; private set; }

   /// <summary>
   /// Named constants checked before memory during lookup, and refused as assignment targets. The
   /// dictionary uses the default comparer, so names are case-sensitive: "PI" is not "pi".
   /// </summary>
   readonly Dictionary<string, object> _constants = [];

   /// <summary>
   /// Order matters here: options are replaced first, so SetSeparatorsFromOptions reads the new
   /// instance before the flags, constants and the memory slots mc0 to mc9 are set up.
   /// </summary>
   internal CalcModel()
   {
      Options = new CalculatorOptions();
      SetSeparatorsFromOptions();

      // Initial advanced flags, given as a raw numeric value; SetAdvancedOption changes single
      // bits later.
      _advancedOptions.Flags = (AdvExpressionOptions)1012;

      // Each decimal is built from three 32-bit parts with scale 28, so the value is that 96-bit
      // integer divided by 10^28 and keeps decimal rather than double precision.
      _constants["pi"] = new decimal(1102470953, 185874565, 1703060790, false, 28);
      _constants["phi"] = new decimal(-1226016456, -519643294, 877137982, false, 28);
      _constants["e"] = new decimal(-2055541414, -336798155, 1473583531, false, 28);
      // The aliases store the same boxed object as the primary name, so both names always yield
      // the same value.
      _constants["φ"] = _constants["phi"];
      _constants["ϕ"] = _constants["phi"];
      _constants["π"] = _constants["pi"];
      _constants["π"] = _constants["pi"];
      // These three are doubles, unlike the decimal constants above, so expressions using them
      // work in double arithmetic.
      _constants["Avogadro"] = 6.02214076E+23;
      _constants["Gas_constant"] = 8.314462618;
      _constants["Earth_G"] = 9.81;

      // Runs for i = 0 through 9, ten slots in all, each created in PermanentMemory with the int
      // value 0.
      for (int i = 0; i <= 9; i++)
      {
         SetVariable("mc" + i, 0);
      }
   }

   /// <summary>
   /// Copies each separator type and custom separator string from Options into _advancedOptions. It
   /// runs in the constructor and whenever SetupFixedDot finds the override off, which undoes an
   /// earlier override.
   /// </summary>
   private void SetSeparatorsFromOptions()
   {
      _advancedOptions.DateSeparatorType = Options.DateSeparator;
      _advancedOptions.DateSeparator = Options.CustomDateSeparator;
      _advancedOptions.TimeSeparatorType = Options.TimeSeparator;
      _advancedOptions.TimeSeparator = Options.CustomTimeSeparator;
      _advancedOptions.DecimalSeparatorType = Options.DecimalSeparator;
      _advancedOptions.DecimalSeparator = Options.CustomDecimalSeparator;
      _advancedOptions.CurrencyDecimalSeparatorType = Options.CurrencyDecimalSeparator;
      _advancedOptions.CurrencyDecimalSeparator = Options.CustomCurrencyDecimalSeparator;
      _advancedOptions.NumberGroupSeparatorType = Options.NumberGroupSeparator;
      _advancedOptions.NumberGroupSeparator = Options.CustomNumberGroupSeparator;
      _advancedOptions.CurrencyNumberGroupSeparatorType = Options.CurrencyNumberGroupSeparator;
      _advancedOptions.CurrencyNumberGroupSeparator = Options.CustomCurrencyNumberGroupSeparator;
      _advancedOptions.SecondaryDecimalSeparator = Options.CustomSecondaryDecimalSeparator;
   }

   /// <summary>
   /// Dot gives ".", SystemDefault gives the separator of the options culture (or the current
   /// culture when none is set), and Custom gives the configured string. Any other type leaves the
   /// result empty, which GetDecimalString replaces with the culture separator.
   /// </summary>
   internal string GetCurrentDecimalSeparator()
   {
      string decimalSeparator = string.Empty;
      switch (_advancedOptions.DecimalSeparatorType)
      {
         case AdvancedExpressionOptions.SeparatorType.Dot:
            decimalSeparator = '.'.ToString();
            break;
         case AdvancedExpressionOptions.SeparatorType.SystemDefault:
            decimalSeparator = (_advancedOptions.CultureInfo ?? System.Globalization.CultureInfo.CurrentCulture).NumberFormat.NumberDecimalSeparator;
            break;
         case AdvancedExpressionOptions.SeparatorType.Custom:
            decimalSeparator = _advancedOptions.DecimalSeparator;
            break;
      }
      return decimalSeparator;
   }

   internal void ClearLastResult()
   {
      LastResult = null; // nothing to copy to clipboard when empty string is given
   }

   /// <summary>
   /// Evaluates the given text against a fresh copy of PermanentMemory. Unlike the async overload,
   /// it catches nothing, records neither LastResult nor LastError, and leaves Memory pointing at
   /// IntermediateMemory when it returns.
   /// </summary>
   internal object? CalculateExpression(string expressionString)
   {
      Expression exp = new(expressionString, _expressionOptions)
      {
         AdvancedOptions = _advancedOptions
      };

      // Applies or lifts the fixed-dot override on _advancedOptions before Evaluate runs, so the
      // parse uses the current separators.
      SetupFixedDot();

      exp.EvaluateFunction += Expression_EvaluateFunction;
      exp.EvaluateParameter += Expression_EvaluateParameter;
      exp.UpdateParameter += Expression_UpdateParameter;

      IntermediateMemory.Clear();

      foreach (var memItem in PermanentMemory)
      {
         IntermediateMemory.Set(memItem.Name, memItem.Value);
      }
      Memory = IntermediateMemory;

      // Must be set before Evaluate, because built-in function calls inside the expression read
      // it.
      _mathHelperOptions = new MathHelperOptions(System.Globalization.CultureInfo.CurrentCulture, _expressionOptions);
      return exp.Evaluate();
   }

   /// <summary>
   /// Returns true and stores the reduced result on success. On any exception it returns false with
   /// LastError set. An intermediate run works on a memory copy and leaves RefLastResult unchanged.
   /// </summary>
   internal async Task<bool> CalculateExpression(bool intermediate)
   {
      Expression exp = new(UserExpression, _expressionOptions)
      {
         AdvancedOptions = _advancedOptions
      };

      SetupFixedDot();

      exp.EvaluateFunction += Expression_EvaluateFunction;
      exp.EvaluateParameter += Expression_EvaluateParameter;
      exp.UpdateParameter += Expression_UpdateParameter;

      // first copy permanent memory into temporary memory
      // temporary memory is used for implicit direct memory correction style
      if (intermediate)
      {
         // the temporary memory version gets destroyed after the calculation
         // as not relevant anymore
         IntermediateMemory.Clear();

         foreach (var memItem in PermanentMemory)
         {
            IntermediateMemory.Set(memItem.Name, memItem.Value);
         }
         Memory = IntermediateMemory;
      }
      else
      {
         Memory = PermanentMemory;
      }

      _mathHelperOptions = new MathHelperOptions(System.Globalization.CultureInfo.CurrentCulture, _expressionOptions);

      try
      {
         // Cleared first, so a successful run leaves no stale message behind.
         LastError = string.Empty;
         LastResult = exp.Evaluate();
         // Only numeric values are narrowed to a smaller numeric type; strings, dates, lists and
         // other results are kept as they are.
         if (MathHelper.IsBoxedNumberOrBigNumber(LastResult))
         {
            LastResult = LastResult.ReduceNumericType();
         }

         // Only a committed (non-intermediate) result becomes the value that "@" returns in later
         // expressions.
         if (!intermediate)
         {
            RefLastResult = LastResult;
         }
         return true;
      }
      catch (NCalcParserException exception)
      {
         // When a parser exception wraps another parser exception, the inner one supplies the
         // position and the message.
         var parserException = exception;
         if (exception.InnerException is NCalcParserException innerParserException)
         {
            parserException = innerParserException;
         }

         LastErrorPosition = parserException.Position;
         LastError = parserException.Message;
      }
      catch (QuadaRenUserError exception)
      {
         LastErrorPosition = null;
         LastError = exception.Message;
      }
      catch (Exception exception)
      {
         LastErrorPosition = null;
         LastError = exception.Message;
      }
      finally
      {
         // Handlers are detached and Memory is pointed back at PermanentMemory on success and
         // failure alike. Calls outside an evaluation therefore always reach the permanent store.
         exp.EvaluateFunction -= Expression_EvaluateFunction;
         exp.EvaluateParameter -= Expression_EvaluateParameter;
         exp.UpdateParameter -= Expression_UpdateParameter;

         Memory = PermanentMemory;
      }

      return false;
   }

   /// <summary>
   /// Lookup order is unit_ names, then constants, then Memory. An unknown unit_ name throws inside
   /// GetUnitParameter, and any other unknown name yields whatever FindItem gives for a missing
   /// item.
   /// </summary>
   private void Expression_EvaluateParameter(string name, ParameterArgs args)
   {
      if (GetUnitParameter(name, out object? parameterValue))
      {
         args.Result = parameterValue;
      }
      else if (_constants.TryGetValue(name, out object? value))
      {
         args.Result = value;
      }
      else
      {
         args.Result = GetCurrentVariable(name);
      }
   }

   /// <summary>
   /// The name "null" in any letter case and every constant name are rejected. Any other assignment
   /// goes to Memory, which is the scratch copy in intermediate runs.
   /// </summary>
   private void Expression_UpdateParameter(string name, UpdateParameterArgs args)
   {
      // Check for null reserved word
      if ("null".Equals(name, StringComparison.OrdinalIgnoreCase))
      {
         throw new CalcException(Strings.message_CannotChangeValueOfNull.CurrentValue);
      }

      // Check for constants
      if (_constants.ContainsKey(name))
      {
         throw new CalcException(Translations.Strings.message_CannotChangeConstantValue_S1.GetValue(new { name }));
      }

      // Save the value in our dictionary
      SetCurrentVariable(name, args.Value);
   }

   /// <summary>
   /// "@" returns RefLastResult. Otherwise the first CustomFunctionItem with a body that matches
   /// the name as written is run. Otherwise the lowercased name is offered to the built-in handler.
   /// If nothing handles the call, args.Result is left untouched.
   /// </summary>
   private void Expression_EvaluateFunction(string name, FunctionArgs args)
   {
      Expression[] functionParameters = args.Parameters;
      object? parameterValue = null;

      if (name.Equals("@"))
      {
         args.Result = RefLastResult;
      }
      else if (BuiltInFunctions.Definitions.FirstOrDefault(item => item is CustomFunctionItem cfi && cfi.IsRequestedFunction(name)) is CustomFunctionItem functionItem && functionItem.FunctionExpression is not null)
      {
         EvaluateUserFunction(functionItem, name, args);
      }
      else if (BuiltInFunctions.Handle(name.ToLowerInvariant(), functionParameters, Options, _mathHelperOptions!.Value, out parameterValue))
      {
         args.Result = parameterValue.ReduceNumericType();
      }
   }

   private void EvaluateUserFunction(CustomFunctionItem functionItem, string name, FunctionArgs args)
   {
      ArgumentNullException.ThrowIfNull(functionItem.FunctionExpression, "functionItem.FunctionExpression");

      // CustomFunctionLoader puts a "result" row (the returns note) before the parameters when a note exists.
      int resultRow = functionItem.Parameters.Count - (functionItem.MandatoryParamCount + functionItem.OptionalParamCount);
      // Example: 4 parameter rows with 2 mandatory and 1 optional give resultRow 1 and
      // parameterCount 3, so call arguments fill rows 1 to 3.
      int parameterCount = functionItem.Parameters.Count - resultRow;
      int mandatoryCount = functionItem.MandatoryParamCount;
      Expression[] functionParameters = args.Parameters;
      // With 2 mandatory and 3 total, one or four arguments throw. The message shows the allowed
      // range when optional parameters exist, and the exact count otherwise.
      if (functionParameters.Length > parameterCount || functionParameters.Length < mandatoryCount)
      {
         if (functionItem.OptionalParamCount > 0)
         {
            throw new CalcException(Strings.message_WrongNumberOfArgumentsInUserFunctionCall_SI3.GetValue(new { name, functionParameters.Length, mandatoryCount, parameterCount }));
         }
         else
         {
            throw new CalcException(Translations.Strings.message_WrongNumberOfArgumentsInUserFunctionCall_SI2.GetValue(new { name, functionParameters.Length, parameterCount }));
         }
      }

      // Holds this call's parameters and any assignments the body makes. It is created per call,
      // so a recursive call gets its own set, and names match regardless of case.
      Dictionary<string, object?> varList = new(StringComparer.CurrentCultureIgnoreCase);
      // The body is parsed again on every call, using the current option flags and the current
      // culture.
      Expression bodyExpression = new(functionItem.FunctionExpression, ExpressionOptions, System.Globalization.CultureInfo.CurrentCulture)
      {
         AdvancedOptions = _advancedOptions
      };

      SetupFixedDot();

      // Arguments are evaluated once each, left to right, before the body runs, and bound to the
      // parameter rows after the result row.
      for (int i = 0; i < functionParameters.Length; i++)
      {
         varList[functionItem.Parameters[i + resultRow].Name] = functionParameters[i].Evaluate();
      }

      // Only trailing parameters that the call omitted get defaults. A ValueExpression default is
      // taken as is, and the listed node types are evaluated against bodyExpression. Any other default
      // object is stored unchanged.
      if (mandatoryCount < parameterCount)
      {
         for (int i = functionParameters.Length; i < parameterCount; i++)
         {
            object? defaultValue = functionItem.Parameters[i + resultRow].DefaultValue;
            if (defaultValue is ValueExpression defaultValueExpression)
            {
               defaultValue = defaultValueExpression.Value;
            }
            else if (defaultValue is TernaryExpression defaultTernaryExpression)
            {
               defaultValue = new EvaluationVisitor(bodyExpression).Visit(defaultTernaryExpression);
            }
            else if (defaultValue is BinaryExpression defaultBinaryExpression)
            {
               defaultValue = new EvaluationVisitor(bodyExpression).Visit(defaultBinaryExpression);
            }
            else if (defaultValue is UnaryExpression defaultUnaryExpression)
            {
               defaultValue = new EvaluationVisitor(bodyExpression).Visit(defaultUnaryExpression);
            }
            else if (defaultValue is FunctionCall defaultFunctionCall)
            {
               defaultValue = new EvaluationVisitor(bodyExpression).Visit(defaultFunctionCall);
            }
            else if (defaultValue is Identifier defaultIdentifier)
            {
               defaultValue = new EvaluationVisitor(bodyExpression).Visit(defaultIdentifier);
            }
            else if (defaultValue is LogicalExpressionList defaultLogicalExpressionList)
            {
               defaultValue = new EvaluationVisitor(bodyExpression).Visit(defaultLogicalExpressionList);
            }
            else if (defaultValue is PercentExpression defaultPercentExpression)
            {
               defaultValue = new EvaluationVisitor(bodyExpression).Visit(defaultPercentExpression);
            }
            else if (defaultValue is StatementSequence defaultStatementSequence)
            {
               defaultValue = new EvaluationVisitor(bodyExpression).Visit(defaultStatementSequence);
            }
            else if (defaultValue is ExpressionGroup defaultExpressionGroup)
            {
               defaultValue = new EvaluationVisitor(bodyExpression).Visit(defaultExpressionGroup);
            }
            // Each omitted parameter receives its default. If that default is itself an NCalc
            // Expression, the parameter handler below evaluates it each time the name is read.
            varList[functionItem.Parameters[i + resultRow].Name] = defaultValue;
         }
      }         

      // Mirrors the top-level lookup, but reads from varList instead of Memory. A name found
      // nowhere gives null, so the body cannot read the calculator's variables.
      EvaluateParameterHandler EvHandler = (string name, ParameterArgs args) =>
      {
         if (GetUnitParameter(name, out object? parameterValue))
         {
            args.Result = parameterValue;
         }
         else if (_constants.TryGetValue(name, out object? value))
         {
            args.Result = value;
         }
         else if (varList.TryGetValue(name, out object? localValue))
         {
            if (localValue is Expression exp)
            {
               args.Result = exp.Evaluate();
            }
            else
            {
               args.Result = localValue;
            }
         }
         else
         {
            args.Result = null;
         }
      };

      // Assignments in the body go into varList only, so they disappear when the call ends and
      // never touch Memory.
      UpdateParameterHandler UpHandler = (string name, UpdateParameterArgs args) => // userExp.Evaluate does not work - therefore we write a an own handler
      {
         // Check for null reserved word
         if ("null".Equals(name, StringComparison.OrdinalIgnoreCase))
         {
            throw new CalcException(Strings.message_CannotChangeValueOfNull);
         }

         // Check for constants
         if (_constants.ContainsKey(name))
         {
            throw new CalcException(Translations.Strings.message_CannotChangeConstantValue_S1.GetValue(new { name }));
         }

         // Save the value in our dictionary
         varList[name] = args.Value;
      };


      try
      {
         // Reusing the top-level function handler lets the body call built-ins, "@" and user
         // functions, including itself.
         bodyExpression.EvaluateFunction += Expression_EvaluateFunction;
         bodyExpression.EvaluateParameter += EvHandler;
         bodyExpression.UpdateParameter += UpHandler;

         // The result is narrowed like top-level results. The finally block detaches the handlers
         // even when the body throws.
         args.Result = bodyExpression.Evaluate().ReduceNumericType();
      }
      finally
      {
         bodyExpression.EvaluateFunction -= Expression_EvaluateFunction;
         bodyExpression.EvaluateParameter -= EvHandler;
         bodyExpression.UpdateParameter -= UpHandler;
      }
   }

   /// <summary>
   /// These three act on PermanentMemory whatever Memory currently points to. DeleteVariable does
   /// nothing when the name is missing.
   /// </summary>
   internal object? GetVariable(string name)
   {
      return PermanentMemory.FindItem(name)?.Value;
   }

   internal void SetVariable(string name, object? value)
   {
      PermanentMemory.Set(name, value);
   }

   internal void DeleteVariable(string name)
   {
      int Index = PermanentMemory.FindItemIndex(name);
      if (Index >= 0)
         PermanentMemory.RemoveAt(Index);
   }

   /// <summary>
   /// Handles names that begin with "unit_" as written, case-sensitive. Example: "unit_KM" looks up
   /// "km". An unknown unit throws an evaluation error. A found int or UnitOfMeasurement is
   /// returned as an int code, and any other found type returns false, so lookup goes on to
   /// constants and memory.
   /// </summary>
   internal bool GetUnitParameter(string name, out object? value)
   {
      if (name.StartsWith("unit_"))
      {
         var unitName = name.Substring(5).ToLowerInvariant();
         var unitConstant = ConversionData.FindUnitOfMeasurement(unitName);

         if (unitConstant == null)
         {
            throw new NCalcEvaluationException(string.Format(FunctionStrings.error_convert_unrecognized_unit_tpl.CurrentValue, unitName));
         }
         else
         {
            if (unitConstant is int unitCode)
            {
               value = unitCode;
               return true;
            }
            else if (unitConstant is UnitOfMeasurement unit)
            {
               value = (int)unit;
               return true;
            }
         }
      }

      value = null;
      return false;
   }

   /// <summary>
   /// These go through Memory, so during an intermediate run they see the scratch copy rather than
   /// the permanent values.
   /// </summary>
   internal object? GetCurrentVariable(string name)
   {
      return Memory.FindItem(name)?.Value;
   }

   internal void SetCurrentVariable(string name, object? value)
   {
      Memory.Set(name, value);
   }

   /// <summary>
   /// A null result gives an empty string when emptyForNull is set, and the text "null" otherwise.
   /// </summary>
   internal string GetLastResultAsText(NumberFormatParameters formatParameters, bool emptyForNull = false)
   {
      if (LastResult is null)
      {
         return emptyForNull ? string.Empty : "null";
      }
      else
      {
         return GetValueAsText(LastResult, formatParameters);
      }
   }

   /// <summary>
   /// The first switch renders collections, vectors and complex numbers by calling itself on each
   /// part, and unwraps Percent. The second switch renders scalars. Reuse output is meant to be
   /// typed back: strings get double quotes, and dates and times get # marks.
   /// </summary>
   internal string GetValueAsText(object? value, NumberFormatParameters formatParameters)
   {
      switch (value)
      {
         // Byte lists are checked before object lists, so a byte array shows as "(1; 2; 3)". An
         // empty list gives "()", because "(" alone is shorter than the two characters that would
         // be removed.
         case IList<byte> byteArray:
            {
               StringBuilder sb = new();
               sb.Append('(');
               foreach (byte item in byteArray)
               {
                  sb.Append(GetValueAsText(item, formatParameters));
                  sb.Append("; ");
               }

               // Remove the last semicolon and space
               if (sb.Length >= 2)
               {
                  sb.Remove(sb.Length - 2, 2);
               }
               sb.Append(')');
               return sb.ToString();
            }

         case IList<object> list:
            {
               var sb = new StringBuilder();
               sb.Append('(');
               foreach (object item in list)
               {
                  sb.Append(GetValueAsText(item, formatParameters));
                  sb.Append("; ");
               }

               // Remove the last semicolon and space
               if (sb.Length >= 2)
               {
                  sb.Remove(sb.Length - 2, 2);
               }
               sb.Append(')');
               return sb.ToString();
            }

         // Vectors use square brackets, and each BigDecimal component is narrowed before
         // formatting, so whole components print as integers.
         case NCalc.Domain.Vector vector:
            {
               var sb = new StringBuilder();
               sb.Append('[');
               foreach (BigDecimal comp in vector.Components)
               {
                  sb.Append(GetValueAsText(MathHelper.ReduceNumericType(comp), formatParameters));
                  sb.Append("; ");
               }

               // Remove the last semicolon and space
               if (sb.Length >= 2)
               {
                  sb.Remove(sb.Length - 2, 2);
               }
               sb.Append(']');
               return sb.ToString();
            }

         // Real only prints the real part; imaginary only prints the imaginary part plus "i". With
         // both parts, "+" is added only for a non-negative imaginary part, because a negative one
         // prints its own minus, giving "3-4i".
         case ComplexNumber complex:
            {
               bool hasRealPart = !complex.IsImaginary;
               bool hasImaginaryPart = !complex.IsReal;

               if (hasRealPart)
               {
                  if (hasImaginaryPart)
                  {
                     var sb = new StringBuilder();
                     sb.Append(GetValueAsText(MathHelper.ReduceNumericType(complex.Real), formatParameters));
                     if (!complex.Imaginary.IsNegative())
                     {
                        sb.Append('+');
                     }

                     sb.Append(GetValueAsText(MathHelper.ReduceNumericType(complex.Imaginary), formatParameters));
                     sb.Append('i');
                     return sb.ToString();
                  }
                  return GetValueAsText(MathHelper.ReduceNumericType(complex.Real), formatParameters);
               }
               else
               { 
                  return GetValueAsText(MathHelper.ReduceNumericType(complex.Imaginary), formatParameters) + "i";
               }
            }

         // Decimal, Currency and None are switched to Percent, while hex, octal, binary and fixed
         // formats are kept. The unwrapped number then goes through the second switch.
         case Percent pct:
            if (formatParameters.NumberResultFormat == NumberFormat.Decimal || formatParameters.NumberResultFormat == NumberFormat.Currency || formatParameters.NumberResultFormat == NumberFormat.None)
            {
               formatParameters.NumberResultFormat = NumberFormat.Percent;
            }

            value = pct.Value;
            break;
      }

      switch (value)
      {
         case null:
            return "null";

         case string str:
            if (formatParameters.Target == FormatTarget.Reuse)
            {
               // Joining the two quote characters with the string as separator puts the string
               // between them: abc becomes "abc".
               return string.Join(str, ['"', '"']);
            }
            else
            {
               return str;
            }

         case char chr:
            if (formatParameters.Target == FormatTarget.Clipboard)
            {
               return chr.ToString();
            }
            else
            {
               return string.Join(chr, ['\'', '\'']);
            }

         // For the clipboard, a time of exactly midnight is left out unless
         // DateCopyIncludeZeroTime is set, giving "D" or "d". Otherwise the f/F or g/G pattern is
         // used, and NonZero picks the form with seconds only when Second is not 0.
         case DateTime dt:
            if (formatParameters.Target == FormatTarget.Clipboard)
            {
               if (dt.Hour == 0 && dt.Minute == 0 && dt.Second == 0 && dt.Millisecond == 0 && dt.Microsecond == 0 && !Options.DateCopyIncludeZeroTime)
               {
                  if (Options.DateCopyLongFormat)
                  {
                     return dt.ToString("D");
                  }
                  else
                  {
                     return dt.ToString("d");
                  }
               }
               else
               {
                  bool nullSeconds = dt.Second == 0;
                  if (Options.DateCopyLongFormat)
                  {
                     return Options.DateCopyWithSeconds switch
                     {
                        IncludeSeconds.Never => dt.ToString("f"),
                        IncludeSeconds.NonZero => nullSeconds ? dt.ToString("f") : dt.ToString("F"),
                        _ => dt.ToString("F"),
                     };
                  }
                  else
                  {
                     return Options.DateCopyWithSeconds switch
                     {
                        IncludeSeconds.Never => dt.ToString("g"),
                        IncludeSeconds.NonZero => nullSeconds ? dt.ToString("g") : dt.ToString("G"),
                        _ => dt.ToString("G"),
                     };
                  }
               }
            }
            else if (formatParameters.Target == FormatTarget.Reuse)
            {
               return string.Join(dt.ToString(AdvancedOptions), ['#', '#']);
            }
            else
            {
               return dt.ToString(AdvancedOptions);
            }

         case TimeSpan ts:
            {
               // TimeSpan components all share the sign of the whole span, so one negative
               // component marks it negative. Example: minus 1 h 30 min has Hours -1 and Minutes
               // -30, and prints as "-01:30:00".
               bool isNegative = ts.Days < 0 || ts.Hours < 0 || ts.Minutes < 0 || ts.Seconds < 0 || ts.Milliseconds < 0 || ts.Microseconds < 0;
               TimeSpan tsResult = ts;
               if (isNegative)
               {
                  tsResult = new TimeSpan(
                      ts.Days < 0 ? -ts.Days : ts.Days,
                      ts.Hours < 0 ? -ts.Hours : ts.Hours,
                      ts.Minutes < 0 ? -ts.Minutes : ts.Minutes,
                      ts.Seconds < 0 ? -ts.Seconds : ts.Seconds,
                      ts.Milliseconds < 0 ? -ts.Milliseconds : ts.Milliseconds,
                      ts.Microseconds < 0 ? -ts.Microseconds : ts.Microseconds);
               }

               string result;
               if (Options.TimePresentResultAsHumane)
               {
                  result = (isNegative ? "-" : string.Empty) + FormatHumaneTime(tsResult);
               }
               else
               {
                  result = (isNegative ? "-" : string.Empty) + tsResult.ToString();
               }

               if (formatParameters.Target == FormatTarget.Reuse)
               {
                  return string.Join(result, ['#', '#']);
               }
               else if (formatParameters.Target == FormatTarget.Clipboard)
               {
                  return result;
               }
               else
               {
                  return result;
               }
            }

         case bool b:
            if (b) // only C# script knowns the difference between 1 and True
            {
               return "true";
            }
            else
            {
               return "false";
            }

         // Integer values go to the integer formatter and floating values to the floating
         // formatter. Anything else gives the localized no-value text, or "null" for reuse text.
         default:
            if (MathHelper.IsBoxedIntegerNumberOrBigNumber(value))
            {
               return GetFormattedIntegerValue(value, formatParameters);
            }
            else if (MathHelper.IsBoxedFloatingNumberOrBigNumber(value))
            {
               return GetFormattedFloatingPointValue(value, formatParameters);
            }
            else
            {
               return formatParameters.Target != FormatTarget.Reuse ? Strings.message_NoValue.CurrentValue : "null";
            }
      }
   }

   /// <summary>
   /// True only for the built-in integer and floating types; BigInteger, BigDecimal, null and all
   /// other types give false.
   /// </summary>
   internal bool CanRepresentAsHex(object value)
   {
      return value switch
      {
         float or double or decimal => true,
         byte or sbyte or short or int or long or ushort or uint or ulong => true,
         null => false,
         _ => false,
      };
   }

   /// <summary>
   /// Builds text such as 10 days, which becomes 1 week plus 3 days, followed by hours, minutes,
   /// seconds and milliseconds, skipping zero components; microseconds are not shown. Exactly 7
   /// days stays "7 days", and a zero span gives an empty string.
   /// </summary>
   private string FormatHumaneTime(TimeSpan tsResult)
   {
      var ret = new StringBuilder();
      bool includesLarger = false;

      if (tsResult.Days > 7 ||  tsResult.Days < -7) 
      {
         ret.Append(tsResult.Days / 7);
         ret.Append(' '); // signal for now over easier recognition for the user (e.g. na ↔ nan)
         ret.Append(Strings.humane_date_indicator_weeks.CurrentValue);
         ret.Append(tsResult.Days < 0 ? -tsResult.Days % 7 : tsResult.Days % 7);
         ret.Append(' ');
         ret.Append(Strings.humane_date_indicator_days.CurrentValue);
         includesLarger = true;
      }
      else if (tsResult.Days != 0)
      {
         ret.Append(tsResult.Days);
         ret.Append(' ');
         ret.Append(Strings.humane_date_indicator_days.CurrentValue);
         includesLarger = true;
      }
      if (tsResult.Hours != 0)
      {
         if (includesLarger)
            ret.Append(' ');
         ret.Append(tsResult.Hours < 0 && !includesLarger ? -tsResult.Hours : tsResult.Hours);
         ret.Append(' ');
         ret.Append(Strings.humane_date_indicator_hours.CurrentValue);
         includesLarger = true;
      }
      if (tsResult.Minutes != 0)
      {
         if (includesLarger)
            ret.Append(' ');
         ret.Append(tsResult.Minutes < 0 && !includesLarger ? -tsResult.Minutes : tsResult.Minutes);
         ret.Append(' ');
         ret.Append(Strings.humane_date_indicator_minutes.CurrentValue);
         includesLarger = true;
      }
      if (tsResult.Seconds != 0)
      {
         if (includesLarger)
            ret.Append(' ');
         ret.Append(tsResult.Seconds < 0 && !includesLarger ? -tsResult.Seconds : tsResult.Seconds);
         ret.Append(' ');
         ret.Append(Strings.humane_date_indicator_seconds.CurrentValue);
         includesLarger = true;
      }
      if (tsResult.Milliseconds != 0)
      {
         if (includesLarger)
            ret.Append(' ');
         ret.Append(tsResult.Milliseconds < 0 && !includesLarger ? -tsResult.Milliseconds : tsResult.Milliseconds);
         ret.Append(' ');
         ret.Append(Strings.humane_date_indicator_msec.CurrentValue);
         includesLarger = true;
      }

      return ret.ToString();
   }

   /// <summary>
   /// Dispatching on the runtime type binds T to the concrete type, so the formatters below can
   /// match on it. An unsupported type gives an empty string.
   /// </summary>
   private string GetFormattedFloatingPointValue(object value, NumberFormatParameters formatParameters)
   {
      switch (value)
      {
         case BigDecimal big:
            return GetFormattedFloatingPointValue(big, formatParameters);

         case decimal dec:
            return GetFormattedFloatingPointValue(dec, formatParameters);

         case float floatNum:
            return GetFormattedFloatingPointValue(floatNum, formatParameters);

         case double doubNum:
            return GetFormattedFloatingPointValue(doubNum, formatParameters);

         default:
            return string.Empty;
      }
   }

   /// <summary>
   /// Hex, Octal and Binary get their own formatters; every other format, including the Fixed and
   /// Percent ones, goes to decimal text.
   /// </summary>
   private string GetFormattedFloatingPointValue<T>(T value, NumberFormatParameters formatParameters)
   {
      return formatParameters.NumberResultFormat switch
      {
         NumberFormat.Hex => GetHexString(value, formatParameters),
         NumberFormat.Octal => GetOctString(value, formatParameters),
         NumberFormat.Binary => GetBinString(value, formatParameters),
         _ => GetDecimalString(value, Options.NumberAddGroupSeparators, formatParameters),
      };
   }

   /// <summary>
   /// Same dispatch for integer types. BigDecimal is formatted through its WholeValue only, so any
   /// fraction is dropped here.
   /// </summary>
   private string GetFormattedIntegerValue(object value, NumberFormatParameters formatParameters)
   {
      switch (value)
      {
         case sbyte sb:
            return GetFormattedIntegerValue(sb, formatParameters);

         case byte b:
            return GetFormattedIntegerValue(b, formatParameters);

         case short s16:
            return GetFormattedIntegerValue(s16, formatParameters);

         case ushort u16:
            return GetFormattedIntegerValue(u16, formatParameters);

         case int s32:
            return GetFormattedIntegerValue(s32, formatParameters);

         case uint u32:
            return GetFormattedIntegerValue(u32, formatParameters);

         case long s64:
            return GetFormattedIntegerValue(s64, formatParameters);

         case ulong u64:
            return GetFormattedIntegerValue(u64, formatParameters);

         case BigInteger bi:
            return GetFormattedIntegerValue(bi, formatParameters);

         case BigDecimal bd:
            return GetFormattedIntegerValue(bd.WholeValue, formatParameters);

         default:
            return string.Empty;
      }
   }

   private string GetFormattedIntegerValue<T>(T value, NumberFormatParameters formatParameters)
   {
      return formatParameters.NumberResultFormat switch
      {
         NumberFormat.Hex => GetHexString(value, formatParameters),
         NumberFormat.Octal => GetOctString(value, formatParameters),
         NumberFormat.Binary => GetBinString(value, formatParameters),
         _ => GetDecimalString(value, Options.NumberAddGroupSeparators, formatParameters),
      };
   }

   /// <summary>
   /// Drops leading zero bytes but keeps at least one, and returns the same array when there is
   /// nothing to drop. Example: {0x00, 0xFF} from BigInteger 255 becomes {0xFF}, and {0, 0} becomes
   /// {0}.
   /// </summary>
   private static byte[]? TrimLeadingZero(byte[] bytes)
   {
      int nStart = 0;
      while (nStart < bytes.Length - 1 && bytes[nStart] == 0)
      {
         nStart++;
      }

      if (nStart == 0)
         return bytes;

      int length = bytes.Length - nStart;
      byte[] retVal = new byte[length];
      Array.Copy(bytes, nStart, retVal, 0, retVal.Length);
      return retVal;
   }

   /// <summary>
   /// Uses the full width of the type. Example: int 255 gives bytes 00 00 00 FF, which
   /// BitConverter.ToString turns into "00-00-00-FF"; with the dashes removed that is "0x000000FF",
   /// or no prefix when prettified.
   /// </summary>
   private string GetHexString<T>(T value, NumberFormatParameters formatParameters)
   {
      string output;
      byte[]? bytes;

      if (value is BigDecimal)
      {
         return Strings.message_HexFormatNotSupportedForBigDecimal.CurrentValue;
      }

      bytes = GetBytes(value);
      if (bytes is null)
      {
         return string.Empty;
      }

      // Convert the byte array to a hexadecimal string
      output = BitConverter.ToString(bytes);
      output = output.Replace("-", string.Empty);

      if (formatParameters.InsertSeparator)
      {
         output = InsertSeparator(output, formatParameters);
      }

      if (formatParameters.Target == FormatTarget.Prettified)
      {
         return output;
      }
      else
      {
         return "0x" + output;
      }
   }

   /// <summary>
   /// Each byte becomes exactly 8 digits, so byte 5 gives "0b00000101". BigDecimal returns the same
   /// not-supported message as the hex formatter.
   /// </summary>
   private string GetBinString<T>(T value, NumberFormatParameters formatParameters)
   {
      string output;
      byte[]? bytes;

      if (value is BigDecimal)
      {
         return Strings.message_HexFormatNotSupportedForBigDecimal.CurrentValue;
      }

      bytes = GetBytes(value);
      if (bytes is null)
      {
         return string.Empty;
      }

      // Convert the byte array to a binary string
      var sb = new StringBuilder();
      foreach (var b in bytes)
      {
         sb.Append(Convert.ToString(b, 2).PadLeft(8, '0'));
      }
      output = sb.ToString();

      if (formatParameters.InsertSeparator)
      {
         output = InsertSeparator(output, formatParameters);
      }

      if (formatParameters.Target == FormatTarget.Prettified)
      {
         return output;
      }
      else
      {
         return "0b" + output;
      }
   }

   /// <summary>
   /// Octal digits of the value's own width (e.g. (sbyte)-1 gives 377); prefix "0o" unless prettified.
   /// </summary>
   private string GetOctString<T>(T value, NumberFormatParameters formatParameters)
   {
      // Only the listed types produce digits; other types give null, which becomes an empty string
      // below.
      string? output = value switch
      {
         sbyte v => v.ToOctalString(), byte v => v.ToOctalString(), short v => v.ToOctalString(), ushort v => v.ToOctalString(),
         int v => v.ToOctalString(), uint v => v.ToOctalString(), long v => v.ToOctalString(), ulong v => v.ToOctalString(),
         BigInteger v => v.ToOctalString(), float v => v.ToOctalString(), double v => v.ToOctalString(), decimal v => v.ToOctalString(),
         _ => null,
      };
      if (value is BigDecimal)
         return Strings.message_HexFormatNotSupportedForBigDecimal.CurrentValue;
      if (output is null)
         return string.Empty;
      if (formatParameters.InsertSeparator)
         output = InsertSeparator(output, formatParameters);
      return formatParameters.Target == FormatTarget.Prettified ? output : "0o" + output;
   }

   /// <summary>
   /// Decimal text: Fixed0..Fixed6 (and Fixed with NumberDecimalPoints) round, Currency and Percent add the
   /// culture's symbols, group separators go to non-reuse text when asked and to prettified text by
   /// InsertSeparator. Reuse text keeps the engine's decimal separator and no groups, so it parses again.
   /// </summary>
   private string GetDecimalString<T>(T value, bool addGroupSeparators, NumberFormatParameters formatParameters)
   {
      var numberFormat = CultureInfo.CurrentCulture.NumberFormat;
      bool reuse = formatParameters.Target == FormatTarget.Reuse;
      int? decimals = formatParameters.NumberResultFormat switch
      {
         NumberFormat.Fixed => Options.NumberDecimalPoints,
         >= NumberFormat.Fixed0 and <= NumberFormat.Fixed6 => formatParameters.NumberResultFormat - NumberFormat.Fixed0,
         _ => null,
      };
      // Example: Fixed2 gives "F2", so 3.14159 prints as 3.14. Without a fixed format, doubles use
      // G15 and floats use G7.
      string fmt = decimals is int n ? "F" + n : "G15";
      string text = value switch
      {
         double v => v.ToString(fmt, CultureInfo.InvariantCulture),
         float v => v.ToString(decimals is null ? "G7" : fmt, CultureInfo.InvariantCulture),
         decimal v => decimals is null ? (v / 1.0000000000000000000000000000m).ToString(CultureInfo.InvariantCulture) : v.ToString(fmt, CultureInfo.InvariantCulture),
         BigDecimal v => (decimals is int d ? BigDecimal.Round(v, d) : v).ToString(CultureInfo.InvariantCulture),
         IFormattable v => v.ToString(null, CultureInfo.InvariantCulture),
         _ => value?.ToString() ?? string.Empty,
      };
      // Exponent, infinity and NaN text is returned as produced, with no grouping or separator
      // change.
      if (text.Contains('E') || text.Contains("Infinity") || text.Contains("NaN"))
         return text;
      // The sign is taken off so grouping counts digits only. Example: -1234567.5 becomes
      // "-1,234,567.5" with a comma group separator.
      bool negative = text.StartsWith('-');
      if (negative)
         text = text[1..];
      int dot = text.IndexOf('.');
      string whole = dot < 0 ? text : text[..dot];
      string fraction = dot < 0 ? string.Empty : text[(dot + 1)..];
      if (formatParameters.Target == FormatTarget.Prettified)
         whole = formatParameters.InsertSeparator ? InsertSeparator(whole, formatParameters) : whole;
      else if (addGroupSeparators && !reuse)
         whole = InsertSeparator(whole, new NumberFormatParameters { Target = FormatTarget.Prettified, CharsInGroup = 3, SeparatorChar = numberFormat.NumberGroupSeparator.Length == 1 ? numberFormat.NumberGroupSeparator[0] : ' ' });
      // Reuse text uses the engine's own decimal separator so it parses back. Display text uses
      // the culture's separator.
      string separator = reuse ? GetCurrentDecimalSeparator() : numberFormat.NumberDecimalSeparator;
      if (separator.Length == 0)
         separator = numberFormat.NumberDecimalSeparator;
      text = (negative ? "-" : string.Empty) + whole + (fraction.Length > 0 ? separator + fraction : string.Empty);
      if (formatParameters.NumberResultFormat == NumberFormat.Percent)
         return text + (reuse ? "%" : numberFormat.PercentSymbol);
      if (formatParameters.NumberResultFormat == NumberFormat.Currency && !reuse)
         return numberFormat.CurrencyPositivePattern is 0 or 2 ? numberFormat.CurrencySymbol + text : text + " " + numberFormat.CurrencySymbol;
      return text;
   }

   /// <summary>
   /// Raw bytes of the value's own type, most significant first (null for types without a byte form).
   /// </summary>
   private static byte[]? GetBytes<T>(T value)
   {
      byte[]? bytes = value switch
      {
         sbyte v => [(byte)v], byte v => [v],
         short v => BitConverter.GetBytes(v), ushort v => BitConverter.GetBytes(v),
         int v => BitConverter.GetBytes(v), uint v => BitConverter.GetBytes(v),
         long v => BitConverter.GetBytes(v), ulong v => BitConverter.GetBytes(v),
         float v => BitConverter.GetBytes(v), double v => BitConverter.GetBytes(v),
         decimal v => Array.ConvertAll(decimal.GetBits(v), BitConverter.GetBytes).SelectMany(b => b).ToArray(),
         BigInteger v => TrimLeadingZero(v.ToByteArray(isUnsigned: false, isBigEndian: true)),
         _ => null,
      };
      // BitConverter follows machine byte order, so the bytes are reversed on little-endian
      // machines to put the most significant byte first. BigInteger bytes are already big-endian.
      // For decimal, this puts the flags word's bytes first and the low word's bytes last.
      if (bytes is not null && value is not BigInteger && BitConverter.IsLittleEndian)
         Array.Reverse(bytes);
      return bytes;
   }

   /// <summary>
   /// Works only for prettified text, filling from the right. Example: "1234567" with groups of 3
   /// gives (7-1)/3 = 2 separators, a length of 9, and "1,234,567".
   /// </summary>
   private string InsertSeparator(string digitString, NumberFormatParameters formatParameters)
   {
      if (formatParameters.Target != FormatTarget.Prettified || string.IsNullOrEmpty(digitString))
      {
         return digitString;
      }

      int charsInGroup = formatParameters.CharsInGroup;
      if (digitString.Length <= charsInGroup)
      {
         return digitString;
      }

      int separatorCount = (digitString.Length - 1) / charsInGroup;
      int newLength = digitString.Length + separatorCount;

      var chars = new char[newLength];

      int start = digitString.Length - 1;
      int end = newLength - 1;
      int count = 0;
      while (start >= 0)
      {
         chars[end--] = digitString[start--];
         count++;

         if (count == charsInGroup && start >= 0)
         {
            chars[end--] = formatParameters.SeparatorChar;
            count = 0;
         }
      }

      return new string(chars);
   }

   /// <summary>
   /// Enabling ORs the bits into the flags and disabling clears them. Later evaluations pick up the
   /// change because each Expression is built from _expressionOptions.
   /// </summary>
   internal void SetOption(
      ExpressionOptions value, bool enable)
   {
      if (enable)
         _expressionOptions |= value;
      else
         _expressionOptions &= ~value;
   }

   /// <summary>
   /// Changes the shared advanced-options flags in place, so the next Expression built here sees
   /// the change.
   /// </summary>
   internal void SetAdvancedOption(
      AdvExpressionOptions value, bool enable)
   {
      if (enable)
         _advancedOptions.Flags = _advancedOptions.Flags | value;
      else
         _advancedOptions.Flags = _advancedOptions.Flags & ~value;
   }      

   /// <summary>
   /// The override stays in _advancedOptions until a call made with the flag off copies the
   /// separators back from Options. Both evaluation paths call this before evaluating.
   /// </summary>
   internal void SetupFixedDot()
   {
      if (FixedDotAsDecimalSeparator)
      {        
         _advancedOptions.DecimalSeparatorType = AdvancedExpressionOptions.SeparatorType.Custom;
         _advancedOptions.DecimalSeparator = ".";
         _advancedOptions.NumberGroupSeparatorType = AdvancedExpressionOptions.GroupSeparatorType.None;
         _advancedOptions.SecondaryDecimalSeparator = "\0";         
      }      
      else
      {
         SetSeparatorsFromOptions();
      }
   }

   /// <summary>
   /// Each localized list is split on commas and replaces its previous contents, because of the
   /// Clear before AddRange, so repeated calls never stack words. Items are not trimmed, so a space
   /// after a comma stays part of the word.
   /// </summary>
   internal void SetupHumaneDates()
   {
      string[] humanIndicators = Strings.humane_date_period_indicators_year.CurrentValue.Split(',');

      _advancedOptions.PeriodYearIndicators.Clear();
      _advancedOptions.PeriodYearIndicators.AddRange(humanIndicators);

      humanIndicators = Strings.humane_date_period_indicators_month.CurrentValue.Split(',');

      _advancedOptions.PeriodMonthIndicators.Clear();
      _advancedOptions.PeriodMonthIndicators.AddRange(humanIndicators);

      humanIndicators = Strings.humane_date_period_indicators_week.CurrentValue.Split(',');

      _advancedOptions.PeriodWeekIndicators.Clear();
      _advancedOptions.PeriodWeekIndicators.AddRange(humanIndicators);

      humanIndicators = Strings.humane_date_period_indicators_day.CurrentValue.Split(',');

      _advancedOptions.PeriodDayIndicators.Clear();
      _advancedOptions.PeriodDayIndicators.AddRange(humanIndicators);

      humanIndicators = Strings.humane_date_period_indicators_hour.CurrentValue.Split(',');

      _advancedOptions.PeriodHourIndicators.Clear();
      _advancedOptions.PeriodHourIndicators.AddRange(humanIndicators);

      humanIndicators = Strings.humane_date_period_indicators_minute.CurrentValue.Split(',');

      _advancedOptions.PeriodMinuteIndicators.Clear();
      _advancedOptions.PeriodMinuteIndicators.AddRange(humanIndicators);

      humanIndicators = Strings.humane_date_period_indicators_second.CurrentValue.Split(',');

      _advancedOptions.PeriodSecondIndicators.Clear();
      _advancedOptions.PeriodSecondIndicators.AddRange(humanIndicators);

      humanIndicators = Strings.humane_date_period_indicators_msec.CurrentValue.Split(',');

      _advancedOptions.PeriodMSecIndicators.Clear();
      _advancedOptions.PeriodMSecIndicators.AddRange(humanIndicators);

      humanIndicators = Strings.humane_date_period_indicators_now.CurrentValue.Split(',');

      _advancedOptions.PeriodNowIndicators.Clear();
      _advancedOptions.PeriodNowIndicators.AddRange(humanIndicators);

      humanIndicators = Strings.humane_date_period_indicators_today.CurrentValue.Split(',');

      _advancedOptions.PeriodTodayIndicators.Clear();
      _advancedOptions.PeriodTodayIndicators.AddRange(humanIndicators);

      humanIndicators = Strings.humane_date_period_indicators_yesterday.CurrentValue.Split(',');

      _advancedOptions.PeriodYesterdayIndicators.Clear();
      _advancedOptions.PeriodYesterdayIndicators.AddRange(humanIndicators);

      humanIndicators = Strings.humane_date_period_indicators_tomorrow.CurrentValue.Split(',');

      _advancedOptions.PeriodTomorrowIndicators.Clear();
      _advancedOptions.PeriodTomorrowIndicators.AddRange(humanIndicators);

      humanIndicators = Strings.humane_date_period_indicators_past.CurrentValue.Split(',');

      _advancedOptions.PeriodPastIndicators.Clear();
      _advancedOptions.PeriodPastIndicators.AddRange(humanIndicators);

      humanIndicators = Strings.humane_date_period_indicators_future.CurrentValue.Split(',');

      _advancedOptions.PeriodFutureIndicators.Clear();
      _advancedOptions.PeriodFutureIndicators.AddRange(humanIndicators);

   }

   /// <summary>
   /// The toolkit generates a LastError property with change notification from this field. The
   /// async CalculateExpression clears it before each run and fills it when an evaluation fails.
   /// </summary>
   [ObservableProperty]
   private string _lastError = string.Empty;
}
