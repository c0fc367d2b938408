/*
 * Non-persistent parameter object with one required input, Bestand, used when adding rows to a
 * manual movement. Its Caption is fixed text.
 */
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using DevExpress.Xpo;
using Cytato.Data.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Vertalingen;

namespace Cytato.Data.Modules.BOE.Data.NP
{
    /// <summary>
    /// NonPersistent keeps XPO from mapping a table, so the object only exists in memory within its
    /// session.
    /// </summary>
    [NonPersistent]
    [ClsGuid("1F7B76FD-D880-4CA5-B28B-95BC399D9967")]
    public class InlezenMbParams : CustomXPObject<InlezenMbParams>
    {
        public override string Caption
        {
            get => "Toevoegen aan manuele beweging";
        }

        public InlezenMbParams(Session session) : base(session)
        {
        }

        private string _bestand;

        /// <summary>
        /// PropertyOrder 0 puts Bestand at position zero in the editor's field order.
        /// </summary>
        [EditCategory("Algemeen")]
        [PropertyOrder(0)]
        [RequiredField]
        [Caption("Bestand")]
        public string Bestand
        {
            get => _bestand;
            set => SetPropertyValue(nameof(Bestand), ref _bestand, value);
        }
    }
}
