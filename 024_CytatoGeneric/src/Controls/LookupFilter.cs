/*
 * Holds the settings for one lookup filter as settable properties: type, field name, LINQ
 * expression, DevExpress criteria, and a collection of lookup values.
 */
using System;
using System.Collections.Generic;

using System.Linq.Expressions;

namespace Cytato.Generic.Controls
{
    public class LookupFilter
    {
        public Type PropertyType { get; set; }

        public string FieldName { get; set; }
              

        public System.Linq.Expressions.Expression FilterExpression { get; set; }

        public DevExpress.Data.Filtering.CriteriaOperator CriteriaOperator { get; set; }

        public System.Collections.ICollection LookupList { get; set; }
    }
}
