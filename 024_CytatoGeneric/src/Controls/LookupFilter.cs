using System;
using System.Collections.Generic;
using Cytato.Data.Modules.BAS.Data.BusinessObjects;
using Cytato.Data.Modules.CTR.Data.BusinessObjects;
using Cytato.Data.Modules.HUI.Data.BusinessObjects;
using Cytato.Data.Modules.BAS.Data.BusinessObjects.Soorten;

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
