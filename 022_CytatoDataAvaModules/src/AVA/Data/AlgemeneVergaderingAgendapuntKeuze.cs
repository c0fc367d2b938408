/*
 * Stores one numbered choice under an AlgemeneVergaderingAgendapunt as an XPO persistent object.
 * It holds a subject and a description in N, F, D and E variants, plus the Stemkeuze rows that
 * point back to it. Every property setter goes through SetPropertyValue, so edits are tracked by
 * the owning session. A static helper turns an optional filter expression into a lightweight
 * lookup query of ID, Nummer and creation date.
 */
#region

using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using DevExpress.XtraEditors.Mask;

#endregion

namespace Cytato.Data.Ava.Modules.AVA.Data
{
    /// <summary>
    /// DeferredDeletion(false) makes XPO delete rows physically instead of marking them deleted.
    /// The Persistent name fixes the table name independently of the class name.
    /// </summary>
    [DeferredDeletion(false), Persistent("AVA_AlgemeneVergaderingAgendapuntKeuze")]
    [ClsGuid("bfa9b3ea-1eda-44ff-b2ef-dff65c85b016")]
    public class AlgemeneVergaderingAgendapuntKeuze : CustomXPObject<AlgemeneVergaderingAgendapuntKeuze>
    {
        #region field declarations

        private AlgemeneVergaderingAgendapunt _algemeneVergaderingAgendapunt;
        private string _betreftD;
        private string _betreftE;
        private string _betreftF;
        private string _betreftN;
        private Int16 _nummer;
        private string _omschrijvingD;
        private string _omschrijvingE;
        private string _omschrijvingF;
        private string _omschrijvingN;

        #endregion

        #region Properties

        /// <summary>
        /// XPO pairs the two ends of a relation by this association name, so it must stay equal to
        /// the name declared on the AlgemeneVergaderingAgendapunt side; the Persistent name fixes
        /// the foreign key column.
        /// </summary>
        [Association("AlgemeneVergaderingAgendapunt-AlgemeneVergaderingAgendapuntKeuze"), Persistent("AlgemeneVergaderingAgendapuntFK")]
        [EditCategory("Algemeen"), RequiredField]
        public AlgemeneVergaderingAgendapunt AlgemeneVergaderingAgendapunt
        {
            get { return _algemeneVergaderingAgendapunt; }
            // SetPropertyValue assigns the field and raises XPO's change notification, marking the
            // object modified in its session; the string passed must equal the property name, as
            // in every setter below.
            set { SetPropertyValue("AlgemeneVergaderingAgendapunt", ref _algemeneVergaderingAgendapunt, value); }
        }

        /// <summary>
        /// Int16 limits the stored number to -32768 through 32767.
        /// </summary>
        [ShowInChildRecord, ShowInSearcher, RequiredField, EditCategory("Algemeen"), EditMask("N1", MaskType = MaskType.Numeric)]
        public Int16 Nummer
        {
            get { return _nummer; }
            set { SetPropertyValue("Nummer", ref _nummer, value); }
        }

        /// <summary>
        /// The four Betreft variants share the N/F/D/E suffix scheme also used by Omschrijving.
        /// Only the N variant is required and carries the plain caption, while the others are
        /// captioned Frans, Duits and Engels; each is capped at 1000 characters.
        /// </summary>
        [ShowInChildRecord, ShowInSearcher, RequiredField, EditCategory("Algemeen"), Caption("Betreft"), DevExpress.Xpo.Size(1000)]
        public string BetreftN
        {
            get { return _betreftN; }
            set { SetPropertyValue("BetreftN", ref _betreftN, value); }
        }

        [ShowInChildRecord, ShowInSearcher, DevExpress.Xpo.Size(1000), EditCategory("Algemeen"), Caption("Frans")]
        public string BetreftF
        {
            get { return _betreftF; }
            set { SetPropertyValue("BetreftF", ref _betreftF, value); }
        }

        [ShowInChildRecord, ShowInSearcher, DevExpress.Xpo.Size(1000), EditCategory("Algemeen"), Caption("Duits")]
        public string BetreftD
        {
            get { return _betreftD; }
            set { SetPropertyValue("BetreftD", ref _betreftD, value); }
        }

        [ShowInChildRecord, ShowInSearcher, DevExpress.Xpo.Size(1000), EditCategory("Algemeen"), Caption("Engels")]
        public string BetreftE
        {
            get { return _betreftE; }
            set { SetPropertyValue("BetreftE", ref _betreftE, value); }
        }

        /// <summary>
        /// Omschrijving columns allow 5000 characters and edit as an 8-line memo. Only the N
        /// variant is shown in child records and the searcher.
        /// </summary>
        [ShowInChildRecord, ShowInSearcher, DevExpress.Xpo.Size(5000), EditCategory("Algemeen"), Repository(RepositoryItem.Memo, 8)]
        public string OmschrijvingN
        {
            get { return _omschrijvingN; }
            set { SetPropertyValue("OmschrijvingN", ref _omschrijvingN, value); }
        }

        [EditCategory("Algemeen"), Repository(RepositoryItem.Memo, 8), DevExpress.Xpo.Size(5000)]
        public string OmschrijvingF
        {
            get { return _omschrijvingF; }
            set { SetPropertyValue("OmschrijvingF", ref _omschrijvingF, value); }
        }

        [EditCategory("Algemeen"), Repository(RepositoryItem.Memo, 8), DevExpress.Xpo.Size(5000)]
        public string OmschrijvingD
        {
            get { return _omschrijvingD; }
            set { SetPropertyValue("OmschrijvingD", ref _omschrijvingD, value); }
        }

        [EditCategory("Algemeen"), Repository(RepositoryItem.Memo, 8), DevExpress.Xpo.Size(5000)]
        public string OmschrijvingE
        {
            get { return _omschrijvingE; }
            set { SetPropertyValue("OmschrijvingE", ref _omschrijvingE, value); }
        }
               
        /// <summary>
        /// Stemkeuze rows linked to this choice; nameof keeps the collection key equal to the
        /// property name, which XPO uses to find the association.
        /// </summary>
        [Association("AlgemeneVergaderingAgendapuntKeuze-Stemkeuze")]
        public XPCollection<Stemkeuze> StemkeuzeCollection => GetAssociatedCollection<Stemkeuze>(nameof(StemkeuzeCollection));

        #endregion

        public static IQueryable GetQueryableLookupList(UnitOfWork uow, Expression expression)
        {
            // The `as` cast yields null for any expression that is not a predicate over this
            // class, including a null argument, and the fallback filter then accepts every row.
            // For example, a predicate over Stemkeuze returns all choices unfiltered.
            var filter = expression as Expression<Func<AlgemeneVergaderingAgendapuntKeuze, bool>> ?? (g => true);
            // Projects anonymous rows of ID, Nummer and Datum taken from CreatieDatum; the query
            // is deferred and only hits the database when enumerated.
            return from g in new XPQuery<AlgemeneVergaderingAgendapuntKeuze>(uow).Where(filter) select new { g.ID, g.Nummer, Datum = g.CreatieDatum };
        }

        /// <summary>
        /// XPO needs this Session constructor to create and load instances within a session.
        /// </summary>
        public AlgemeneVergaderingAgendapuntKeuze(Session session) : base(session)
        {
        }
    }
}
