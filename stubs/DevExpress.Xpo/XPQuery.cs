// Stand-in for DevExpress.Xpo.XPQuery<T> (not served): LINQ to objects over the objects the session loads for
// the class. Member accesses and calls on values reached from the query's own parameters are made null-safe
// (a null reference yields the default value), as a database join would rather than throw.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    internal interface IXPQuerySource
    {
        IQueryable Load();
    }

    public class XPQuery<T> : IOrderedQueryable<T>, IXPQuerySource
    {
        private readonly Session _session;
        private readonly bool _inTransaction;

        public XPQuery(Session session) : this(session, false) { }

        internal XPQuery(Session session, bool inTransaction)
        {
            _session = session ?? XpoDefault.Session;
            _inTransaction = inTransaction;
            Expression = Expression.Constant(this);
        }

        public Session Session => _session;
        public Type ElementType => typeof(T);
        public Expression Expression { get; }
        public IQueryProvider Provider => XPQueryProvider.Instance;

        IQueryable IXPQuerySource.Load() => Load().AsQueryable();

        private List<T> Load()
        {
            var ci = XPClassInfo.Get(typeof(T));
            return (_inTransaction ? _session.FetchInTransaction(ci, null, null) : _session.Fetch(ci, null, null)).Cast<T>().ToList();
        }

        public IEnumerator<T> GetEnumerator() => Load().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>The predicate as a criteria operator evaluated in memory.</summary>
        public CriteriaOperator TransformExpression(Expression<Func<T, bool>> expression) => new LambdaCriteria<T>(expression);

        public static CriteriaOperator TransformExpression(Session session, Expression<Func<T, bool>> expression) => new LambdaCriteria<T>(expression);
    }

    public static partial class XPQueryExtensions
    {
        /// <summary>The query's results in a collection of the session that doesn't load anything else.</summary>
        public static XPCollection<T> ToXPCollection<T>(this IQueryable<T> query, Session session) where T : class
        {
            var collection = new XPCollection<T>(session, false);
            foreach (var item in query.ToList()) collection.Add(item);
            return collection;
        }
    }

    internal sealed class XPQueryable<T> : IOrderedQueryable<T>
    {
        public XPQueryable(Expression expression)
        {
            Expression = expression;
        }

        public Type ElementType => typeof(T);
        public Expression Expression { get; }
        public IQueryProvider Provider => XPQueryProvider.Instance;

        public IEnumerator<T> GetEnumerator() => XPQueryProvider.Instance.Execute<IEnumerable<T>>(Expression).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    internal sealed class XPQueryProvider : IQueryProvider
    {
        public static readonly XPQueryProvider Instance = new XPQueryProvider();

        public IQueryable CreateQuery(Expression expression)
        {
            var element = expression.Type.GetInterfaces().Concat(new[] { expression.Type })
                .First(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>)).GetGenericArguments()[0];
            return (IQueryable)Activator.CreateInstance(typeof(XPQueryable<>).MakeGenericType(element), expression);
        }

        public IQueryable<TElement> CreateQuery<TElement>(Expression expression) => new XPQueryable<TElement>(expression);

        public object Execute(Expression expression) => Execute<object>(Expression.Convert(expression, typeof(object)));

        /// <summary>Loads the sources and runs the query through LINQ to objects; an aggregate over no rows gives
        /// the default value, as the database's MAX/MIN/AVG do.</summary>
        public TResult Execute<TResult>(Expression expression)
        {
            var run = Expression.Lambda<Func<TResult>>(new Rewriter().Visit(expression)).Compile();
            try { return run(); }
            catch (InvalidOperationException) when (expression is MethodCallExpression m && (m.Method.Name == "Max" || m.Method.Name == "Min" || m.Method.Name == "Average")) { return default; }
        }

        private sealed class Rewriter : NullSafeVisitor
        {
            protected override Expression VisitConstant(ConstantExpression node) =>
                node.Value is IXPQuerySource source ? Expression.Constant(source.Load(), typeof(IQueryable<>).MakeGenericType(node.Type.GetGenericArguments()[0])) : node;
        }
    }

    /// <summary>Rewrites a.B and a.M() to yield default when a is null, where a depends on a lambda parameter.</summary>
    internal partial class NullSafeVisitor : ExpressionVisitor
    {
        protected override Expression VisitMember(MemberExpression node)
        {
            var inner = Visit(node.Expression);
            return Guard(inner, node.Update(inner));
        }

        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            var inner = Visit(node.Object);
            return Guard(inner, node.Update(inner, Visit(node.Arguments)));
        }

        private static Expression Guard(Expression inner, Expression access)
        {
            if (inner == null || inner.Type.IsValueType || access.Type == typeof(void) || IsParameter(inner) || !ParameterFinder.Has(inner)) return access;
            return Expression.Condition(Expression.ReferenceEqual(inner, Expression.Constant(null, inner.Type)), Expression.Default(access.Type), access);
        }

        private static bool IsParameter(Expression e)
        {
            while (e is UnaryExpression u && (u.NodeType == ExpressionType.Convert || u.NodeType == ExpressionType.TypeAs)) e = u.Operand;
            return e is ParameterExpression;
        }

        private sealed class ParameterFinder : ExpressionVisitor
        {
            private bool _found;

            public static bool Has(Expression e)
            {
                var finder = new ParameterFinder();
                finder.Visit(e);
                return finder._found;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                _found = true;
                return node;
            }
        }
    }

    /// <summary>A LINQ predicate used as criteria (XPQuery.TransformExpression): true for objects of T it fits.</summary>
    internal sealed class LambdaCriteria<T> : CriteriaOperator
    {
        private readonly Expression<Func<T, bool>> _expression;
        private readonly Func<T, bool> _predicate;

        public LambdaCriteria(Expression<Func<T, bool>> expression)
        {
            _expression = expression;
            _predicate = ((Expression<Func<T, bool>>)new NullSafeVisitor().Visit(expression)).Compile();
        }

        protected override object EvaluateOn(object target) => target is T t && _predicate(t);

        /// <summary>
        /// The text here is the lambda body as System.Linq.Expressions prints it, for example
        /// (x.Name == "a"). The library's TransformExpression returns an operator tree written in
        /// criteria language, for example [Name] = 'a'.
        /// </summary>
        protected override string Format(bool nested) => _expression.Body.ToString();
    }
}
