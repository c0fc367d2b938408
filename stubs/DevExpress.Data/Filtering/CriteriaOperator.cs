// Stand-in for DevExpress.Data.Filtering.CriteriaOperator and its operator classes (not served): a criteria
// tree that prints itself in the criteria language, parsed by CriteriaParser and evaluated in memory by ExpressionEvaluator.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
        private static readonly Dictionary<string, ICustomFunctionOperator> CustomFunctions =
            new Dictionary<string, ICustomFunctionOperator>(StringComparer.OrdinalIgnoreCase);

        public static CriteriaOperator Parse(string criteria, params object[] parameters) => CriteriaParser.Parse(criteria, parameters);

        public static CriteriaOperator And(params CriteriaOperator[] operands) => GroupOperator.Combine(GroupOperatorType.And, operands);

        public static CriteriaOperator Or(params CriteriaOperator[] operands) => GroupOperator.Combine(GroupOperatorType.Or, operands);

        public static void RegisterCustomFunction(ICustomFunctionOperator function)
        {
            lock (CustomFunctions) CustomFunctions[function.Name] = function;
        }

        public static bool UnregisterCustomFunction(ICustomFunctionOperator function)
        {
            lock (CustomFunctions) return CustomFunctions.TryGetValue(function.Name, out var f) && f == function && CustomFunctions.Remove(function.Name);
        }

        public static ICustomFunctionOperator GetCustomFunction(string name)
        {
            lock (CustomFunctions) return CustomFunctions.TryGetValue(name, out var f) ? f : null;
        }

        /// <summary>Hook for operators defined outside this assembly (e.g. a compiled LINQ predicate).</summary>
        protected internal virtual object EvaluateOn(object target) => throw new NotSupportedException(GetType().Name);

        public override string ToString() => Format(false);

        protected internal virtual string Format(bool nested) => GetType().Name;

        internal static string Text(CriteriaOperator op) => op == null ? "" : op.Format(true);
    }

    public class CriteriaOperatorCollection : List<CriteriaOperator>
    {
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty() { }
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }
        protected internal override string Format(bool nested) => PropertyName.StartsWith("^") || PropertyName == "This" ? PropertyName : "[" + PropertyName + "]";
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue() { }
        public OperandValue(object value) { Value = value; }
        public object Value { get; set; }

        protected internal override string Format(bool nested)
        {
            switch (Value)
            {
                case null: return "null";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case bool b: return b ? "True" : "False";
                case DateTime d: return "#" + d.ToString("yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture) + "#";
                case Guid g: return "{" + g + "}";
                case Enum e: return Convert.ToInt64(e).ToString(CultureInfo.InvariantCulture);
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return Value.ToString();
            }
        }
    }

    public class ConstantValue : OperandValue
    {
        public ConstantValue() { }
        public ConstantValue(object value) : base(value) { }
    }

    public enum BinaryOperatorType
    {
        Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like,
        BitwiseAnd, BitwiseOr, BitwiseXor, Divide, Modulo, Multiply, Plus, Minus
    }

    public class BinaryOperator : CriteriaOperator
    {
        private static readonly string[] Symbols = { "=", "<>", ">", "<", "<=", ">=", "Like", "&", "|", "^", "/", "%", "*", "+", "-" };

        public BinaryOperator() { }

        public BinaryOperator(CriteriaOperator leftOperand, CriteriaOperator rightOperand, BinaryOperatorType type)
        {
            LeftOperand = leftOperand;
            RightOperand = rightOperand;
            OperatorType = type;
        }

        public BinaryOperator(string propertyName, object value, BinaryOperatorType type = BinaryOperatorType.Equal)
            : this(new OperandProperty(propertyName), new OperandValue(value), type) { }

        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }

        /// <summary>
        /// Every nested binary is printed in parentheses, as in "([A] = 1) And ([B] = 2)".
        /// DevExpress adds them only where precedence needs them and prints "[A] = 1 And [B] = 2".
        /// </summary>
        protected internal override string Format(bool nested)
        {
            var s = Text(LeftOperand) + " " + Symbols[(int)OperatorType] + " " + Text(RightOperand);
            return nested ? "(" + s + ")" : s;
        }
    }

    public enum GroupOperatorType { And, Or }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator() { }

        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands) { }

        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            OperatorType = type;
            Operands.AddRange(operands.Where(o => !ReferenceEquals(o, null)));
        }

        public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands) : this(type, operands.ToArray()) { }

        public GroupOperatorType OperatorType { get; set; }
        public CriteriaOperatorCollection Operands { get; } = new CriteriaOperatorCollection();

        /// <summary>Nulls are dropped; one operand left stands alone; none gives null.</summary>
        public static CriteriaOperator Combine(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            var list = (operands ?? new CriteriaOperator[0]).Where(o => !ReferenceEquals(o, null)).ToArray();
            return list.Length == 0 ? null : list.Length == 1 ? list[0] : new GroupOperator(type, list);
        }

        protected internal override string Format(bool nested)
        {
            var s = string.Join(OperatorType == GroupOperatorType.And ? " And " : " Or ", Operands.Select(Text));
            return nested ? "(" + s + ")" : s;
        }
    }

    public enum UnaryOperatorType { BitwiseNot, Plus, Minus, Not, IsNull }

    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator() { }

        public UnaryOperator(UnaryOperatorType operatorType, CriteriaOperator operand)
        {
            OperatorType = operatorType;
            Operand = operand;
        }

        public UnaryOperator(UnaryOperatorType operatorType, string propertyName) : this(operatorType, new OperandProperty(propertyName)) { }

        public UnaryOperatorType OperatorType { get; set; }
        public CriteriaOperator Operand { get; set; }

        protected internal override string Format(bool nested)
        {
            switch (OperatorType)
            {
                case UnaryOperatorType.IsNull: return Text(Operand) + " Is Null";
                case UnaryOperatorType.Not: return "Not " + Text(Operand);
                case UnaryOperatorType.Minus: return "-" + Text(Operand);
                case UnaryOperatorType.BitwiseNot: return "~" + Text(Operand);
                default: return "+" + Text(Operand);
            }
        }
    }

    /// <summary>
    /// This enum lists only some of DevExpress's built-in function types. Names such as GetHour or
    /// AddMonths do not exist in it.
    /// </summary>
    public enum FunctionOperatorType
    {
        None, Custom, Iif, IsNull, IsNullOrEmpty, Concat, ToStr, Upper, Lower, Len, Trim, Substring, Replace,
        Contains, StartsWith, EndsWith, CharIndex, Now, Today, UtcNow, ToInt, ToLong, ToFloat, ToDouble, ToDecimal,
        Abs, Round, GetDate, GetYear, GetMonth, GetDay, AddDays
    }

    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator() { }

        public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands)
        {
            OperatorType = type;
            Operands.AddRange(operands);
        }

        /// <summary>A custom function: the first operand holds its name.</summary>
        public FunctionOperator(string customFunctionName, params CriteriaOperator[] operands)
            : this(FunctionOperatorType.Custom, new[] { new OperandValue(customFunctionName) }.Concat(operands).ToArray()) { }

        public FunctionOperatorType OperatorType { get; set; }
        public CriteriaOperatorCollection Operands { get; } = new CriteriaOperatorCollection();

        protected internal override string Format(bool nested)
        {
            var args = OperatorType == FunctionOperatorType.Custom ? Operands.Skip(1) : Operands;
            var name = OperatorType == FunctionOperatorType.Custom ? (Operands[0] as OperandValue)?.Value as string : OperatorType.ToString();
            return name + "(" + string.Join(", ", args.Select(a => Text(a))) + ")";
        }
    }

    public enum Aggregate { Exists, Count, Max, Min, Avg, Sum, Single }

    /// <summary>[Collection][Condition].Aggregate(Expression); with no collection it aggregates the rows it is evaluated on.</summary>
    public class AggregateOperand : CriteriaOperator
    {
        public AggregateOperand() { }

        public AggregateOperand(OperandProperty collectionProperty, CriteriaOperator aggregatedExpression, Aggregate type, CriteriaOperator condition)
        {
            CollectionProperty = collectionProperty;
            AggregatedExpression = aggregatedExpression;
            AggregateType = type;
            Condition = condition;
        }

        public AggregateOperand(string collectionProperty, Aggregate type) : this(new OperandProperty(collectionProperty), null, type, null) { }

        public OperandProperty CollectionProperty { get; set; }
        public CriteriaOperator AggregatedExpression { get; set; }
        public Aggregate AggregateType { get; set; }
        public CriteriaOperator Condition { get; set; }

        internal virtual string SourceText => CollectionProperty == null ? "" : Text(CollectionProperty);

        protected internal override string Format(bool nested)
        {
            var source = SourceText + (ReferenceEquals(Condition, null) ? "" : "[" + Condition.Format(false) + "]");
            var agg = AggregateType + "(" + Text(AggregatedExpression) + ")";
            return source.Length == 0 ? agg : source + "." + agg;
        }
    }

    /// <summary>A free join: [&lt;ClassName&gt;][Condition].Aggregate(Expression).</summary>
    public class JoinOperand : AggregateOperand
    {
        public JoinOperand() { }

        public JoinOperand(string joinTypeName, CriteriaOperator condition, Aggregate type, CriteriaOperator aggregatedExpression)
            : base(null, aggregatedExpression, type, condition)
        {
            JoinTypeName = joinTypeName;
        }

        public string JoinTypeName { get; set; }

        internal override string SourceText => "[<" + JoinTypeName + ">]";
    }

    public class InOperator : CriteriaOperator
    {
        public InOperator() { }

        public InOperator(CriteriaOperator leftOperand, params CriteriaOperator[] operands)
        {
            LeftOperand = leftOperand;
            Operands.AddRange(operands);
        }

        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperatorCollection Operands { get; } = new CriteriaOperatorCollection();

        protected internal override string Format(bool nested) => Text(LeftOperand) + " In (" + string.Join(", ", Operands.Select(Text)) + ")";
    }

    public class BetweenOperator : CriteriaOperator
    {
        public BetweenOperator() { }

        public BetweenOperator(CriteriaOperator testExpression, CriteriaOperator beginExpression, CriteriaOperator endExpression)
        {
            TestExpression = testExpression;
            BeginExpression = beginExpression;
            EndExpression = endExpression;
        }

        public CriteriaOperator TestExpression { get; set; }
        public CriteriaOperator BeginExpression { get; set; }
        public CriteriaOperator EndExpression { get; set; }

        protected internal override string Format(bool nested) => Text(TestExpression) + " Between(" + Text(BeginExpression) + ", " + Text(EndExpression) + ")";
    }

    public class CriteriaParserException : Exception
    {
        public CriteriaParserException(string message) : base(message) { }
    }
}
