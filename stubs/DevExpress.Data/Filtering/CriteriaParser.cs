// Stand-in for the DevExpress criteria-language parser (not served): recursive descent over the grammar the
// code uses ([Prop], paths, ^ parent references, ? parameters, comparisons, And/Or/Not, Is Null, In, Like, Between,
// arithmetic, functions, [Collection][Condition].Count() and free joins [<Class>][Condition]).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DevExpress.Data.Filtering
{
    internal class CriteriaParser
    {
        private static readonly string[] Aggregates = Enum.GetNames(typeof(Aggregate));
        private readonly string _s;
        private readonly object[] _parameters;
        private int _pos;
        private int _parameter;

        private CriteriaParser(string text, object[] parameters)
        {
            _s = text;
            _parameters = parameters ?? new object[0];
        }

        public static CriteriaOperator Parse(string text, object[] parameters)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            var parser = new CriteriaParser(text, parameters);
            var result = parser.ParseOr();
            parser.Ws();
            if (parser._pos < text.Length) throw parser.Error("unexpected text");
            return result;
        }

        private Exception Error(string message) => new CriteriaParserException($"Criteria '{_s}' at {_pos}: {message}");

        private void Ws()
        {
            while (_pos < _s.Length && char.IsWhiteSpace(_s[_pos])) _pos++;
        }

        private char Peek()
        {
            Ws();
            return _pos < _s.Length ? _s[_pos] : '\0';
        }

        private bool Sym(string sym)
        {
            Ws();
            if (string.CompareOrdinal(_s, _pos, sym, 0, sym.Length) != 0) return false;
            _pos += sym.Length;
            return true;
        }

        private void Expect(string sym)
        {
            if (!Sym(sym)) throw Error("'" + sym + "' expected");
        }

        private static bool IsIdent(char c) => char.IsLetterOrDigit(c) || c == '_';

        private bool Keyword(string word)
        {
            Ws();
            if (_pos + word.Length > _s.Length || string.Compare(_s, _pos, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
            if (_pos + word.Length < _s.Length && IsIdent(_s[_pos + word.Length])) return false;
            _pos += word.Length;
            return true;
        }

        private string Ident()
        {
            Ws();
            int start = _pos;
            while (_pos < _s.Length && IsIdent(_s[_pos])) _pos++;
            return _s.Substring(start, _pos - start);
        }

        private CriteriaOperator ParseOr()
        {
            var left = ParseAnd();
            while (Keyword("OR") || Sym("||")) left = Join(GroupOperatorType.Or, left, ParseAnd());
            return left;
        }

        private CriteriaOperator ParseAnd()
        {
            var left = ParseNot();
            while (Keyword("AND") || Sym("&&")) left = Join(GroupOperatorType.And, left, ParseNot());
            return left;
        }

        private static CriteriaOperator Join(GroupOperatorType type, CriteriaOperator left, CriteriaOperator right)
        {
            if (left is GroupOperator g && g.OperatorType == type)
            {
                g.Operands.Add(right);
                return g;
            }
            return new GroupOperator(type, left, right);
        }

        private CriteriaOperator ParseNot()
        {
            if (Keyword("NOT")) return new UnaryOperator(UnaryOperatorType.Not, ParseNot());
            if (Peek() == '!' && (_pos + 1 >= _s.Length || _s[_pos + 1] != '='))
            {
                _pos++;
                return new UnaryOperator(UnaryOperatorType.Not, ParseNot());
            }
            return ParseComparison();
        }

        private CriteriaOperator ParseComparison()
        {
            var left = ParseAdditive();
            if (Keyword("IS"))
            {
                bool not = Keyword("NOT");
                if (!Keyword("NULL")) throw Error("NULL expected");
                var isNull = new UnaryOperator(UnaryOperatorType.IsNull, left);
                return not ? new UnaryOperator(UnaryOperatorType.Not, isNull) : (CriteriaOperator)isNull;
            }
            int save = _pos;
            bool negate = Keyword("NOT");
            CriteriaOperator result = null;
            if (Keyword("IN"))
            {
                Expect("(");
                result = new InOperator(left, Arguments().ToArray());
            }
            else if (Keyword("LIKE")) result = new BinaryOperator(left, ParseAdditive(), BinaryOperatorType.Like);
            else if (Keyword("BETWEEN"))
            {
                Expect("(");
                var args = Arguments();
                if (args.Count != 2) throw Error("Between takes two operands");
                result = new BetweenOperator(left, args[0], args[1]);
            }
            if (result != null) return negate ? new UnaryOperator(UnaryOperatorType.Not, result) : result;
            _pos = save;
            var ops = new[] { ("==", BinaryOperatorType.Equal), ("=", BinaryOperatorType.Equal), ("<>", BinaryOperatorType.NotEqual),
                ("!=", BinaryOperatorType.NotEqual), ("<=", BinaryOperatorType.LessOrEqual), (">=", BinaryOperatorType.GreaterOrEqual),
                ("<", BinaryOperatorType.Less), (">", BinaryOperatorType.Greater) };
            foreach (var (sym, type) in ops)
                if (Sym(sym)) return new BinaryOperator(left, ParseAdditive(), type);
            return left;
        }

        private CriteriaOperator ParseAdditive()
        {
            var left = ParseMultiplicative();
            while (true)
            {
                var c = Peek();
                char next = _pos + 1 < _s.Length ? _s[_pos + 1] : '\0';
                BinaryOperatorType type;
                if (c == '+') type = BinaryOperatorType.Plus;
                else if (c == '-') type = BinaryOperatorType.Minus;
                else if (c == '&' && next != '&') type = BinaryOperatorType.BitwiseAnd;
                else if (c == '|' && next != '|') type = BinaryOperatorType.BitwiseOr;
                else return left;
                _pos++;
                left = new BinaryOperator(left, ParseMultiplicative(), type);
            }
        }

        private CriteriaOperator ParseMultiplicative()
        {
            var left = ParseUnary();
            while (true)
            {
                var c = Peek();
                var type = c == '*' ? BinaryOperatorType.Multiply : c == '/' ? BinaryOperatorType.Divide : c == '%' ? BinaryOperatorType.Modulo : (BinaryOperatorType?)null;
                if (type == null) return left;
                _pos++;
                left = new BinaryOperator(left, ParseUnary(), type.Value);
            }
        }

        private CriteriaOperator ParseUnary()
        {
            if (Sym("-"))
            {
                var operand = ParseUnary();
                if (operand is OperandValue v && v.Value != null && !(v.Value is string) && IsNumber(v.Value))
                    return new OperandValue(Negate(v.Value));
                return new UnaryOperator(UnaryOperatorType.Minus, operand);
            }
            if (Sym("~")) return new UnaryOperator(UnaryOperatorType.BitwiseNot, ParseUnary());
            if (Sym("+")) return ParseUnary();
            return ParsePrimary();
        }

        private static bool IsNumber(object v) => v is int || v is long || v is double || v is decimal || v is float;

        private static object Negate(object v)
        {
            switch (v)
            {
                case int i: return -i;
                case long l: return -l;
                case double d: return -d;
                case float f: return -f;
                default: return -(decimal)v;
            }
        }

        private List<CriteriaOperator> Arguments()
        {
            var list = new List<CriteriaOperator>();
            if (Sym(")")) return list;
            do list.Add(ParseOr()); while (Sym(","));
            Expect(")");
            return list;
        }

        private CriteriaOperator ParsePrimary()
        {
            var c = Peek();
            if (c == '(')
            {
                _pos++;
                var inner = ParseOr();
                Expect(")");
                return inner;
            }
            if (c == '?')
            {
                _pos++;
                if (_parameter >= _parameters.Length) throw Error("missing parameter value");
                return new OperandValue(_parameters[_parameter++]);
            }
            if (c == '\'') return new OperandValue(ReadString());
            if (c == '#') return new OperandValue(DateTime.Parse(ReadUntil('#'), CultureInfo.InvariantCulture));
            if (c == '{') return new OperandValue(new Guid(ReadUntil('}')));
            if (char.IsDigit(c) || (c == '.' && _pos + 1 < _s.Length && char.IsDigit(_s[_pos + 1]))) return new OperandValue(ReadNumber());
            if (c == '[')
            {
                var name = ReadUntil(']');
                if (name.StartsWith("<") && name.EndsWith(">")) return Postfix(null, name.Substring(1, name.Length - 2));
                return Postfix(name, null);
            }
            if (c == '^')
            {
                int start = _pos;
                while (_pos < _s.Length && (IsIdent(_s[_pos]) || _s[_pos] == '.' || _s[_pos] == '^')) _pos++;
                return Postfix(_s.Substring(start, _pos - start), null);
            }
            var ident = Ident();
            if (ident.Length == 0) throw Error("operand expected");
            if (ident.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) return new OperandValue(true);
            if (ident.Equals("FALSE", StringComparison.OrdinalIgnoreCase)) return new OperandValue(false);
            if (ident.Equals("NULL", StringComparison.OrdinalIgnoreCase)) return new OperandValue(null);
            if (Peek() == '(')
            {
                _pos++;
                return Function(ident, Arguments());
            }
            return Postfix(ident, null);
        }

        private CriteriaOperator Function(string name, List<CriteriaOperator> args)
        {
            var aggregate = Aggregates.FirstOrDefault(a => a.Equals(name, StringComparison.OrdinalIgnoreCase));
            if (aggregate != null)
                return new AggregateOperand(null, args.FirstOrDefault(), (Aggregate)Enum.Parse(typeof(Aggregate), aggregate), null);
            if (GetCustom(name) != null) return new FunctionOperator(name, args.ToArray());
            // A built-in function name that this stub's FunctionOperatorType lacks, such as
            // GetHour, throws "unknown function" here, though DevExpress parses it.
            if (Enum.TryParse(name, true, out FunctionOperatorType type) && type != FunctionOperatorType.Custom && type != FunctionOperatorType.None)
                return new FunctionOperator(type, args.ToArray());
            throw Error("unknown function " + name);
        }

        private static ICustomFunctionOperator GetCustom(string name) => CriteriaOperator.GetCustomFunction(name);

        /// <summary>Continues a property path ([A].[B], A.B), or turns it into an aggregate ([A][cond].Count()).</summary>
        private CriteriaOperator Postfix(string path, string joinClass)
        {
            while (true)
            {
                if (_pos < _s.Length && _s[_pos] == '[' || (joinClass != null && Peek() == '['))
                {
                    _pos++;
                    var condition = ParseOr();
                    Expect("]");
                    return AggregateTail(path, joinClass, condition);
                }
                int save = _pos;
                if (!Sym(".")) break;
                if (Peek() == '[')
                {
                    path += "." + ReadUntil(']');
                    continue;
                }
                int identStart = _pos;
                var ident = Ident();
                if (ident.Length == 0)
                {
                    _pos = save;
                    break;
                }
                if (Peek() == '(' && Aggregates.Any(a => a.Equals(ident, StringComparison.OrdinalIgnoreCase)))
                {
                    _pos = identStart - 1;
                    return AggregateTail(path, joinClass, null);
                }
                path += "." + ident;
            }
            if (joinClass != null) return AggregateTail(null, joinClass, null);
            return new OperandProperty(path);
        }

        private CriteriaOperator AggregateTail(string path, string joinClass, CriteriaOperator condition)
        {
            var type = Aggregate.Exists;
            CriteriaOperator expression = null;
            int save = _pos;
            if (Sym("."))
            {
                var name = Ident();
                var agg = Aggregates.FirstOrDefault(a => a.Equals(name, StringComparison.OrdinalIgnoreCase));
                if (agg != null && Sym("("))
                {
                    type = (Aggregate)Enum.Parse(typeof(Aggregate), agg);
                    expression = Arguments().FirstOrDefault();
                }
                else _pos = save;
            }
            if (joinClass != null) return new JoinOperand(joinClass, condition, type, expression);
            return new AggregateOperand(new OperandProperty(path), expression, type, condition);
        }

        private string ReadUntil(char close)
        {
            Ws();
            int start = ++_pos;
            int end = _s.IndexOf(close, start);
            if (end < 0) throw Error("'" + close + "' expected");
            _pos = end + 1;
            return _s.Substring(start, end - start).Trim();
        }

        private string ReadString()
        {
            _pos++;
            var sb = new System.Text.StringBuilder();
            while (true)
            {
                if (_pos >= _s.Length) throw Error("unterminated string");
                if (_s[_pos] == '\'')
                {
                    if (_pos + 1 < _s.Length && _s[_pos + 1] == '\'')
                    {
                        sb.Append('\'');
                        _pos += 2;
                        continue;
                    }
                    _pos++;
                    return sb.ToString();
                }
                sb.Append(_s[_pos++]);
            }
        }

        private object ReadNumber()
        {
            int start = _pos;
            while (_pos < _s.Length && (char.IsDigit(_s[_pos]) || _s[_pos] == '.')) _pos++;
            if (_pos < _s.Length && (_s[_pos] == 'e' || _s[_pos] == 'E') && _pos + 1 < _s.Length && (char.IsDigit(_s[_pos + 1]) || _s[_pos + 1] == '-' || _s[_pos + 1] == '+'))
            {
                _pos += 2;
                while (_pos < _s.Length && char.IsDigit(_s[_pos])) _pos++;
            }
            var text = _s.Substring(start, _pos - start);
            char suffix = _pos < _s.Length ? char.ToLowerInvariant(_s[_pos]) : '\0';
            var inv = CultureInfo.InvariantCulture;
            switch (suffix)
            {
                case 'm': _pos++; return decimal.Parse(text, NumberStyles.Float, inv);
                case 'f': _pos++; return float.Parse(text, NumberStyles.Float, inv);
                case 'd': _pos++; return double.Parse(text, NumberStyles.Float, inv);
                case 'l': _pos++; return long.Parse(text, inv);
            }
            if (text.Contains(".") || text.Contains("e") || text.Contains("E")) return double.Parse(text, NumberStyles.Float, inv);
            return int.TryParse(text, NumberStyles.Integer, inv, out var i) ? (object)i : long.Parse(text, inv);
        }
    }
}
