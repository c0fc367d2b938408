/*
 * Holds one required Gebouw in an XPO object that is tied to a Session but marked NonPersistent,
 * so it stays in memory. The setter goes through SetPropertyValue so change notifications fire.
 */
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using DevExpress.Xpo;
using Cytato.Data.Modules.NAW.Data;

// ReSharper disable once CheckNamespace
namespace Cytato.Data.Modules.HOP.Data.NP
{
    [ClsGuid("71e58e30-d7c5-4ec5-aad5-6c2197c04968")]
    [NonPersistent]
    public class SleutelSelectieFilter : CustomXPObject<SleutelSelectieFilter>
    {
        private Gebouw _gebouw;

        public SleutelSelectieFilter(Session session)
            : base(session)
        {
        }

        [RequiredField]
        [EditCategory("Algemeen")]
        public Gebouw Gebouw
        {
            get
            {
                return _gebouw;
            }
            set
            {
                SetPropertyValue("Gebouw", ref _gebouw, value);
            }
        }
    }
}
