// Stand-in for the NCalc expression-engine fork QuadaRen was written against (no registry serves it); written for QuadaRen.
// Evaluates syntax trees in the context of an Expression: parameters and events, operators on numbers, percent values,
// dates and time spans, strings, booleans (optionally three-valued), complex numbers, vectors, and the engine's built-in functions.
#nullable enable
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using ExtendedNumerics;
using NCalc.Domain;
using NCalc.Exceptions;
using NCalc.Handlers;
using NCalc.Helpers;

namespace NCalc.Visitors
{
    public class EvaluationVisitor
    {
        readonly Expression _exp;
        readonly Dictionary<string, object?>? _locals;
        readonly MathHelperOptions _math;
        readonly bool _ternaryLogic;

        public EvaluationVisitor(NCalc.Expression expression) : this(expression, expression.Locals) { }

        EvaluationVisitor(Expression expression, Dictionary<string, object?>? locals)
        {
            _exp = expression;
            _locals = locals;
            _math = new MathHelperOptions(expression.Culture, expression.Options);
            _ternaryLogic = expression.Options.HasFlag(ExpressionOptions.UseTernaryLogic);
        }

        public object? Visit(TernaryExpression e) => Evaluate(e);
        public object? Visit(BinaryExpression e) => Evaluate(e);
        public object? Visit(UnaryExpression e) => Evaluate(e);
        public object? Visit(FunctionCall e) => Evaluate(e);
        public object? Visit(Identifier e) => Evaluate(e);
        public object? Visit(LogicalExpressionList e) => Evaluate(e);
        public object? Visit(PercentExpression e) => Evaluate(e);
        public object? Visit(StatementSequence e) => Evaluate(e);
        public object? Visit(ExpressionGroup e) => Evaluate(e);

        internal object? Evaluate(LogicalExpression e) => e switch
        {
            ValueExpression v => v.Value,
            Identifier id => Lookup(id.Name),
            UnaryExpression u => Unary(u),
            BinaryExpression b => Binary(b),
            TernaryExpression t => Truth(Evaluate(t.Condition)) == true ? Evaluate(t.WhenTrue) : Evaluate(t.WhenFalse),
            FunctionCall f => Call(f),
            LogicalExpressionList l => l.Items.Select(Evaluate).ToList(),
            PercentExpression p => ToPercent(Evaluate(p.Operand)),
            StatementSequence s => s.Statements.Aggregate((object?)null, (_, st) => Evaluate(st)),
            ExpressionGroup g => Evaluate(g.Inner),
            Assignment a => Assign(a.Name, Evaluate(a.Value)),
            VectorExpression v => new Vector(v.Items.Select(i => Evaluate(i) is var x && x is Percent or null || !MathHelper.IsBoxedNumberOrBigNumber(x)
                ? throw new NCalcEvaluationException("A vector can hold numbers only") : MathHelper.ConvertToBigDecimal(x!))),
            FunctionDefinition d => Define(d.Function),
            _ => throw new NCalcEvaluationException($"Cannot evaluate {e.GetType().Name}"),
        };

        object? Define(Function f)
        {
            _exp.Functions[f.Name] = f;
            return null;
        }

        static object? ToPercent(object? v) => v == null ? null : MathHelper.IsBoxedNumberOrBigNumber(v) ? new Percent(v) : throw new NCalcEvaluationException("Only a number can be a percentage");

        // ---- names ----

        object? Lookup(string name)
        {
            if (_locals != null && _locals.TryGetValue(name, out var local)) return local;
            if (_exp.Parameters.TryGetValue(name, out var p)) return p is Expression pe ? pe.Evaluate() : p;
            var args = new ParameterArgs();
            _exp.OnParameter(name, args);
            if (args.HasResult) return args.Result;
            if (_exp.Options.HasFlag(ExpressionOptions.AllowNullParameter)) return null;
            throw new NCalcEvaluationException($"Parameter '{name}' is not defined");
        }

        object? Assign(string name, object? value)
        {
            if (_locals != null && _locals.ContainsKey(name)) _locals[name] = value;
            else if (!_exp.OnUpdate(name, new UpdateParameterArgs { Value = value })) _exp.Parameters[name] = value;
            return value;
        }

        // ---- operators ----

        bool? Truth(object? v) => v switch
        {
            null => _ternaryLogic ? null : false,
            bool b => b,
            string s when bool.TryParse(s, out var b) => b,
            _ when MathHelper.IsBoxedNumberOrBigNumber(v) => MathHelper.IsBoxedNumberZero(v) == false,
            _ => throw new NCalcEvaluationException($"A value of type {v.GetType().Name} cannot be used as a condition"),
        };

        object? Unary(UnaryExpression u)
        {
            var v = Evaluate(u.Operand);
            if (v == null) return null;
            switch (u.Op)
            {
                case "+": return v;
                case "!": return !Truth(v);
                case "~": return MathHelper.BitNot(v) ?? throw OperatorError("~", v, null);
                default:
                    return v switch
                    {
                        Percent p => new Percent(MathHelper.Negate(p.Value)),
                        TimeSpan t => -t,
                        ComplexNumber c => Complex(-c.Real, -c.Imaginary),
                        Vector vec => new Vector(vec.Components.Select(x => -x)),
                        _ => MathHelper.Negate(v) ?? throw OperatorError("-", v, null),
                    };
            }
        }

        static NCalcEvaluationException OperatorError(string op, object? a, object? b) => new(b == null && op is "-" or "~" or "!"
            ? $"Operator '{op}' cannot be applied to a value of type {a?.GetType().Name ?? "null"}"
            : $"Operator '{op}' cannot be applied to values of type {a?.GetType().Name ?? "null"} and {b?.GetType().Name ?? "null"}");

        object? Binary(BinaryExpression b)
        {
            switch (b.Op)
            {
                case "and":
                    {
                        var l = Truth(Evaluate(b.Left));
                        if (l == false) return false;
                        var r = Truth(Evaluate(b.Right));
                        return l == true ? r : r == false ? false : null;
                    }
                case "or":
                    {
                        var l = Truth(Evaluate(b.Left));
                        if (l == true) return true;
                        var r = Truth(Evaluate(b.Right));
                        return l == false ? r : r == true ? true : null;
                    }
            }
            var a = Evaluate(b.Left);
            var c = Evaluate(b.Right);
            return Operate(b.Op, a, c);
        }

        object? Operate(string op, object? a, object? b)
        {
            var culture = _exp.Culture;
            switch (op)
            {
                case "==": return MathHelper.ValuesEqual(a, b, culture);
                case "!=": return !MathHelper.ValuesEqual(a, b, culture);
                case "<": return a == null || b == null ? null : MathHelper.CompareValues(a, b, culture) < 0;
                case "<=": return a == null || b == null ? null : MathHelper.CompareValues(a, b, culture) <= 0;
                case ">": return a == null || b == null ? null : MathHelper.CompareValues(a, b, culture) > 0;
                case ">=": return a == null || b == null ? null : MathHelper.CompareValues(a, b, culture) >= 0;
            }
            if (op == "+" && (a is string || b is string)) return Text(a) + Text(b);
            if (a == null || b == null) return null;
            switch (op)
            {
                case "&" or "|" or "xor" when a is bool x && b is bool y:
                    return op == "&" ? x & y : op == "|" ? x | y : x ^ y;
                case "&" or "|" or "xor" or "<<" or ">>":
                    return MathHelper.Bitwise(op switch { "xor" => 'x', "<<" => '<', ">>" => '>', _ => op[0] }, a, b) ?? throw OperatorError(op, a, b);
                case "^":
                    if (a is ComplexNumber || b is ComplexNumber) throw OperatorError(op, a, b);
                    return MathHelper.Pow(Fraction(a), Fraction(b), false, _math) ?? throw OperatorError(op, a, b);
            }
            char o = op == "div" ? 'd' : op[0];
            return Dates(o, a, b) ?? Percents(o, a, b) ?? Complexes(o, a, b) ?? Vectors(o, a, b)
                ?? MathHelper.Arith(o, Fraction(a), Fraction(b), false, _math) ?? throw OperatorError(op, a, b);
        }

        string Text(object? v) => v switch
        {
            null => "",
            bool b => b ? "true" : "false",
            IFormattable f => f.ToString(null, _exp.Culture),
            _ => v.ToString() ?? "",
        };

        object? Fraction(object? v) => v is Percent p ? MathHelper.Arith('/', p.Value, 100, false, _math) : v;

        static object? Dates(char o, object a, object b) => (o, a, b) switch
        {
            ('-', DateTime x, DateTime y) => x - y,
            ('+', DateTime x, TimeSpan y) => x + y,
            ('+', TimeSpan x, DateTime y) => y + x,
            ('-', DateTime x, TimeSpan y) => x - y,
            ('+', TimeSpan x, TimeSpan y) => x + y,
            ('-', TimeSpan x, TimeSpan y) => x - y,
            ('*', TimeSpan x, _) when MathHelper.IsBoxedNumberOrBigNumber(b) => x * MathHelper.ConvertToDouble(b, default),
            ('*', _, TimeSpan y) when MathHelper.IsBoxedNumberOrBigNumber(a) => y * MathHelper.ConvertToDouble(a, default),
            ('/', TimeSpan x, TimeSpan y) => x / y,
            ('/', TimeSpan x, _) when MathHelper.IsBoxedNumberOrBigNumber(b) => x / MathHelper.ConvertToDouble(b, default),
            _ => null,
        };

        /// <summary>Calculator percent rules: 200 + 10% = 220, 200 - 10% = 180, 200 * 10% = 20, 200 / 10% = 2000;
        /// two percentages add and subtract as percentages; a percentage times or divided by a number stays a percentage.</summary>
        object? Percents(char o, object a, object b)
        {
            if (a is Percent pa && b is Percent pb)
                return o is '+' or '-' ? new Percent(MathHelper.Arith(o, pa.Value, pb.Value, false, _math)) : null;
            if (b is Percent p && MathHelper.IsBoxedNumberOrBigNumber(a))
            {
                var part = MathHelper.Arith('/', MathHelper.Arith('*', a, p.Value, false, _math), 100, false, _math);
                return o switch
                {
                    '+' or '-' => MathHelper.Arith(o, a, part, false, _math),
                    '*' => part,
                    '/' => MathHelper.Arith('/', MathHelper.Arith('*', a, 100, false, _math), p.Value, false, _math),
                    _ => null,
                };
            }
            if (a is Percent q && MathHelper.IsBoxedNumberOrBigNumber(b) && o is '*' or '/')
                return new Percent(MathHelper.Arith(o, q.Value, b, false, _math));
            return null;
        }

        static object Complex(BigDecimal re, BigDecimal im) => im.IsZero() ? MathHelper.ReduceNumericType(re)! : new ComplexNumber(re, im);

        object? Complexes(char o, object a, object b)
        {
            if (a is not ComplexNumber && b is not ComplexNumber) return null;
            static (BigDecimal, BigDecimal) Parts(object v) => v is ComplexNumber c ? (c.Real, c.Imaginary)
                : MathHelper.IsBoxedNumberOrBigNumber(v) ? (MathHelper.ConvertToBigDecimal(v), BigDecimal.Zero) : throw OperatorError("complex", v, null);
            var (x, y) = Parts(a);
            var (u, v) = Parts(b);
            switch (o)
            {
                case '+': return Complex(x + u, y + v);
                case '-': return Complex(x - u, y - v);
                case '*': return Complex(x * u - y * v, x * v + y * u);
                case '/':
                    var d = u * u + v * v;
                    if (d.IsZero()) throw new DivideByZeroException();
                    return Complex(BigDecimal.Divide(x * u + y * v, d, 40), BigDecimal.Divide(y * u - x * v, d, 40));
                default: return null;
            }
        }

        static object? Vectors(char o, object a, object b)
        {
            if (a is Vector va && b is Vector vb)
            {
                if (va.Components.Count != vb.Components.Count) throw new NCalcEvaluationException("The vectors have different lengths");
                var pairs = va.Components.Zip(vb.Components);
                return o switch
                {
                    '+' => new Vector(pairs.Select(t => t.First + t.Second)),
                    '-' => new Vector(pairs.Select(t => t.First - t.Second)),
                    '*' => pairs.Aggregate(BigDecimal.Zero, (s, t) => s + t.First * t.Second),
                    _ => null,
                };
            }
            if (a is Vector v1 && MathHelper.IsBoxedNumberOrBigNumber(b) && o is '*' or '/')
            {
                var k = MathHelper.ConvertToBigDecimal(b);
                return new Vector(v1.Components.Select(x => o == '*' ? x * k : BigDecimal.Divide(x, k, 40)));
            }
            if (b is Vector v2 && MathHelper.IsBoxedNumberOrBigNumber(a) && o == '*')
                return new Vector(v2.Components.Select(x => x * MathHelper.ConvertToBigDecimal(a)));
            return null;
        }

        // ---- functions ----

        object? Call(FunctionCall f)
        {
            var args = new FunctionArgs { Parameters = f.Arguments.Select(a => new Expression(a, _exp, _locals)).ToArray() };
            _exp.OnFunction(f.Name, args);
            if (args.HasResult) return args.Result;
            if (_exp.Context.Functions.TryGetValue(f.Name, out var user)) return CallUser(user, f.Arguments);
            return BuiltIn(f.Name.ToLowerInvariant(), f.Arguments, f.Name);
        }

        object? CallUser(Function fn, List<LogicalExpression> args)
        {
            if (args.Count > fn.Parameters.Count || args.Count < fn.Parameters.Count(p => !p.IsOptional))
                throw new NCalcEvaluationException($"Function '{fn.Name}' takes {fn.Parameters.Count} arguments, {args.Count} given");
            var locals = new Dictionary<string, object?>(StringComparer.OrdinalIgnoreCase);
            var inner = new EvaluationVisitor(_exp, locals);
            for (int i = 0; i < fn.Parameters.Count; i++)
                locals[fn.Parameters[i].Name] = i < args.Count ? Evaluate(args[i]) : inner.Evaluate(fn.Parameters[i].DefaultValue!);
            return inner.Evaluate(fn.Body!);
        }

        object? BuiltIn(string name, List<LogicalExpression> args, string written)
        {
            object? Arg(int i) => i < args.Count ? Evaluate(args[i]) : throw new NCalcEvaluationException($"Function '{written}' needs at least {i + 1} arguments");
            object? Num(int i) => Fraction(Arg(i));
            double Dbl(int i) => MathHelper.ConvertToDouble(Num(i), _math);
            object? Math1(Func<double, double> fn) => MathHelper.IsBoxedNumberOrBigNumber(Num(0)) ? fn(Dbl(0)) : throw new NCalcEvaluationException($"Function '{written}' needs a number");
            // Only these built-in names are handled in this stub, so calls such as sin, cos, tan,
            // max, min or round end in the 'not defined' error below, whereas NCalc supplies those
            // functions.
            switch (name)
            {
                case "abs": return MathHelper.Abs(Num(0), _math);
                case "atan2": return Math.Atan2(Dbl(0), Dbl(1));
                case "ceiling":
                case "floor":
                    {
                        var v = Num(0);
                        bool up = name == "ceiling";
                        return v switch
                        {
                            decimal m => up ? Math.Ceiling(m) : Math.Floor(m),
                            double d => up ? Math.Ceiling(d) : Math.Floor(d),
                            float d => up ? Math.Ceiling(d) : Math.Floor(d),
                            BigDecimal bd => up ? BigDecimal.Ceiling(bd) : BigDecimal.Floor(bd),
                            _ when MathHelper.IsBoxedNumberOrBigNumber(v) => v,
                            _ => throw new NCalcEvaluationException($"Function '{written}' needs a number"),
                        };
                    }
                case "exp": return Math1(Math.Exp);
                case "ieeeremainder": return Math.IEEERemainder(Dbl(0), Dbl(1));
                case "ln": return Math1(Math.Log);
                case "log": return args.Count > 1 ? Math.Log(Dbl(0), Dbl(1)) : Math1(Math.Log10);
                case "log10": return Math1(Math.Log10);
                case "log2": return Math1(Math.Log2);
                case "pow": return MathHelper.Pow(Num(0), Num(1), false, _math) ?? throw new NCalcEvaluationException($"Function '{written}' needs numbers");
                case "sign": return MathHelper.IsBoxedNumberOrBigNumber(Num(0)) ? (MathHelper.IsBoxedPositiveNumber(Num(0)) == true ? 1 : MathHelper.IsBoxedNegativeNumber(Num(0)) == true ? -1 : 0) : throw new NCalcEvaluationException($"Function '{written}' needs a number");
                case "sqrt":
                    {
                        var v = Num(0);
                        if (MathHelper.IsBoxedNegativeNumber(v) == true && _exp.AdvancedOptions.Flags.HasFlag(AdvExpressionOptions.EnableComplexNumbers))
                            return Complex(BigDecimal.Zero, MathHelper.ConvertToBigDecimal(MathHelper.Sqrt(MathHelper.Negate(v), _math)!));
                        return MathHelper.Sqrt(v, _math) ?? throw new NCalcEvaluationException($"Function '{written}' needs a number");
                    }
                case "if":
                case "iff":
                    if (args.Count < 2 || args.Count > 3) throw new NCalcEvaluationException($"Function '{written}' takes 2 or 3 arguments");
                    return Truth(Arg(0)) == true ? Arg(1) : args.Count > 2 ? Arg(2) : null;
                case "ifs":
                    for (int i = 0; i + 1 < args.Count; i += 2)
                        if (Truth(Arg(i)) == true) return Arg(i + 1);
                    return args.Count % 2 == 1 ? Arg(args.Count - 1) : null;
                case "makelist":
                    {
                        int n = MathHelper.ConvertToInt(Arg(0), _math);
                        var v = args.Count > 1 ? Arg(1) : null;
                        return Enumerable.Repeat(v, Math.Max(0, n)).ToList();
                    }
                case "makestr":
                case "makestring":
                    {
                        int n = MathHelper.ConvertToInt(Arg(0), _math);
                        var v = Text(Arg(1));
                        var sb = new StringBuilder();
                        for (int i = 0; i < n; i++) sb.Append(v);
                        return sb.ToString();
                    }
                case "percentof":
                    return new Percent(MathHelper.Arith('*', MathHelper.Arith('/', Num(0), Num(1), false, _math), 100, false, _math));
                case "percentdiff":
                    {
                        var x = Num(0);
                        var d = MathHelper.Arith('-', Num(1), x, false, _math);
                        return new Percent(MathHelper.Arith('*', MathHelper.Arith('/', d, MathHelper.Abs(x, _math), false, _math), 100, false, _math));
                    }
            }
            throw new NCalcEvaluationException($"Function '{written}' is not defined");
        }
    }
}
