/*
 * Records the lending of a key as a non-persistent XPO form object, mirroring the return record.
 * Barcode and Sleutel identify the key and Aantal echoes its count. The Informatie group holds
 * when it went out, a note, the latest return date, and the user who lent it. It can be built
 * inside a given session or, with no arguments, in a new unit of work of its own.
 */
using System;
using DevExpress.Xpo;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Vertalingen.Literals;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;

namespace Cytato.Data.Modules.HOP.Data.NP
{
    [NonPersistent,ClsGuid("4a482505-ef70-4b5e-aa0b-672bb18c771b")]
    public sealed class SleutelUitlening : CustomXPObject<SleutelUitlening>
    {
        #region Fields
        private string _barcode;
        private Sleutel _sleutel;
        private Gebruiker _uitleningGebruiker;
        private String _uitleningOpmerking;
        private DateTime _uitleningTijdstip;
        /// <summary>
        /// VervalDatum and UitleningTijdstip are not checked against each other here, so a due date
        /// before the lending date is accepted.
        /// </summary>
        private DateTime _vervalDatum;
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
        [EditCategory(EditCategory.Informatie),Caption("Datum Uit")]
        public DateTime UitleningTijdstip
        {
            get { return _uitleningTijdstip; }
            set { SetPropertyValue("UitleningTijdstip", ref _uitleningTijdstip,value); }
        }
        [EditCategory(EditCategory.Informatie), Caption("Uitlening opmerking")]
        [Repository(Wellevel.Framework.Attributes.Enum.RepositoryItem.MemoEdit,3)]
        [Size(255)]
        public String UitleningOpmerking
        {
            get { return _uitleningOpmerking; }
            set { SetPropertyValue("UitleningOpmerking", ref _uitleningOpmerking, value); }
        }
        [EditCategory(EditCategory.Informatie),Caption("Uiterste teruggave op")]
        public DateTime VervalDatum
        {
            get { return _vervalDatum; }
            set { SetPropertyValue("VervalDatum", ref _vervalDatum,value); }
        }
        [EditCategory(EditCategory.Informatie), Caption("Uitlening door")]
        public Gebruiker UitleningGebruiker
        {
            get { return _uitleningGebruiker; }
            set { SetPropertyValue("UitleningGebruiker", ref _uitleningGebruiker, value); }
        }
        #endregion
        #region CTOR
        public SleutelUitlening(Session session) : base(session) { }
        /// <summary>
        /// Creates a new UnitOfWork on the global simple data layer, so any Sleutel or Gebruiker
        /// assigned must be loaded in that same unit of work.
        /// </summary>
        public SleutelUitlening() : base(new UnitOfWork(Wellevel.Framework.Global.Data.SimpleDataLayer)) { }
        #endregion
    }
}
