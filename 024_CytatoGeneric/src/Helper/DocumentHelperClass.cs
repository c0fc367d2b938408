/*
 * Document group choices for a setting: the groups that can hold documents of a data class
 * (its group and the groups below it), and of a detail class filed under that data class (e.g. the
 * letters group of the clients). Groups that have sub groups are only offered when asked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Wellevel.Framework.Extensions;
using Cytato.Data.Modules.DOC.Data;

namespace Cytato.Generic.Helper
{
    public static class DocumentHelperClass
    {
        public static CriteriaOperator FilterDocumentgroepen(Type dataClass, Type detailClass, bool metSubgroepen = false)
        {
            var dataGuid = dataClass.ClsGuid();
            var detailGuid = detailClass?.ClsGuid();
            var ids = new List<int>();
            using (var uow = new UnitOfWork())
            {
                foreach (var groep in new XPQuery<Documentgroep>(uow).Where(g => !g.Verborgen && g.DocsMogelijk).ToList())
                {
                    var dataGroep = groep.ParentDataclass();
                    if (dataGroep == null)
                        continue;
                    var binnenData = dataGroep.ClsGuid == dataGuid ||
                                     (dataGroep.ClsGuid == detailGuid && dataGroep.Parent?.ParentDataclass()?.ClsGuid == dataGuid);
                    if (binnenData && (metSubgroepen || groep.ChildGroepCount() == 0))
                        ids.Add(groep.ID);
                }
            }
            return new InOperator(new OperandProperty("ID"), ids.Select(id => (CriteriaOperator)new OperandValue(id)).ToArray());
        }
    }
}
