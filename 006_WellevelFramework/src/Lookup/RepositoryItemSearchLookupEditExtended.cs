/*
 * The grid lookup of a record reference with its find panel always shown: the search lookup that
 * LookupControlType GridlookupWithFindPanel asks for.
 */
using System.Reflection;
using DevExpress.Xpo;

namespace Wellevel.Framework.Lookup
{
    public class RepositoryItemSearchLookupEditExtended : RepositoryItemGridLookupEditExtended
    {
        public RepositoryItemSearchLookupEditExtended(PropertyInfo property, UnitOfWork uow) : base(property, uow)
        {
            View.OptionsFind.AllowFindPanel = true;
            View.OptionsFind.AlwaysVisible = true;
        }
    }
}
