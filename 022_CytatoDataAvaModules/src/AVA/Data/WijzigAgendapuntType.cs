/*
 * Holds the editable settings for one agenda point as a non-persistent XPO object, so its values
 * exist only in memory and are never written to a table. Each of its four properties sits in the
 * Algemeen edit category under its own caption and is marked RequiredField. Every setter goes
 * through SetPropertyValue, which raises change notifications.
 */
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using DevExpress.Xpo;
using Cytato.Data.Modules.AVA.Data.Enums;

namespace Cytato.Data.Ava.Modules.AVA.Data
{
    [NonPersistent]
    [ClsGuid("e08b1b82-7ebd-441e-900d-9e49bded1804")]
    public class WijzigAgendapuntType : CustomXPObject<WijzigAgendapuntType>
    {
        private AgendapuntType _agendapuntType;
        private string _verdeelSleutel;
        private BenodigdeMeerderheid _benodigdeMeerderheid;
        private bool _stemmingSchriftelijk;

        /// <summary>
        /// The attributes put this field in the Algemeen group, label it Type in the editor and
        /// mark it RequiredField.
        /// </summary>
        [EditCategory("Algemeen"), RequiredField, Caption("Type")]
        public AgendapuntType AgendapuntType
        {
            get
            {
                return _agendapuntType;
            }
            set
            {
                SetPropertyValue(nameof(AgendapuntType), ref _agendapuntType, value);
            }
        }

        [EditCategory("Algemeen"), RequiredField, Caption("Benodigde meerderheid")]
        public BenodigdeMeerderheid BenodigdeMeerderheid
        {
            get
            {
                return _benodigdeMeerderheid;
            }
            set
            {
                SetPropertyValue(nameof(BenodigdeMeerderheid), ref _benodigdeMeerderheid, value);
            }
        }

        [EditCategory("Algemeen"), RequiredField, Caption("Verdeelsleutel")]
        public string VerdeelSleutel
        {
            get
            {
                return _verdeelSleutel;
            }
            set
            {
                SetPropertyValue(nameof(VerdeelSleutel), ref _verdeelSleutel, value);
            }
        }

        [EditCategory("Algemeen"), RequiredField, Caption("Stemming schriftelijk")]
        public bool StemmingSchriftelijk
        {
            get
            {
                return _stemmingSchriftelijk;
            }
            set
            {
                SetPropertyValue(nameof(StemmingSchriftelijk), ref _stemmingSchriftelijk, value);
            }
        }

        /// <summary>
        /// The session is handed to the base object, even though the object itself is never stored.
        /// </summary>
        public WijzigAgendapuntType(Session session) : base(session)
        {
        }
    }
}
