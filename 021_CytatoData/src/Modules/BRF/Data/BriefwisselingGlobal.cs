/*
 * Persisted XPO record in table BRF_BriefwisselingGlobal that groups Briefwisseling records
 * through an aggregated association. It stores an Applicatie, a Datum and a VolgensTaal flag. It
 * also keeps a non-persisted list of attachment rows. Its Caption is borrowed from the first child
 * record when there is one.
 */
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using DevExpress.Xpo;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Vertalingen.Literals;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytato.Data.Modules.BRF.Data
{
    [ClsGuid("8575A209-605D-4DB3-8A07-263CCF173ABD")]
    [Persistent("BRF_BriefwisselingGlobal")]
    [DeferredDeletion(false)]
    public class BriefwisselingGlobal : CustomXPObject<BriefwisselingGlobal>
    {
        #region field
        Applicatie _applicatie;
        DateTime _datum;
        private bool _volgensTaal;
        #endregion

        #region Properties
        public override string Caption
        {
            get
            {
                if (IsNewRecord)
                {
                    return Resources.Briefwisseling_Caption_Briefwisseling___Toevoegen;
                }

                // FirstOrDefault loads the collection. No sort is applied, so which child supplies
                // the caption follows the collection's own order.
                var briefwisseling = BriefwisselingCollection.FirstOrDefault();

                // Without children, the caption is the resource text plus Datum formatted as
                // dd/MM/yyyy. In .NET custom date formats, "/" is replaced by the current
                // culture's date separator.
                return briefwisseling != null ? briefwisseling.Caption : $"{Resources.Briefwisseling_Caption_Briefwisseling} - {Datum:dd/MM/yyyy}";
            }
        }

        [RequiredField]
        [Caption("Applicatie")]
        public Applicatie Applicatie
        {
            get { return _applicatie; }
            set { SetPropertyValue(nameof(Applicatie), ref _applicatie, value); }
        }

        [RequiredField]
        [ShowInChildRecord]
        [EditCategory("Algemeen")]
        public DateTime Datum
        {
            get { return _datum; }
            set { SetPropertyValue(nameof(Datum), ref _datum, value); }
        }

        [EditCategory("Algemeen")]
        [Caption("Communicatie per taal")]
        public bool VolgensTaal
        {
            get { return _volgensTaal; }
            set { SetPropertyValue(nameof(VolgensTaal), ref _volgensTaal, value); }
        }

        /// <summary>
        /// NonPersistent, so this list is never stored. It stays null until a caller assigns it and
        /// is empty again after the record is reloaded.
        /// </summary>
        [NonPersistent]
        public List<Cytato.Data.Modules.BRF.Data.NP.BriefwisselingBijlageRow> BriefwisselingBijlageRows { get; set; }

        #endregion

        #region Constructor
        public BriefwisselingGlobal(Session session)
            : base(session)
        {
        }
        #endregion

        #region Collections
        /// <summary>
        /// Aggregated makes the Briefwisseling records part of this object in XPO, so deleting it
        /// deletes them too. The association name must match the one on the Briefwisseling side.
        /// </summary>
        [Association("Briefwisseling-BriefwisselingGlobal")]
        [Aggregated]
        public XPCollection<Briefwisseling> BriefwisselingCollection => GetAssociatedCollection<Briefwisseling>(nameof(BriefwisselingCollection));
        #endregion
    }
}
