/*
 * Defines a persisted XPO record that holds the data for one gathering (building, date, times,
 * report texts, version strings) together with aggregated child collections of agenda items,
 * Aanwezigheid rows and Volmacht rows. The Aanwezigheid collection drives the share-sum and
 * distinct-owner-count methods, and RechtsgeldigheidNaarClipboard combines those results into a
 * text summary on the Windows clipboard. CreateVolmachtDetail rebuilds a Volmacht's detail lines
 * from the Aanwezigheid rows of that Volmacht's Eigenaar. SetDateTime shifts a time by the offset
 * between Start and ComputerDateTime.
 */
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using DevExpress.Utils;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using Cytato.Data;
using System.Windows.Forms;
using System.Collections;

namespace Cytato.Data.Ava.Modules.AVA.Data {
    /// <summary>
    /// DeferredDeletion(false) makes XPO delete rows physically instead of marking them as deleted.
    /// </summary>
    [ClsGuid("06177f5a-ef36-464b-a4b4-c5c502464bc9"), DeferredDeletion(false), Persistent("AVA_AlgemeneVergadering")]
    public class AlgemeneVergadering : CustomXPObject<AlgemeneVergadering> {
        public AlgemeneVergadering(Session session) : base(session) { }
        #region basisinformatie
        [System.Xml.Serialization.XmlIgnore] //Mag niet opgenomen worden in imexport 
        public override List<CustomXPObjectBasisInfo> BasisInformatie {
            get {
                // A new list is built on every get, so callers may modify it without affecting
                // this object.
                List<CustomXPObjectBasisInfo> basisInformaties = new List<CustomXPObjectBasisInfo>() {
                    new CustomXPObjectBasisInfo() { Caption = "Gebouw", Text = Gebouw },
                    new CustomXPObjectBasisInfo() { Caption = "Datum", Text = Datum != DateTime.MinValue ? Datum.ToShortDateString() : "" },
                    new CustomXPObjectBasisInfo() { Caption = "Betreft", Text = Betreft },
                };
                return basisInformaties;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Stored in the column VergaderingFK, not under the property name.
        /// </summary>
        [Persistent("VergaderingFK")]
        public int Vergadering_SID {
            get { return _vergaderingSid; }
            // Every setter goes through SetPropertyValue so that the session records the change
            // and raises change notifications.
            set { SetPropertyValue("Vergadering_SID", ref _vergaderingSid, value); }
        }

        [RequiredField, EditCategory("Algemeen"), Size(80), ShowInSearcher]
        public string Gebouw {
            get { return _gebouw; }
            set { SetPropertyValue("Gebouw", ref _gebouw, value); }
        }

        [EditCategory("Algemeen"), ShowInSearcher]
        public DateTime Datum {
            get { return _datum; }
            set { SetPropertyValue("Datum", ref _datum, value); }
        }

        [EditCategory("Algemeen"), ShowInSearcher, RepositoryAttribute(RepositoryItem.RepositoryItemTimeEdit)]
        public DateTime Tijdstip {
            get { return _tijdstip; }
            set { SetPropertyValue("Tijdstip", ref _tijdstip, value); }
        }

        [EditCategory("Algemeen"), Size(250), ShowInSearcher]
        public string Betreft {
            get { return _betreft; }
            set { SetPropertyValue("Betreft", ref _betreft, value); }
        }

        [EditCategory("Algemeen"), Size(250), ShowInSearcher]
        public string Locatie {
            get { return _locatie; }
            set { SetPropertyValue("Locatie", ref _locatie, value); }
        }

        [EditCategory("Algemeen"), Size(1000),Repository(RepositoryItem.RepositoryItemMemoEdit, 8)]
        public string Opmerking {
            get { return _opmerking; }
            set { SetPropertyValue("Opmerking", ref _opmerking, value); }
        }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public string OmschrijvingSleutel {
            get { return _sleutelomschrijving; }
            set { SetPropertyValue("OmschrijvingSleutel", ref _sleutelomschrijving, value); }
        }

        [Caption("Controle rechtsgeldigheid"), EditCategory("Algemeen")]
        public bool ControleRechtsgeldigheid {
            get { return _controleRechtsgeldigheid; }
            set { SetPropertyValue("ControleRechtsgeldigheid", ref _controleRechtsgeldigheid, value); }
        }

        [EditCategory("Algemeen")]
        public bool Rechtsgeldig {
            get { return _rechtsgeldig; }
            set { SetPropertyValue("Rechtsgeldig", ref _rechtsgeldig, value); }
        }

        [EditCategory("Algemeen"), RepositoryAttribute(RepositoryItem.RepositoryItemTimeEdit)]
        public DateTime RechtsgeldigheidTijd {
            get { return _rechtsgeldigheidTijd; }
            set { SetPropertyValue("RechtsgeldigheidTijd", ref _rechtsgeldigheidTijd, value); }
        }

        /// <summary>
        /// Has no EditCategory, so unlike its neighbours it is not placed in an edit category.
        /// SetDateTime pairs it with Start.
        /// </summary>
        public DateTime ComputerDateTime {
            get { return _computerDateTime; }
            set { SetPropertyValue("ComputerDateTime", ref _computerDateTime, value); }
        }

        [EditCategory("Algemeen"), RepositoryAttribute(RepositoryItem.RepositoryItemTimeEdit)]
        public DateTime Start {
            get { return _start; }
            set { SetPropertyValue("Start", ref _start, value); }
        }

        [EditCategory("Algemeen"), RepositoryAttribute(RepositoryItem.RepositoryItemTimeEdit)]
        public DateTime Stop {
            get { return _stop; }
            set { SetPropertyValue("Stop", ref _stop, value); }
        }

        /// <summary>
        /// Unlimited size lets report texts exceed the fixed-size limits used by the other string
        /// fields.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Verslag {
            get { return _verslag; }
            set { SetPropertyValue("Verslag", ref _verslag, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string VerslagF {
            get { return _verslagF; }
            set { SetPropertyValue("VerslagF", ref _verslagF, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string VerslagD {
            get { return _verslagD; }
            set { SetPropertyValue("VerslagD", ref _verslagD, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string VerslagE {
            get { return _verslagE; }
            set { SetPropertyValue("VerslagE", ref _verslagE, value); }
        }

        [Caption("Geëxporteerd"), EditCategory("Algemeen"), ShowInSearcher]
        public DateTime DatumGeëxporteerd {
            get { return _datumGeëxporteerd; }
            set { SetPropertyValue("DatumGeëxporteerd", ref _datumGeëxporteerd, value); }
        }

        public decimal GebouwVerdeelSleutel {
            get { return _gebouwVerdeelSleutel; }
            set { SetPropertyValue("GebouwVerdeelSleutel", ref _gebouwVerdeelSleutel, value); }
        }

        public bool VolgensTaal {
            get { return _volgenstaal; }
            set { SetPropertyValue("VolgensTaal", ref _volgenstaal, value); }
        }

        private bool _sluimerend;
        public bool Sluimerend {
            get { return _sluimerend; }
            set { SetPropertyValue(nameof(Sluimerend), ref _sluimerend, value); }
        }
        #endregion

        #region Associations

        /// <summary>
        /// Aggregated makes XPO treat the children as owned parts, so they are deleted along with
        /// this record.
        /// </summary>
        [Association("AlgemeneVergadering-AlgemeneVergaderingAgendapunt"), DevExpress.Xpo.Aggregated]
        public XPCollection<AlgemeneVergaderingAgendapunt> AlgemeneVergaderingAgendapuntCollection {
            get { return GetAssociatedCollection<AlgemeneVergaderingAgendapunt>("AlgemeneVergaderingAgendapuntCollection"); }
        }

        [Association("AlgemeneVergadering-Aanwezigheid"), DevExpress.Xpo.Aggregated]
        public XPCollection<Aanwezigheid> AanwezigheidCollection {
            get { return GetAssociatedCollection<Aanwezigheid>("AanwezigheidCollection"); }
        }

        [Association("AlgemeneVergadering-Volmacht"), Aggregated]
        public XPCollection<Volmacht> VolmachtCollection {
            get { return GetAssociatedCollection<Volmacht>("VolmachtCollection"); }
        }
        #endregion

        /// <summary>
        /// If expression is null or is not a predicate over AlgemeneVergadering, the as-cast yields
        /// null and the always-true fallback returns every row. The query is deferred and runs only
        /// when enumerated, yielding anonymous objects holding just ID and Vergadering_SID.
        /// </summary>
        public static IQueryable GetQueryableLookupList(UnitOfWork uow, Expression expression) {
            var persistentClasses = new XPQuery<AlgemeneVergadering>(uow);
            Expression<Func<AlgemeneVergadering, bool>> eMember;
            eMember = expression as Expression<Func<AlgemeneVergadering, bool>> ?? (g => true);

            var result = from g in persistentClasses.Where(eMember)
                         select new { g.ID, g.Vergadering_SID };

            return result;
        }
        /// <summary>
        /// The result is always inputDateTime plus (Start - ComputerDateTime). For example, Start
        /// 10:02 and ComputerDateTime 10:00 turn an input of 11:15 into 11:17. When both are equal
        /// the offset is zero and the input comes back unchanged. DateTime.Add throws
        /// ArgumentOutOfRangeException if the shifted value leaves DateTime's range.
        /// </summary>
        public DateTime SetDateTime(DateTime inputDateTime) {
            if (this.Start != this.ComputerDateTime || this.Start != DateTime.MinValue) {
                var duur = this.Start - this.ComputerDateTime; //TimeSpan  

                return inputDateTime.Add(duur);
            }
            else return inputDateTime;
        }

        public void CreateVolmachtDetail(Volmacht volmacht, UnitOfWork uow) {
            // Iterating over an ArrayList snapshot lets the loop remove items, which would break
            // an enumerator over the live collection.
            foreach (VolmachtDetail oud in new ArrayList(volmacht.VolmachtDetailCollection)) {
                volmacht.VolmachtDetailCollection.Remove(oud);
            }
            // The query goes through the UnitOfWork rather than AanwezigheidCollection, and it
            // picks rows of this record (matched by ID) whose Klant equals the Volmacht's
            // Eigenaar. ToList materialises the rows before any new objects are created.
            var aanwezigheid = uow.Query<Aanwezigheid>().Where(a => a.AlgemeneVergadering != null && a.AlgemeneVergadering.ID == ID && a.Klant == volmacht.Eigenaar).ToList();
            // One detail is created per matching row, copying its PrivatiefId and Aandeel. If no
            // rows match, the Volmacht ends up with no details.
            foreach (var at in aanwezigheid) {
                var volmachtDetail = new VolmachtDetail(uow) {
                    Privatief = at.PrivatiefId,
                    Volmacht = volmacht,
                    Aandeel = at.Aandeel,
                };
                volmacht.VolmachtDetailCollection.Add(volmachtDetail);
            }
        }

        public decimal GeefAandelenTotaal() {
            // Returns 0 when the collection is empty.
            return this.AanwezigheidCollection.Sum(a => a.Aandeel);
        }

        public decimal GeefAandelenAanwezig() {
            // Rows with LaattijdigAanwezig set are excluded. A row counts if Aanwezig is true, or
            // if it is not Aanwezig, has no VolmachtNP and has VroegtijdigVerlaten set. Example:
            // rows of 100 (Aanwezig), 50 (left early, no proxy) and 30 (absent, no leave time) sum
            // to 150.
            return this.AanwezigheidCollection.Where(a => a.LaattijdigAanwezig == DateTime.MinValue && (a.Aanwezig || (a.Aanwezig == false && !a.VolmachtNP && a.VroegtijdigVerlaten > DateTime.MinValue))).Sum(a => a.Aandeel);
        }

        public decimal GeefAandelenVolmacht() {
            // Sums shares of rows flagged VolmachtNP, again excluding rows with LaattijdigAanwezig
            // set.
            return this.AanwezigheidCollection.Where(a => a.VolmachtNP && a.LaattijdigAanwezig == DateTime.MinValue).Sum(a => a.Aandeel);
        }

        public decimal GeefEigenaarsTotaal() {
            // Grouping by Klant counts distinct owners, so a Klant with three Eigenaar rows adds
            // 1. Rows with Klant 0 are ignored. The decimal return type lets the clipboard
            // percentage use decimal division.
            var uitkomst = this.AanwezigheidCollection.Where(a => a.Klant != 0 && a.Type == Cytato.Data.Modules.AVA.Data.Enums.AanwezigheidsType.Eigenaar).GroupBy(x => x.Klant).Count();
            return (decimal)uitkomst;
        }

        public decimal GeefEigenaarsAanwezig() {
            // Same owner filter and distinct count as GeefEigenaarsTotaal, combined with the
            // presence rule of GeefAandelenAanwezig.
            var uitkomst = this.AanwezigheidCollection.Where(a => a.Klant != 0 && a.Type == Cytato.Data.Modules.AVA.Data.Enums.AanwezigheidsType.Eigenaar && a.LaattijdigAanwezig == DateTime.MinValue && (a.Aanwezig || (a.Aanwezig == false && !a.VolmachtNP && a.VroegtijdigVerlaten > DateTime.MinValue))).GroupBy(x => x.Klant).Count();
            return (decimal)uitkomst;
        }

        public decimal GeefEigenaarsVolmacht() {
            // Beyond VolmachtNP, this also requires a non-empty VolmachthebberGuid.
            var uitkomst = this.AanwezigheidCollection.Where(a => a.Klant != 0 && a.Type == Cytato.Data.Modules.AVA.Data.Enums.AanwezigheidsType.Eigenaar && a.VolmachtNP && a.VolmachthebberGuid != Guid.Empty && a.LaattijdigAanwezig == DateTime.MinValue).GroupBy(x => x.Klant).Count();
            return (decimal)uitkomst;
        }

        public void RechtsgeldigheidNaarClipboard() {
            var aandelenTotaal = this.GeefAandelenTotaal();
            var aandelenAanwezig = this.GeefAandelenAanwezig();
            var volmachtAanwezig = this.GeefAandelenVolmacht();
            var eigenaarTotaal = this.GeefEigenaarsTotaal();
            var eigenaarAanwezig = this.GeefEigenaarsAanwezig();
            var eigenaarVolmacht = this.GeefEigenaarsVolmacht();

            // Builds a header, a blank line, then one line for shares and one for owners, each as
            // present-plus-proxy over total with a percentage. Example: 400 present + 150 by proxy
            // of 1000 gives 550.00/1,000.00 - 55.00 % (separators follow the current culture).
            StringBuilder sb = new StringBuilder();
            sb.Append($"Aanwezig of vertegenwoordigd:");
            // AppendLine("\n") writes "\n" followed by Environment.NewLine, which leaves an empty
            // line under the header.
            sb.AppendLine("\n");
            sb.Append($"Aandelen:");
            sb.Append($" {(aandelenAanwezig + volmachtAanwezig):N2}/{aandelenTotaal:N2}");
            // A zero total prints "?" instead of dividing by zero.
            sb.Append($" - {((aandelenTotaal > 0) ? ((aandelenAanwezig + volmachtAanwezig) / aandelenTotaal * 100m).ToString("N2") : "?")} %");
            sb.AppendLine();
            sb.Append($"Eigenaars:");
            sb.Append($" {(eigenaarAanwezig + eigenaarVolmacht):N0}/{eigenaarTotaal:N0}");
            sb.Append($" - {((eigenaarTotaal > 0) ? ((eigenaarAanwezig + eigenaarVolmacht) / eigenaarTotaal * 100m).ToString("N2") : "?")} %");
            sb.AppendLine();
            // Windows Forms Clipboard.SetText must be called on an STA thread, otherwise it throws
            // ThreadStateException.
            Clipboard.SetText(sb.ToString());
        }
        /// <summary>
        /// Backing fields for the properties. They are written only through SetPropertyValue in the
        /// setters, so direct assignment would bypass change tracking.
        /// </summary>
        private Int32 _vergaderingSid;
        private String _gebouw;
        private DateTime _datum;
        private DateTime _tijdstip;
        private String _betreft;
        private String _locatie;
        private String _opmerking;
        private String _sleutelomschrijving;
        private bool _controleRechtsgeldigheid;
        private bool _rechtsgeldig;
        private DateTime _rechtsgeldigheidTijd;
        private DateTime _computerDateTime;
        private DateTime _start;
        private DateTime _stop;
        private String _verslag;
        private String _verslagF;
        private String _verslagD;
        private String _verslagE;
        private DateTime _datumGeëxporteerd;
        private Decimal _gebouwVerdeelSleutel;
        private Boolean _volgenstaal;
        private String _syndicExportVersie;
        private String _syndicImportVersie;
        private String _avaImportVersie;
        private String _avaExportVersie;

        /// <summary>
        /// The four version strings have no attributes, so they use XPO's default string size.
        /// </summary>
        public string SyndicExportVersie {
            get => _syndicExportVersie;
            set => SetPropertyValue(nameof(SyndicExportVersie), ref _syndicExportVersie, value);
        }

        public string SyndicImportVersie {
            get => _syndicImportVersie;
            set => SetPropertyValue(nameof(SyndicImportVersie), ref _syndicImportVersie, value);
        }

        public string AvaImportVersie {
            get => _avaImportVersie;
            set => SetPropertyValue(nameof(AvaImportVersie), ref _avaImportVersie, value);
        }

        public string AvaExportVersie {
            get => _avaExportVersie;
            set => SetPropertyValue(nameof(AvaExportVersie), ref _avaExportVersie, value);
        }
    }
}
