/*
 * Two search source contracts. Each returns an IQueryable and builds a CriteriaOperator from a
 * field name, type and value. One adds a Caption, and the other names its base type GetBaseType.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;

namespace Wellevel.Framework.SearchDatasource
{
    public interface ISearchDataSource
    {
        Type BaseTableType { get; }
        string Caption { get;  }
        IQueryable DataSource();
        CriteriaOperator GetCriteria(string fieldname, Type datatype, object datavalue);
    }

    public interface ISearchDataSourceBase
    {
        Type GetBaseType { get;  }
        IQueryable DataSource();
        CriteriaOperator GetCriteria(string fieldname, Type datatype, object datavalue);
    }
}
