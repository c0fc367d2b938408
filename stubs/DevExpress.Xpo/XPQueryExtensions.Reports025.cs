// Part of the stand-in for DevExpress.Xpo.XPQueryExtensions (not served): the static form
// XPQueryExtensions.Query<T>(session) that Cytato.Reports calls, the same query as Session.Query<T>().
namespace DevExpress.Xpo
{
    public static partial class XPQueryExtensions
    {
        public static System.Linq.IQueryable<T> Query<T>(this Session session) => session.Query<T>();
    }
}
