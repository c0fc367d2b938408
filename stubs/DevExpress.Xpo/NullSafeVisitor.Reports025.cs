// Part of the XPO query stand-in (not served): XPO keeps an unset DateTime (DateTime.MinValue) as NULL, so
// a query's "date == null" / "date != null" on a DateTime property tests for DateTime.MinValue here.
using System;
using System.Linq.Expressions;

namespace DevExpress.Xpo
{
    internal partial class NullSafeVisitor
    {
        protected override Expression VisitBinary(BinaryExpression node)
        {
            if (node.NodeType == ExpressionType.Equal || node.NodeType == ExpressionType.NotEqual)
            {
                var date = NullComparedDate(node.Left, node.Right) ?? NullComparedDate(node.Right, node.Left);
                if (date != null)
                {
                    var unset = Expression.Constant(DateTime.MinValue);
                    return node.NodeType == ExpressionType.Equal ? Expression.Equal(Visit(date), unset) : Expression.NotEqual(Visit(date), unset);
                }
            }
            return base.VisitBinary(node);
        }

        /// <summary>The DateTime of "(DateTime?)date == null", else null.</summary>
        private static Expression NullComparedDate(Expression value, Expression other) =>
            value is UnaryExpression u && u.NodeType == ExpressionType.Convert && u.Operand.Type == typeof(DateTime) &&
            other is ConstantExpression c && c.Value == null ? u.Operand : null;
    }
}
