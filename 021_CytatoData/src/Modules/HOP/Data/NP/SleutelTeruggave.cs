/*
 * Records the return of a lent key as a non-persistent XPO form object. Barcode and Sleutel
 * identify the key, and Aantal echoes that key's count as read-only. The Informatie group holds
 * when it came back, a note, and the user who received it.
 */
using System;
using DevExpress.Xpo;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Vertalingen.Literals;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;

namespace Cytato.Data.Modules.HOP.Data.NP
{
    [NonPersistent,ClsGuid("94b03e87-9878-4d8c-8669-e6e2567b5e0d")]
    public sealed class SleutelTeruggave : CustomXPObject<SleutelTeruggave>
    {
        #region Fields
        /// <summary>
        /// The barcode is kept separately from the Sleutel reference, and nothing in this class
        /// links the two.
        /// </summary>
        private string _barcode;
        private Sleutel _sleutel;
        private Gebruiker _teruggaveGebruiker;
        private String _teruggaveOpmerking;
        private DateTime _teruggaveTijdstip;
        #endregion
        #region Properties
        [EditCategory(EditCategory.Algemeen)]
        public string Barcode
        {
            get { return _barcode; }
            set { SetPropertyValue("Barcode", ref _barcode, value); }
        }
        [EditCategory(EditCategory.Algemeen)]
        public Sleutel Sleutel
        {
            get { return _sleutel; }
            set { SetPropertyValue("Sleutel", ref _sleutel, value); }
        }
        [EditCategory(EditCategory.Algemeen, Wellevel.Framework.Attributes.Enum.Accessibility.ReadOnly)]
        public string Aantal
        {
            // Read-only and derived, so it gets no field or setter; it is empty until a Sleutel is
            // chosen.
            get { return Sleutel!=null?Sleutel.Aantal:string.Empty; }
        }

        [EditCategory(EditCategory.Informatie),Caption("Datum In")]
        public DateTime TeruggaveTijdstip
        {
            get { return _teruggaveTijdstip; }
            // Until set, this holds DateTime's default value, the minimum date.
            set { SetPropertyValue("TeruggaveTijdstip", ref _teruggaveTijdstip,value); }
        }
        [EditCategory(EditCategory.Informatie), Caption("Teruggave opmerking")]
        [Repository(Wellevel.Framework.Attributes.Enum.RepositoryItem.MemoEdit,3)]
        [Size(255)]
        public String TeruggaveOpmerking
        {
            get { return _teruggaveOpmerking; }
            set { SetPropertyValue("TeruggaveOpmerking", ref _teruggaveOpmerking, value); }
        }
        [EditCategory(EditCategory.Informatie), Caption("Ontvangen door")]
        public Gebruiker TeruggaveGebruiker
        {
            get { return _teruggaveGebruiker; }
            set { SetPropertyValue("TeruggaveGebruiker", ref _teruggaveGebruiker, value); }
        }
        #endregion
        #region CTOR
        /// <summary>
        /// The caller supplies the XPO session, and every referenced object must belong to it.
        /// </summary>
        public SleutelTeruggave(Session session) : base(session) { }
        #endregion
    }
}
