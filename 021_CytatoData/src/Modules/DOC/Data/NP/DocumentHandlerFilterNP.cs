/*
 * Non-persistent XPO object holding the filter choices, a Documentgroep and a Gebouw. It needs a
 * Session to be constructed, and it reports changes through SetPropertyValue. PropertyOrder places
 * the group before the building in the Filter category.
 */
using DevExpress.Xpo;
using Cytato.Data.Modules.NAW.Data;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Cytato.Data.Attributes;

namespace Cytato.Data.Modules.DOC.Data.NP
{
    [NonPersistent]
    [ClsGuid("fab49f16-b073-4181-b132-0f77e4d98d0e")]
    public class DocumentHandlerFilterNP : CustomXPObject<DocumentHandlerFilterNP>
    {
        public DocumentHandlerFilterNP(Session session) : base(session)
        {
        }

        private Documentgroep _documentgroep;
        private Gebouw _gebouw;

        [EditCategory("Filter")]
        [PropertyOrder(0)]
        public Documentgroep Documentgroep
        {
            get { return _documentgroep; }
            set { SetPropertyValue("Documentgroep", ref _documentgroep, value); }
        }

        [EditCategory("Filter")]
        [PropertyOrder(1)]
        public Gebouw Gebouw
        {
            get { return _gebouw; }
            set { SetPropertyValue("Gebouw", ref _gebouw, value); }
        }
    }
}
