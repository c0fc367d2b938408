/*
 * Base of the searchers' data sources: a subclass shapes the rows of record type T for the search
 * grid in DataSource(), starting from Query, which reads T in a fresh UnitOfWork on the default
 * data layer each time it is taken.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Extensions;

namespace Wellevel.Framework.SearchDatasource
{
    public abstract class SearchDataSource<T> : ISearchDataSource
    {
        protected XPQuery<T> Query => new XPQuery<T>(new UnitOfWork());

        public Type BaseTableType => typeof(T);

        public virtual string Caption => typeof(T).GetCustomAttribute<CaptionAttribute>().Caption ?? typeof(T).Name;

        public abstract IQueryable DataSource();

        /// <summary>
        /// The condition "field equals value" on a column of the data source.
        /// </summary>
        public virtual CriteriaOperator GetCriteria(string fieldname, Type datatype, object datavalue)
        {
            return CriteriaOperator.Parse("[" + fieldname + "] = ?", datavalue);
        }

        protected TC GetCriteriaController<TC>() where TC : new()
        {
            return new TC();
        }
    }
}
