/*
 * Supplies a lookup collection from a unit of work, field names and a filter.
 */
using System.Collections;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Wellevel.Framework.Data
{
    public delegate ICollection LookupListDelegate(UnitOfWork uow, string fieldnames, CriteriaOperator filter);
}
