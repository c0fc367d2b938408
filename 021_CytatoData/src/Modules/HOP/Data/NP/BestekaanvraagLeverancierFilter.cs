/*
 * Holds a single required Groep choice in an XPO object that is tied to a Session but marked
 * NonPersistent, so the value lives only in memory.
 */
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using DevExpress.Xpo;
using Cytato.Data.Modules.NAW.Data;

// ReSharper disable once CheckNamespace
namespace Cytato.Data.Modules.HOP.Data.NP
{
    [ClsGuid("a49e78b1-ce99-4a5b-8b6c-283065eafdef")]
    [NonPersistent]
    public class BestekaanvraagLeverancierFilter : CustomXPObject<BestekaanvraagLeverancierFilter>
    {
        private Groep _leverancierGroep;

        public BestekaanvraagLeverancierFilter(Session session)
            : base(session)
        {
        }

        [RequiredField]
        [EditCategory("Algemeen")]
        [Caption("Groep")]
        public Groep LeverancierGroep
        {
            get
            {
                return _leverancierGroep;
            }
            set
            {
                // SetPropertyValue stores the value and raises the change notification, so bound
                // editors and listeners see the new Groep.
                SetPropertyValue("LeverancierGroep", ref _leverancierGroep, value);
            }
        }
    }
}
