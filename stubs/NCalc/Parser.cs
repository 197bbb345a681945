// Stand-in for the NCalc expression-engine fork QuadaRen was written against (no registry serves it); written for QuadaRen.
// Hand-written recursive-descent parser. Syntax depends on ExpressionOptions and AdvancedExpressionOptions (separators,
// percent or modulo, '^' as power or xor, '=' as assignment); errors are NCalcParserException at the failing character.
#nullable enable
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using ExtendedNumerics;
using NCalc.Domain;
using NCalc.Exceptions;

namespace NCalc
{
    internal class Parser
    {
        readonly string _text;
        int _pos;
        readonly ExpressionOptions _options;
        readonly AdvancedExpressionOptions _adv;
        readonly string _dec;
        readonly string? _dec2, _group;
        readonly bool _percent, _powerCaret, _cStyle, _complex, _commaArgs;
        bool _newline;
        List<string>? _doc;
        internal readonly List<Function> Functions = new();

        internal Parser(string text, ExpressionOptions options, AdvancedExpressionOptions adv, CultureInfo culture)
        {
            _text = text;
            _options = options;
            _adv = adv;
            _dec = adv.DecimalSep;
            _dec2 = adv.SecondaryDecimalSep;
            _group = adv.GroupSep;
            if (string.IsNullOrEmpty(_group) || _group == _dec || _group == _dec2) _group = null;
            _percent = adv.Flags.HasFlag(AdvExpressionOptions.NormalizePercent);
            _powerCaret = options.HasFlag(ExpressionOptions.NoStringConcatenation);
            _cStyle = options.HasFlag(ExpressionOptions.UseCStyleAssignments);
            _complex = adv.Flags.HasFlag(AdvExpressionOptions.EnableComplexNumbers);
            _commaArgs = _dec != "," && _dec2 != ",";
        }

        internal LogicalExpression ParseAll()
        {
            var list = new List<LogicalExpression>();
            while (true)
            {
                _doc = null;
                SkipWhitespace();
                if (_pos >= _text.Length) break;
                if (Peek(';')) { _pos++; continue; }
                list.Add(Statement());
                int end = _pos;
                SkipWhitespace();
                if (_pos >= _text.Length) break;
                if (Peek(';')) { _pos++; continue; }
                if (!_newline) throw Error(_text[_pos] == ')' ? "Unexpected ')'" : $"Unexpected character '{_text[_pos]}'");
                _pos = end;
            }
            return list.Count == 0 ? new ValueExpression(null) : list.Count == 1 ? list[0] : new StatementSequence(list);
        }

        // ---- scanning helpers ----

        NCalcParserException Error(string message, int? at = null)
        {
            int pos = Math.Min(at ?? _pos, _text.Length), line = 1, col = 1;
            for (int i = 0; i < pos; i++) { if (_text[i] == '\n') { line++; col = 1; } else col++; }
            var position = new Parlot.TextPosition(pos, line, col);
            return new NCalcParserException(message, new Parlot.ParseException(message, position)) { Position = position };
        }

        void SkipWhitespace()
        {
            _newline = false;
            while (_pos < _text.Length)
            {
                char c = _text[_pos];
                if (c == '\n') { _newline = true; _pos++; }
                else if (char.IsWhiteSpace(c)) _pos++;
                else if (c == '/' && At("//"))
                {
                    int end = _text.IndexOf('\n', _pos);
                    if (end < 0) end = _text.Length;
                    if (At("///")) (_doc ??= new()).Add(_text[_pos..end].TrimEnd('\r'));
                    _pos = end;
                }
                else if (c == '/' && At("/*"))
                {
                    int end = _text.IndexOf("*/", _pos + 2, StringComparison.Ordinal);
                    if (end < 0) throw Error("Unterminated comment");
                    _pos = end + 2;
                }
                else break;
            }
        }

        bool Peek(char c) => _pos < _text.Length && _text[_pos] == c;
        bool At(string t) => string.CompareOrdinal(_text, _pos, t, 0, t.Length) == 0;
        static bool IdStart(char c) => char.IsLetter(c) || c == '_';
        static bool IdChar(char c) => char.IsLetterOrDigit(c) || c == '_';

        bool Take(string t)
        {
            int save = _pos;
            SkipWhitespace();
            if (!At(t)) { _pos = save; return false; }
            _pos += t.Length;
            return true;
        }

        bool TakeNot(string t, string notFollowedBy)
        {
            int save = _pos;
            SkipWhitespace();
            if (!At(t) || _pos + t.Length < _text.Length && notFollowedBy.IndexOf(_text[_pos + t.Length]) >= 0) { _pos = save; return false; }
            _pos += t.Length;
            return true;
        }

        bool TakeWord(string w)
        {
            int save = _pos;
            SkipWhitespace();
            if (_pos + w.Length > _text.Length || string.Compare(_text, _pos, w, 0, w.Length, StringComparison.OrdinalIgnoreCase) != 0
                || _pos + w.Length < _text.Length && IdChar(_text[_pos + w.Length])) { _pos = save; return false; }
            _pos += w.Length;
            return true;
        }

        void Expect(char c)
        {
            SkipWhitespace();
            if (!Peek(c)) throw Error(_pos >= _text.Length ? $"Expected '{c}' but the expression ended" : $"Expected '{c}' but found '{_text[_pos]}'");
            _pos++;
        }

        bool TakeSeparator() => Take(";") || _commaArgs && Take(",");

        T At<T>(T node, int pos) where T : LogicalExpression { node.Position = pos; return node; }

        // ---- grammar ----

        LogicalExpression Statement()
        {
            var doc = _doc == null ? null : string.Join("\n", _doc);
            int start = _pos;
            if (TakeWord("function"))
            {
                SkipWhitespace();
                if (_pos < _text.Length && IdStart(_text[_pos]))
                {
                    var head = Postfix();
                    if (head is not FunctionCall call) throw Error("Expected a function header", start);
                    SkipWhitespace();
                    LogicalExpression body = Peek('{') ? Primary() : (Take(":=") || Take("=") ? Assignment() : throw Error("Expected ':=' after the function header"));
                    return Define(call, body, doc, start);
                }
                _pos = start;
            }
            var e = Assignment();
            return e is FunctionDefinition fd && doc != null ? Define(fd, doc) : e;
        }

        LogicalExpression Define(FunctionDefinition fd, string doc)
        {
            Functions.Remove(fd.Function);
            var f = new Function(fd.Function.Name, doc, fd.Function.Body!, fd.Function.Parameters.ToList());
            Functions.Add(f);
            return At(new FunctionDefinition(f), fd.Position);
        }

        LogicalExpression Define(FunctionCall call, LogicalExpression body, string? doc, int pos)
        {
            var ps = new List<FunctionParameter>();
            foreach (var a in call.Arguments)
            {
                if (a is Identifier id) ps.Add(new FunctionParameter(id.Name, null));
                else if (a is Assignment asg) ps.Add(new FunctionParameter(asg.Name, asg.Value));
                else throw Error("A function parameter must be a name, optionally with ':= default'", a.Position);
            }
            var f = new Function(call.Name, doc, body, ps);
            Functions.Add(f);
            return At(new FunctionDefinition(f), pos);
        }

        LogicalExpression Assignment()
        {
            SkipWhitespace();
            int pos = _pos;
            var left = Ternary();
            int opPos = _pos;
            if (Take(":=") || _cStyle && TakeNot("=", "="))
            {
                SkipWhitespace();
                LogicalExpression right = left is FunctionCall && Peek('{') ? Primary() : Assignment();
                if (left is Identifier id) return At(new Assignment(id.Name, right), pos);
                // "null" reaches the caller's UpdateParameter like a name, which refuses it with its own message.
                if (left is ValueExpression { Value: null } && _text[pos..opPos].Trim().Equals("null", StringComparison.OrdinalIgnoreCase))
                    return At(new Assignment("null", right), pos);
                if (left is FunctionCall call) return Define(call, right, null, pos);
                throw Error("Only a name can be assigned to", opPos);
            }
            return left;
        }

        LogicalExpression Ternary()
        {
            var cond = Or();
            if (!Take("?")) return cond;
            int pos = cond.Position;
            var a = Assignment();
            Expect(':');
            var b = Assignment();
            return At(new TernaryExpression(cond, a, b), pos);
        }

        LogicalExpression Binary(Func<LogicalExpression> next, Func<string?> op)
        {
            var left = next();
            while (true)
            {
                int save = _pos;
                var o = op();
                if (o == null) { _pos = save; return left; }
                var right = next();
                left = At(new BinaryExpression(o, left, right), left.Position);
            }
        }

        LogicalExpression Or() => Binary(And, () => Take("||") || TakeWord("or") ? "or" : null);
        LogicalExpression And() => Binary(BitOr, () => Take("&&") || TakeWord("and") ? "and" : null);
        LogicalExpression BitOr() => Binary(BitXor, () => TakeNot("|", "|") ? "|" : null);
        LogicalExpression BitXor() => Binary(BitAnd, () => TakeWord("xor") || !_powerCaret && Take("^") ? "xor" : null);
        LogicalExpression BitAnd() => Binary(Equality, () => TakeNot("&", "&") ? "&" : null);
        LogicalExpression Equality() => Binary(Relational, () =>
            Take("==") ? "==" : Take("!=") || Take("<>") ? "!=" : !_cStyle && TakeNot("=", "=") ? "==" : null);
        LogicalExpression Relational() => Binary(Shift, () =>
            Take("<=") ? "<=" : Take(">=") ? ">=" : TakeNot("<", "<>") ? "<" : TakeNot(">", ">") ? ">" : null);
        LogicalExpression Shift() => Binary(Additive, () => Take("<<") ? "<<" : Take(">>") ? ">>" : null);
        LogicalExpression Additive() => Binary(Multiplicative, () => Take("+") ? "+" : Take("-") || Take("−") ? "-" : null);
        LogicalExpression Multiplicative() => Binary(Unary, () =>
            TakeNot("*", "*") || Take("×") ? "*" : TakeNot("/", "/*") || Take("÷") ? "/" : TakeWord("div") ? "div"
            : TakeWord("mod") || Take("%") ? "%" : null);

        LogicalExpression Unary()
        {
            SkipWhitespace();
            int pos = _pos;
            string? op = Take("-") || Take("−") ? "-" : Take("+") ? "+" : TakeNot("!", "=") || TakeWord("not") ? "!" : Take("~") ? "~" : null;
            return op == null ? Power() : At(new UnaryExpression(op, Unary()), pos);
        }

        LogicalExpression Power()
        {
            var left = Postfix();
            if (Take("**") || _powerCaret && Take("^"))
                return At(new BinaryExpression("^", left, Unary()), left.Position);
            return left;
        }

        LogicalExpression Postfix()
        {
            var e = Primary();
            while (_percent && Take("%"))
            {
                int save = _pos;
                SkipWhitespace();
                bool operand = _pos < _text.Length && (IdChar(_text[_pos]) || "(\"'#@".IndexOf(_text[_pos]) >= 0);
                _pos = save;
                if (operand) { _pos--; break; }
                e = At(new PercentExpression(e), e.Position);
            }
            return e;
        }

        LogicalExpression Primary()
        {
            SkipWhitespace();
            int pos = _pos;
            if (_pos >= _text.Length) throw Error("Unexpected end of the expression");
            char c = _text[_pos];
            if (char.IsDigit(c) || (At(_dec) || _dec2 != null && At(_dec2)) && _pos + 1 < _text.Length && char.IsDigit(_text[_pos + 1]))
                return At(new ValueExpression(Number()), pos);
            if (c == '"') return At(new ValueExpression(QuotedString('"')), pos);
            if (c == '\'')
            {
                var s = QuotedString('\'');
                return At(new ValueExpression(s.Length == 1 ? s[0] : s), pos);
            }
            if (c == '#') return At(new ValueExpression(DateLiteral()), pos);
            if (c == '(')
            {
                _pos++;
                if (Take(")")) return At(new LogicalExpressionList(new()), pos);
                var first = Assignment();
                if (Take(")")) return At(new ExpressionGroup(first), pos);
                var items = new List<LogicalExpression> { first };
                while (TakeSeparator()) items.Add(Assignment());
                Expect(')');
                return At(new LogicalExpressionList(items), pos);
            }
            if (c == '[')
            {
                _pos++;
                var items = new List<LogicalExpression>();
                if (!Take("]"))
                {
                    do items.Add(Assignment()); while (TakeSeparator());
                    Expect(']');
                }
                return At(new VectorExpression(items), pos);
            }
            if (c == '{')
            {
                _pos++;
                var list = new List<LogicalExpression>();
                while (true)
                {
                    SkipWhitespace();
                    if (Take("}")) break;
                    if (Take(";")) continue;
                    list.Add(Assignment());
                    SkipWhitespace();
                    if (!Peek('}') && !Peek(';') && !_newline) throw Error("Expected '}'");
                }
                return At(new StatementSequence(list), pos);
            }
            if (c == '@')
            {
                _pos++;
                return At(new FunctionCall("@", Arguments() ?? new()), pos);
            }
            if (IdStart(c))
            {
                int start = _pos;
                while (_pos < _text.Length && IdChar(_text[_pos])) _pos++;
                string name = _text[start.._pos];
                switch (name.ToLowerInvariant())
                {
                    case "true": return At(new ValueExpression(true), pos);
                    case "false": return At(new ValueExpression(false), pos);
                    case "null": return At(new ValueExpression(null), pos);
                }
                var args = Arguments();
                return args == null ? At(new Identifier(name), pos) : At(new FunctionCall(name, args), pos);
            }
            throw Error(c == ')' ? "Unexpected ')'" : $"Unexpected character '{c}'");
        }

        List<LogicalExpression>? Arguments()
        {
            int save = _pos;
            SkipWhitespace();
            if (!Peek('(')) { _pos = save; return null; }
            _pos++;
            var args = new List<LogicalExpression>();
            if (Take(")")) return args;
            do args.Add(Assignment()); while (TakeSeparator());
            Expect(')');
            return args;
        }

        string QuotedString(char q)
        {
            int start = _pos++;
            var sb = new StringBuilder();
            while (true)
            {
                if (_pos >= _text.Length) throw Error("Unterminated string", start);
                char c = _text[_pos++];
                if (c == q)
                {
                    if (Peek(q)) { sb.Append(q); _pos++; continue; }
                    return sb.ToString();
                }
                if (c == '\\' && _pos < _text.Length && (_text[_pos] == q || _text[_pos] == '\\')) c = _text[_pos++];
                sb.Append(c);
            }
        }

        // ---- numbers ----

        object Number()
        {
            int start = _pos;
            if (_text[_pos] == '0' && _pos + 2 < _text.Length && "xXbBoO".IndexOf(_text[_pos + 1]) >= 0)
            {
                int radix = char.ToLowerInvariant(_text[_pos + 1]) switch { 'x' => 16, 'b' => 2, _ => 8 };
                _pos += 2;
                BigInteger v = 0;
                int digits = 0;
                for (; _pos < _text.Length; _pos++)
                {
                    if (_text[_pos] == '_') continue;
                    int d = HexDigit(_text[_pos]);
                    if (d < 0 || d >= radix) break;
                    v = v * radix + d;
                    digits++;
                }
                if (digits == 0) throw Error("Digits expected", _pos);
                return NarrowInteger(v);
            }
            var mant = new StringBuilder();
            int frac = 0;
            bool isFloat = false;
            Digits(mant, true);
            string? sep = At(_dec) ? _dec : _dec2 != null && At(_dec2) ? _dec2 : null;
            if (sep != null && _pos + sep.Length < _text.Length && char.IsDigit(_text[_pos + sep.Length]))
            {
                _pos += sep.Length;
                int before = mant.Length;
                Digits(mant, false);
                frac = mant.Length - before;
                isFloat = true;
            }
            int exp = 0;
            if (_pos < _text.Length && (_text[_pos] == 'e' || _text[_pos] == 'E'))
            {
                int q = _pos + 1;
                if (q < _text.Length && (_text[q] == '+' || _text[q] == '-')) q++;
                if (q < _text.Length && char.IsDigit(_text[q]))
                {
                    int e0 = q;
                    while (q < _text.Length && char.IsDigit(_text[q])) q++;
                    if (!int.TryParse(_text[(_pos + 1)..q], NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out exp) || Math.Abs(exp) > 100000)
                        throw Error("Exponent out of range", e0);
                    _pos = q;
                    isFloat = true;
                }
            }
            object value = isFloat ? MakeFloat(BigInteger.Parse(mant.ToString(), CultureInfo.InvariantCulture), exp - frac) : NarrowInteger(BigInteger.Parse(mant.ToString(), CultureInfo.InvariantCulture));
            if (_complex && _pos < _text.Length && _text[_pos] == 'i' && (_pos + 1 >= _text.Length || !IdChar(_text[_pos + 1])))
            {
                _pos++;
                return new ComplexNumber(BigDecimal.Zero, Helpers.MathHelper.ConvertToBigDecimal(value));
            }
            if (_pos < _text.Length && IdStart(_text[_pos])) throw Error($"Unexpected character '{_text[_pos]}'");
            return value;
        }

        void Digits(StringBuilder sb, bool allowGroups)
        {
            while (_pos < _text.Length)
            {
                char c = _text[_pos];
                if (char.IsDigit(c)) { sb.Append(c); _pos++; }
                else if (c == '_' && _pos + 1 < _text.Length && char.IsDigit(_text[_pos + 1])) _pos++;
                else if (allowGroups && _group != null && At(_group) && GroupFollows(_pos + _group.Length)) _pos += _group.Length;
                else break;
            }
        }

        bool GroupFollows(int q)
        {
            for (int i = 0; i < 3; i++) if (q + i >= _text.Length || !char.IsDigit(_text[q + i])) return false;
            return q + 3 >= _text.Length || !char.IsDigit(_text[q + 3]);
        }

        static int HexDigit(char c) => c >= '0' && c <= '9' ? c - '0' : c >= 'a' && c <= 'f' ? c - 'a' + 10 : c >= 'A' && c <= 'F' ? c - 'A' + 10 : -1;

        internal static object NarrowInteger(BigInteger v) => v >= int.MinValue && v <= int.MaxValue ? (int)v : v >= long.MinValue && v <= long.MaxValue ? (object)(long)v : v;

        object MakeFloat(BigInteger mantissa, int exponent)
        {
            if (_options.HasFlag(ExpressionOptions.DecimalAsDefault))
            {
                int digits = mantissa.IsZero ? 1 : mantissa.ToString().Length;
                if (digits <= 28 && exponent >= -28 && digits + exponent <= 28)
                    return decimal.Parse($"{mantissa}E{exponent}", NumberStyles.Float, CultureInfo.InvariantCulture);
                return new BigDecimal(mantissa, exponent);
            }
            return double.Parse($"{mantissa}E{exponent}", CultureInfo.InvariantCulture);
        }

        // ---- dates, time spans and humane periods between '#' ----

        object DateLiteral()
        {
            int start = _pos++;
            int end = _text.IndexOf('#', _pos);
            if (end < 0) throw Error("Unterminated date literal", start);
            string text = _text[_pos..end].Trim();
            _pos = end + 1;
            var inv = CultureInfo.InvariantCulture;
            if (Regex.IsMatch(text, @"^-?(\d+\.)?\d{1,2}:\d{2}(:\d{2}(\.\d+)?)?$") && TimeSpan.TryParse(text, inv, out var ts)) return ts;
            if (DateTime.TryParse(text, _adv, DateTimeStyles.AllowWhiteSpaces, out var dt)
                || DateTime.TryParse(text, _adv.Culture, DateTimeStyles.AllowWhiteSpaces, out dt)
                || DateTime.TryParse(text, inv, DateTimeStyles.AllowWhiteSpaces, out dt)) return dt;
            return Humane(text) ?? throw Error($"'{text}' is not a date or time", start + 1);
        }

        static readonly string[][] DefaultWords =
        {
            new[] { "years", "year", "y" }, new[] { "months", "month" }, new[] { "weeks", "week", "w" }, new[] { "days", "day", "d" },
            new[] { "hours", "hour", "h" }, new[] { "minutes", "minute", "min" }, new[] { "seconds", "second", "sec", "s" },
            new[] { "milliseconds", "millisecond", "msec", "ms" }, new[] { "now" }, new[] { "today" }, new[] { "yesterday" },
            new[] { "tomorrow" }, new[] { "ago", "past", "before" }, new[] { "later", "future", "after", "hence" },
        };

        int WordKind(string word)
        {
            var lists = new[] { _adv.PeriodYearIndicators, _adv.PeriodMonthIndicators, _adv.PeriodWeekIndicators, _adv.PeriodDayIndicators,
                _adv.PeriodHourIndicators, _adv.PeriodMinuteIndicators, _adv.PeriodSecondIndicators, _adv.PeriodMSecIndicators,
                _adv.PeriodNowIndicators, _adv.PeriodTodayIndicators, _adv.PeriodYesterdayIndicators, _adv.PeriodTomorrowIndicators,
                _adv.PeriodPastIndicators, _adv.PeriodFutureIndicators };
            for (int pass = 0; pass < 2; pass++)
                for (int k = 0; k < lists.Length; k++)
                {
                    IEnumerable<string> words = pass == 0 ? lists[k] : DefaultWords[k];
                    if (words.Any(w => w.Trim().Length > 0 && string.Equals(w.Trim(), word, StringComparison.CurrentCultureIgnoreCase))) return k;
                }
            return -1;
        }

        object? Humane(string text)
        {
            var matches = Regex.Matches(text, @"(-?\d+(?:[.,]\d+)?)?\s*([^\d\s,.\-]+)");
            if (matches.Count == 0 || string.Concat(matches.Select(m => m.Value)).Replace(" ", "").Length != Regex.Replace(text, @"[\s]", "").Length) return null;
            DateTime? baseDate = null;
            int sign = 0;
            double years = 0, months = 0;
            TimeSpan span = TimeSpan.Zero;
            foreach (Match m in matches)
            {
                int kind = WordKind(m.Groups[2].Value);
                bool hasNumber = m.Groups[1].Success;
                double n = hasNumber ? double.Parse(m.Groups[1].Value.Replace(',', '.'), CultureInfo.InvariantCulture) : 1;
                switch (kind)
                {
                    case 0: years += n; break;
                    case 1: months += n; break;
                    case 2: span += TimeSpan.FromDays(7 * n); break;
                    case 3: span += TimeSpan.FromDays(n); break;
                    case 4: span += TimeSpan.FromHours(n); break;
                    case 5: span += TimeSpan.FromMinutes(n); break;
                    case 6: span += TimeSpan.FromSeconds(n); break;
                    case 7: span += TimeSpan.FromMilliseconds(n); break;
                    case 8 when !hasNumber: baseDate = DateTime.Now; break;
                    case 9 when !hasNumber: baseDate = DateTime.Today; break;
                    case 10 when !hasNumber: baseDate = DateTime.Today.AddDays(-1); break;
                    case 11 when !hasNumber: baseDate = DateTime.Today.AddDays(1); break;
                    case 12 when !hasNumber: sign = -1; break;
                    case 13 when !hasNumber: sign = 1; break;
                    default: return null;
                }
            }
            if (baseDate == null && sign == 0)
                return years == 0 && months == 0 ? span : span + TimeSpan.FromDays(365 * years + 30 * months);
            var d = baseDate ?? DateTime.Now;
            if (sign == 0) sign = 1;
            return d.AddYears(sign * (int)years).AddMonths(sign * (int)months) + (sign < 0 ? -span : span);
        }
    }
}
