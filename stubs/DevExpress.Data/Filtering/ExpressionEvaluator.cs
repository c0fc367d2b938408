// Stand-in for DevExpress.Data.Filtering.ExpressionEvaluator (not served): evaluates a criteria tree in memory
// against an object (its properties read by reflection/TypeDescriptor), with SQL-like null handling.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// Evaluates a criteria tree in memory against one object: Eval dispatches on the operator
    /// type, reads property paths by reflection or TypeDescriptor, and passes comparisons to
    /// Compare and AreEqual, where null equals only null and any ordering test against null is
    /// false. Aggregates and joins wrap each candidate row in a child Context, so a path starting
    /// with ^ climbs back to the outer object. Free joins and persistent-object keys work only once
    /// JoinResolver and KeyResolver are set from outside; a join met with no JoinResolver throws
    /// InvalidOperationException.
    /// </summary>
    public class ExpressionEvaluator
    {
        /// <summary>Resolves a free join [&lt;ClassName&gt;]: (class name, object evaluated on) → candidate objects. Set by the XPO layer.</summary>
        public static Func<string, object, IEnumerable> JoinResolver;

        /// <summary>Turns a persistent object into its key when it is compared with a plain value. Set by the XPO layer.</summary>
        public static Func<object, object> KeyResolver;

        private static readonly ConcurrentDictionary<(Type, string), PropertyInfo> Properties = new ConcurrentDictionary<(Type, string), PropertyInfo>();
        private readonly CriteriaOperator _criteria;

        public ExpressionEvaluator(CriteriaOperator criteria)
        {
            _criteria = criteria;
        }

        public object Evaluate(object obj) => Eval(_criteria, new Context(obj, null));

        public bool Fit(object obj) => ReferenceEquals(_criteria, null) || ToBool(Evaluate(obj));

        public IEnumerable<T> Filter<T>(IEnumerable<T> objects) => objects.Where(o => Fit(o));

        private sealed class Context
        {
            public readonly object Current;
            public readonly Context Parent;

            public Context(object current, Context parent)
            {
                Current = current;
                Parent = parent;
            }
        }

        private static object Eval(CriteriaOperator op, Context ctx)
        {
            switch (op)
            {
                case null: return null;
                case OperandValue v: return v.Value;
                case OperandProperty p: return GetPath(ctx, p.PropertyName);
                case GroupOperator g:
                    return g.OperatorType == GroupOperatorType.And ? g.Operands.All(o => ToBool(Eval(o, ctx))) : g.Operands.Any(o => ToBool(Eval(o, ctx)));
                case BinaryOperator b: return Binary(b.OperatorType, Eval(b.LeftOperand, ctx), Eval(b.RightOperand, ctx));
                case UnaryOperator u: return Unary(u.OperatorType, Eval(u.Operand, ctx));
                case InOperator i:
                    var left = Eval(i.LeftOperand, ctx);
                    return i.Operands.Any(o => AreEqual(left, Eval(o, ctx)));
                case BetweenOperator bt:
                    var t = Eval(bt.TestExpression, ctx);
                    return Compare(t, Eval(bt.BeginExpression, ctx)) >= 0 && Compare(t, Eval(bt.EndExpression, ctx)) <= 0;
                case FunctionOperator f: return Function(f, ctx);
                case JoinOperand j:
                    var candidates = JoinResolver?.Invoke(j.JoinTypeName, ctx.Current) ?? throw new InvalidOperationException("No join resolver for " + j.JoinTypeName);
                    return AggregateOver(j, candidates, ctx);
                case AggregateOperand a:
                    var source = a.CollectionProperty == null ? ctx.Current : GetPath(ctx, a.CollectionProperty.PropertyName);
                    return AggregateOver(a, source as IEnumerable ?? new object[0], ctx);
                default: return op.EvaluateOn(ctx.Current);
            }
        }

        private static object AggregateOver(AggregateOperand a, IEnumerable source, Context ctx)
        {
            var rows = source.Cast<object>().Select(o => new Context(o, ctx));
            if (!ReferenceEquals(a.Condition, null)) rows = rows.Where(r => ToBool(Eval(a.Condition, r)));
            switch (a.AggregateType)
            {
                case Aggregate.Exists: return rows.Any();
                case Aggregate.Count: return rows.Count();
                case Aggregate.Single: return rows.Select(r => ReferenceEquals(a.AggregatedExpression, null) ? r.Current : Eval(a.AggregatedExpression, r)).SingleOrDefault();
            }
            var values = rows.Select(r => Eval(a.AggregatedExpression, r)).Where(v => v != null).ToList();
            if (values.Count == 0) return null;
            switch (a.AggregateType)
            {
                case Aggregate.Max: return values.Aggregate((x, y) => Compare(x, y) >= 0 ? x : y);
                case Aggregate.Min: return values.Aggregate((x, y) => Compare(x, y) <= 0 ? x : y);
                case Aggregate.Sum: return values.Aggregate((x, y) => Binary(BinaryOperatorType.Plus, x, y));
                default: return values.Select(v => Convert.ToDecimal(Number(v))).Average();
            }
        }

        private static object GetPath(Context ctx, string path)
        {
            while (path.StartsWith("^"))
            {
                ctx = ctx?.Parent;
                path = path.Length > 2 ? path.Substring(2) : "This";
            }
            object value = ctx?.Current;
            foreach (var part in path.Split('.'))
            {
                if (value == null) return null;
                if (part == "This") continue;
                value = GetMember(value, part);
            }
            return value;
        }

        /// <summary>Reads one property by name: through TypeDescriptor for rows that describe themselves (DataRowView), else by reflection.</summary>
        public static object GetMember(object obj, string name)
        {
            if (obj is ICustomTypeDescriptor)
            {
                var pd = TypeDescriptor.GetProperties(obj)[name];
                if (pd != null) return pd.GetValue(obj);
            }
            var pi = Properties.GetOrAdd((obj.GetType(), name), key =>
                key.Item1.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.Name == key.Item2 && p.GetIndexParameters().Length == 0)
                    .OrderBy(p => Depth(key.Item1, p.DeclaringType)).FirstOrDefault());
            if (pi == null) throw new InvalidOperationException($"Property '{name}' not found on {obj.GetType().Name}");
            return pi.GetValue(obj);
        }

        private static int Depth(Type type, Type declaring)
        {
            int d = 0;
            for (var t = type; t != null && t != declaring; t = t.BaseType) d++;
            return d;
        }

        public static bool ToBool(object value)
        {
            switch (value)
            {
                case null: return false;
                case bool b: return b;
                case string s: return bool.TryParse(s, out var r) && r;
                default: return IsNumeric(value) && Number(value) != 0m;
            }
        }

        private static bool IsNumeric(object v) =>
            v is int || v is long || v is short || v is byte || v is sbyte || v is uint || v is ulong || v is ushort
            || v is decimal || v is double || v is float || v is Enum || v is bool;

        private static decimal Number(object v)
        {
            switch (v)
            {
                case bool b: return b ? 1 : 0;
                case Enum e: return Convert.ToInt64(e);
                case double d: return d > (double)decimal.MaxValue ? decimal.MaxValue : d < (double)decimal.MinValue ? decimal.MinValue : (decimal)d;
                case float f: return Number((double)f);
                default: return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
            }
        }

        private static object Normalize(object value, object other)
        {
            if (value != null && other != null && KeyResolver != null && !IsSimple(value) && IsSimple(other)) return KeyResolver(value);
            return value;
        }

        private static bool IsSimple(object v) => v is string || v is DateTime || v is Guid || v is TimeSpan || IsNumeric(v);

        /// <summary>Orders two values; null sorts first.</summary>
        public static int Compare(object a, object b)
        {
            a = Normalize(a, b);
            b = Normalize(b, a);
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (IsNumeric(a) && IsNumeric(b)) return Number(a).CompareTo(Number(b));
            if (a is string sa && b is string sb) return string.CompareOrdinal(sa, sb);
            if (a is DateTime da && (b is DateTime || b is string)) return da.CompareTo(Convert.ToDateTime(b, CultureInfo.InvariantCulture));
            if (b is DateTime && a is string) return -Compare(b, a);
            if (a is Guid || b is Guid) return string.Compare(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
            if (a is string && IsNumeric(b) && decimal.TryParse((string)a, NumberStyles.Any, CultureInfo.InvariantCulture, out var na)) return na.CompareTo(Number(b));
            if (b is string && IsNumeric(a)) return -Compare(b, a);
            if (a.Equals(b)) return 0;
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.CompareOrdinal(a.ToString(), b.ToString());
        }

        public static bool AreEqual(object a, object b)
        {
            a = Normalize(a, b);
            b = Normalize(b, a);
            if (a == null || b == null) return a == null && b == null;
            if (ReferenceEquals(a, b) || a.Equals(b)) return true;
            if (!IsSimple(a) || !IsSimple(b)) return false;
            return Compare(a, b) == 0;
        }

        private static object Binary(BinaryOperatorType type, object l, object r)
        {
            switch (type)
            {
                case BinaryOperatorType.Equal: return AreEqual(l, r);
                case BinaryOperatorType.NotEqual: return !AreEqual(l, r);
                case BinaryOperatorType.Greater: return l != null && r != null && Compare(l, r) > 0;
                case BinaryOperatorType.Less: return l != null && r != null && Compare(l, r) < 0;
                case BinaryOperatorType.GreaterOrEqual: return l != null && r != null && Compare(l, r) >= 0;
                case BinaryOperatorType.LessOrEqual: return l != null && r != null && Compare(l, r) <= 0;
                case BinaryOperatorType.Like:
                    if (l == null || r == null) return false;
                    var pattern = "^" + Regex.Escape(r.ToString()).Replace("%", ".*").Replace("_", ".") + "$";
                    return Regex.IsMatch(l.ToString(), pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            }
            if (l == null || r == null) return null;
            if (type == BinaryOperatorType.Plus && (l is string || r is string || l is char || r is char)) return ToText(l) + ToText(r);
            if (l is DateTime dt && r is TimeSpan ts) return type == BinaryOperatorType.Minus ? dt - ts : dt + ts;
            if (l is DateTime d1 && r is DateTime d2 && type == BinaryOperatorType.Minus) return d1 - d2;
            bool integral = IsIntegral(l) && IsIntegral(r);
            if (integral)
            {
                long a = Convert.ToInt64(l), b = Convert.ToInt64(r);
                long result;
                switch (type)
                {
                    case BinaryOperatorType.Plus: result = a + b; break;
                    case BinaryOperatorType.Minus: result = a - b; break;
                    case BinaryOperatorType.Multiply: result = a * b; break;
                    case BinaryOperatorType.Divide: result = a / b; break;
                    case BinaryOperatorType.Modulo: result = a % b; break;
                    case BinaryOperatorType.BitwiseAnd: result = a & b; break;
                    case BinaryOperatorType.BitwiseOr: result = a | b; break;
                    default: result = a ^ b; break;
                }
                return l is long || r is long || result > int.MaxValue || result < int.MinValue ? (object)result : (int)result;
            }
            decimal x = Number(l), y = Number(r);
            switch (type)
            {
                case BinaryOperatorType.Plus: return x + y;
                case BinaryOperatorType.Minus: return x - y;
                case BinaryOperatorType.Multiply: return x * y;
                case BinaryOperatorType.Divide: return x / y;
                case BinaryOperatorType.Modulo: return x % y;
                default: throw new InvalidOperationException(type + " needs whole numbers");
            }
        }

        private static bool IsIntegral(object v) => IsNumeric(v) && !(v is decimal || v is double || v is float);

        private static object Unary(UnaryOperatorType type, object value)
        {
            switch (type)
            {
                case UnaryOperatorType.IsNull: return value == null;
                case UnaryOperatorType.Not: return !ToBool(value);
                case UnaryOperatorType.Minus: return value == null ? null : IsIntegral(value) ? (object)-Convert.ToInt64(value) : -Number(value);
                case UnaryOperatorType.BitwiseNot: return value == null ? null : (object)~Convert.ToInt64(value);
                default: return value;
            }
        }

        private static string ToText(object v) => v == null ? null : Convert.ToString(v is Enum ? Convert.ToInt64(v) : v, CultureInfo.InvariantCulture);

        private static object Function(FunctionOperator f, Context ctx)
        {
            if (f.OperatorType == FunctionOperatorType.Iif)
            {
                int i = 0;
                for (; i + 1 < f.Operands.Count; i += 2)
                    if (ToBool(Eval(f.Operands[i], ctx))) return Eval(f.Operands[i + 1], ctx);
                return i < f.Operands.Count ? Eval(f.Operands[i], ctx) : null;
            }
            var args = f.Operands.Select(o => Eval(o, ctx)).ToArray();
            object A(int i) => i < args.Length ? args[i] : null;
            string S(int i) => ToText(A(i));
            switch (f.OperatorType)
            {
                case FunctionOperatorType.Custom:
                    var name = (string)args[0];
                    var custom = CriteriaOperator.GetCustomFunction(name) ?? throw new InvalidOperationException("Unknown function " + name);
                    return custom.Evaluate(args.Skip(1).ToArray());
                case FunctionOperatorType.IsNull: return args.Length == 1 ? (object)(A(0) == null) : A(0) ?? A(1);
                case FunctionOperatorType.IsNullOrEmpty: return string.IsNullOrEmpty(S(0));
                case FunctionOperatorType.Concat: return string.Concat(args.Select(ToText));
                case FunctionOperatorType.ToStr: return S(0);
                case FunctionOperatorType.Upper: return S(0)?.ToUpperInvariant();
                case FunctionOperatorType.Lower: return S(0)?.ToLowerInvariant();
                case FunctionOperatorType.Len: return S(0)?.Length;
                case FunctionOperatorType.Trim: return S(0)?.Trim();
                case FunctionOperatorType.Substring:
                    if (S(0) == null) return null;
                    int start = Math.Min(Convert.ToInt32(A(1)), S(0).Length);
                    return args.Length > 2 ? S(0).Substring(start, Math.Min(Convert.ToInt32(A(2)), S(0).Length - start)) : S(0).Substring(start);
                case FunctionOperatorType.Replace: return S(0)?.Replace(S(1), S(2));
                case FunctionOperatorType.Contains: return S(0) != null && S(1) != null && S(0).Contains(S(1));
                case FunctionOperatorType.StartsWith: return S(0) != null && S(1) != null && S(0).StartsWith(S(1), StringComparison.Ordinal);
                case FunctionOperatorType.EndsWith: return S(0) != null && S(1) != null && S(0).EndsWith(S(1), StringComparison.Ordinal);
                case FunctionOperatorType.CharIndex: return S(0) == null || S(1) == null ? (object)null : S(1).IndexOf(S(0), StringComparison.Ordinal);
                case FunctionOperatorType.Now: case FunctionOperatorType.GetDate: return DateTime.Now;
                case FunctionOperatorType.UtcNow: return DateTime.UtcNow;
                case FunctionOperatorType.Today: return DateTime.Today;
                case FunctionOperatorType.GetYear: return A(0) == null ? null : (object)Convert.ToDateTime(A(0)).Year;
                case FunctionOperatorType.GetMonth: return A(0) == null ? null : (object)Convert.ToDateTime(A(0)).Month;
                case FunctionOperatorType.GetDay: return A(0) == null ? null : (object)Convert.ToDateTime(A(0)).Day;
                case FunctionOperatorType.AddDays: return A(0) == null ? null : (object)Convert.ToDateTime(A(0)).AddDays(Convert.ToDouble(A(1)));
                case FunctionOperatorType.ToInt: return A(0) == null ? null : (object)Convert.ToInt32(Number(A(0)));
                case FunctionOperatorType.ToLong: return A(0) == null ? null : (object)Convert.ToInt64(Number(A(0)));
                case FunctionOperatorType.ToFloat: return A(0) == null ? null : (object)(float)Number(A(0));
                case FunctionOperatorType.ToDouble: return A(0) == null ? null : (object)(double)Number(A(0));
                case FunctionOperatorType.ToDecimal: return A(0) == null ? null : (object)Number(A(0));
                case FunctionOperatorType.Abs: return A(0) == null ? null : (object)Math.Abs(Number(A(0)));
                case FunctionOperatorType.Round: return A(0) == null ? null : (object)Math.Round(Number(A(0)), args.Length > 1 ? Convert.ToInt32(A(1)) : 0);
                // Any function type without a case above throws NotSupportedException in this
                // stub, whereas the DevExpress evaluator also handles further built-in functions
                // such as AddMonths or GetHour.
                default: throw new NotSupportedException(f.OperatorType.ToString());
            }
        }
    }
}
