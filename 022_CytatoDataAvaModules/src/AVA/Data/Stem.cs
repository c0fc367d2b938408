/*
 * Records one attendee's vote on one agenda item of a general meeting as an XPO persistent object.
 * The vote's own data are the three choice flags, the share weight and its key; names, number and
 * proxy data are read through the linked Aanwezigheid. BepaalStemResultaat turns the flags into a
 * Blanco, Geldig or Ongeldig result. GetBerekendAandeel compares this owner's shares with those of
 * all other counted votes on the same agenda item to decide whether a cap applies.
 * AanwezigheidStatus reads that cap, so its text reflects the last GetBerekendAandeel call.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.AVA.Data.Enums;
using System;
using System.Linq;

namespace Cytato.Data.Ava.Modules.AVA.Data
{
    [DeferredDeletion(false), Persistent(@"AVA_Stem"), ClsGuid("2384f49d-e76b-4eee-88a4-5d6d2441f394")]
    public class Stem : CustomXPObject<Stem>
    {
        public Stem(Session session) : base(session)
        {
        }

        /// <summary>
        /// Shows the linked attendance's number, or -1 when no attendance is set.
        /// </summary>
        [EditCategory("Algemeen"), ShowInChildRecord]
        public int Nummer => Aanwezigheid?.Nummer ?? -1;

        private AlgemeneVergaderingAgendapunt _algemeneVergaderingAgendapunt;

        /// <summary>
        /// Required link to the agenda item; its StemCollection holds the sibling votes that
        /// GetBerekendAandeel sums.
        /// </summary>
        [EditCategory("Algemeen"), RequiredField, Caption("Agendapunt"), Persistent("AlgemeneVergaderingAgendapuntFK"), Association("AlgemeneVergaderingAgendapunt-Stem"), ShowInSearcher]
        public AlgemeneVergaderingAgendapunt AlgemeneVergaderingAgendapunt
        {
            get { return _algemeneVergaderingAgendapunt; }
            set { SetPropertyValue(nameof(AlgemeneVergaderingAgendapunt), ref _algemeneVergaderingAgendapunt, value); }
        }

        private Aanwezigheid _aanwezigheid;

        /// <summary>
        /// Required link to the attendance this vote is cast for; Nummer, Privatief, Eigenaar,
        /// Volmachthebber and the share calculation all read through it.
        /// </summary>
        [EditCategory("Algemeen"), RequiredField, Caption("Stem persoon"), Persistent("AanwezigheidFK"), Association("Aanwezigheid-Stem"), ShowInSearcher]
        public Aanwezigheid Aanwezigheid
        {
            get { return _aanwezigheid; }
            set { SetPropertyValue(nameof(Aanwezigheid), ref _aanwezigheid, value); }
        }

        [EditCategory("Algemeen"), ShowInChildRecord]
        public string Privatief => Aanwezigheid != null ? Aanwezigheid.Privatief : "";

        private decimal _aandeel;
        public decimal Aandeel
        {
            get { return _aandeel; }
            set { SetPropertyValue(nameof(Aandeel), ref _aandeel, value); }
        }

        private bool _berekendAandeelGebruiken;

        /// <summary>
        /// True when the last GetBerekendAandeel call capped the share; AanwezigheidStatus then
        /// adds the limit text.
        /// </summary>
        public bool BerekendAandeelGebruiken
        {
            get { return _berekendAandeelGebruiken; }
            set { SetPropertyValue(nameof(BerekendAandeelGebruiken), ref _berekendAandeelGebruiken, value); }
        }

        private decimal _berekendAandeel;

        /// <summary>
        /// Holds either this owner's total share or the capped value, as set by GetBerekendAandeel,
        /// and keeps its stored value until that method runs again.
        /// </summary>
        public decimal BerekendAandeel
        {
            get { return _berekendAandeel; }
            set { SetPropertyValue(nameof(BerekendAandeel), ref _berekendAandeel, value); }
        }

        /// <summary>
        /// Both values use the N2 format of the current culture, so Aandeel 12.5 with key 1000
        /// reads 12.50/1,000.00 under an English culture.
        /// </summary>
        [EditCategory("Algemeen"), ShowInSearcher, ShowInChildRecord]
        public string AandeelMetSleutel => string.Format("{0:N2}/{1:N2}", Aandeel, AandeelSleutel);

        private decimal _aandeelSleutel;

        public decimal AandeelSleutel
        {
            get { return _aandeelSleutel; }
            set { SetPropertyValue(nameof(AandeelSleutel), ref _aandeelSleutel, value); }
        }

        [EditCategory("Algemeen"), ShowInChildRecord]
        public string Eigenaar => Aanwezigheid != null ? Aanwezigheid.Naam : "";

        [EditCategory("Algemeen"), ShowInChildRecord]
        public string Volmachthebber
        {
            get
            {
                // Only attendances flagged VolmachtNP have a proxy holder: the attendance in the
                // meeting whose Guid equals VolmachthebberGuid, or null if none matches.
                if (Aanwezigheid != null && Aanwezigheid.VolmachtNP)
                {
                    return Aanwezigheid.AlgemeneVergadering.AanwezigheidCollection
                        .Where(a => a.Guid == Aanwezigheid.VolmachthebberGuid)
                        .Select(a => a.Naam)
                        .FirstOrDefault();
                }
                else { return ""; }
            }
        }

        [EditCategory("Algemeen"), ShowInChildRecord, Caption("Info")]
        public string AanwezigheidStatus
        {
            get
            {
                if (Aanwezigheid != null)
                {
                    // For a proxy-giving attendance the status is taken from the proxy holder's
                    // attendance in the agenda item's meeting, otherwise from the linked
                    // attendance itself.
                    var aanwezigheid = Aanwezigheid.VolmachtNP
                        ? AlgemeneVergaderingAgendapunt.AlgemeneVergadering.AanwezigheidCollection
                            .FirstOrDefault(a => a.Guid == Aanwezigheid.VolmachthebberGuid)
                        : Aanwezigheid;

                    // Built up front so each branch can append the cap, e.g. "Beperkt tot 250
                    // aandelen." when BerekendAandeel is 250.
                    var aggregateText = $"Beperkt tot {BerekendAandeel} aandelen.";

                    // DateTime.MinValue means the time was never set; early leaving is checked
                    // first, so an attendance with both times set reports only "Vroegtijdig
                    // verlaten".
                    if (aanwezigheid != null && aanwezigheid.VroegtijdigVerlaten != DateTime.MinValue)
                    {
                        return BerekendAandeelGebruiken ? "Vroegtijdig verlaten, " + aggregateText : "Vroegtijdig verlaten";
                    }

                    if (aanwezigheid != null && aanwezigheid.LaattijdigAanwezig != DateTime.MinValue)
                    {
                        return BerekendAandeelGebruiken ? "Laattijdig aanwezig, " + aggregateText : "Laattijdig aanwezig";
                    }

                    // A present attendance or a proxy holder shows only the cap text, or nothing
                    // when no cap applies; a missing holder or absent attendee also gives an empty
                    // string.
                    if (aanwezigheid != null && (aanwezigheid.Aanwezig || aanwezigheid.Type == AanwezigheidsType.Volmachthebber))
                    {
                        return BerekendAandeelGebruiken ? $"{aggregateText}" : "";
                    }
                }

                return "";
            }
        }

        private bool _aanwezig;

        [EditCategory("Algemeen"), ShowInChildRecord, ShowInSearcher]
        public bool Aanwezig
        {
            get { return _aanwezig; }
            set { SetPropertyValue("Aanwezig", ref _aanwezig, value); }
        }

        private bool _stemVoor;

        [Persistent("StemVoorFK"), EditCategory("Algemeen"), ShowInChildRecord, Caption("Stem voor"), ShowInSearcher]
        public bool StemVoor
        {
            get { return _stemVoor; }
            set { SetPropertyValue("StemVoor", ref _stemVoor, value); }
        }

        private bool _stemTegen;

        [Persistent("StemTegenFK"), EditCategory("Algemeen"), ShowInChildRecord, Caption("Stem tegen"), ShowInSearcher]
        public bool StemTegen
        {
            get { return _stemTegen; }
            set { SetPropertyValue("StemTegen", ref _stemTegen, value); }
        }

        private bool _stemOnthouding;

        [Persistent("StemOnthoudingFK"), EditCategory("Algemeen"), ShowInChildRecord, Caption("Stem onthouding"), ShowInSearcher]
        public bool StemOnthouding
        {
            get { return _stemOnthouding; }
            set { SetPropertyValue("StemOnthouding", ref _stemOnthouding, value); }
        }

        private StemResultaatType _stemResultaat;

        /// <summary>
        /// Read-only in the editor; BepaalStemResultaat derives it from the three choice flags.
        /// </summary>
        [Persistent("StemResultaatFK"), EditCategory("Algemeen", Accessibility.ReadOnly), ShowInChildRecord, Caption("Stemgedrag"), ShowInSearcher]
        public StemResultaatType StemResultaat
        {
            get { return _stemResultaat; }
            set { SetPropertyValue(nameof(StemResultaat), ref _stemResultaat, value); }
        }

        /// <summary>
        /// Aggregated, so XPO saves and deletes the Stemkeuze children together with this vote.
        /// </summary>
        [Association("Stem-Stemkeuze"), Aggregated]
        public XPCollection<Stemkeuze> StemkeuzeCollection => GetAssociatedCollection<Stemkeuze>(nameof(StemkeuzeCollection));

        private string _guid;

        public string Guid
        {
            get { return _guid; }
            set { SetPropertyValue(nameof(Guid), ref _guid, value); }
        }

        public static IQueryable GetQueryableLookupList(UnitOfWork uow, System.Linq.Expressions.Expression expression)
        {
            var query = new XPQuery<Stem>(uow);

            // A filter of any other expression type, or null, fails the cast and falls back to an
            // always-true predicate, so every row is returned.
            var expressionFilter = expression as System.Linq.Expressions.Expression<Func<Stem, bool>>;
            var filter = expressionFilter ?? (g => (true));

            return query
                .Where(filter)
                .Select(g => new
                {
                    ID = g.ID,
                    g.StemVoor,
                });
        }

        /// <summary>
        /// Caps this owner's weight by the weight of all other counted votes on the same agenda
        /// item. A vote counts when it is present or has a proxy holder name and has an attendance;
        /// owners are matched by Naam. AlgemeneVergaderingAgendapunt is dereferenced directly, so
        /// it must be set.
        /// </summary>
        public void GetBerekendAandeel()
        {
            // Several votes with the same owner name add up here.
            var totaalAandeel = AlgemeneVergaderingAgendapunt.StemCollection
                                .Where(a => (a.Aanwezig || !string.IsNullOrEmpty(a.Volmachthebber))
                                         && a.Aanwezigheid != null
                                         && a.Aanwezigheid.Naam == Aanwezigheid.Naam)
                                .Sum(a => a.Aandeel);

            // Leaves out this attendance's own proxy holder when it gave a proxy.
            var volmachtTeGeven = AlgemeneVergaderingAgendapunt.StemCollection
                                 .Where(a => (a.Aanwezig || !string.IsNullOrEmpty(a.Volmachthebber))
                                          && a.Aanwezigheid != null
                                          && a.Aanwezigheid.Naam != Aanwezigheid.Naam
                                          && !(Aanwezigheid.VolmachtNP && a.Aanwezigheid.Guid == Aanwezigheid.VolmachthebberGuid))
                                 .Sum(a => a.Aandeel);

            // Own total 600 against 400 for the rest sets the cap to 400; with own total 300 the
            // flag is cleared and BerekendAandeel becomes 300. Equal totals are not capped.
            if (totaalAandeel > volmachtTeGeven)
            {
                BerekendAandeelGebruiken = true;
                BerekendAandeel = volmachtTeGeven;

                // When this attendance gave a proxy, the holder's own counted shares are taken off
                // the cap as well.
                if (Aanwezigheid.VolmachtNP)
                {
                    var volmachtmaandeelClear = AlgemeneVergaderingAgendapunt.StemCollection
                        .Where(a => (a.Aanwezig || !string.IsNullOrEmpty(a.Volmachthebber))
                                 && a.Aanwezigheid != null
                                 && a.Aanwezigheid.Guid == Aanwezigheid.VolmachthebberGuid)
                        .Sum(a => a.Aandeel);

                    BerekendAandeel -= volmachtmaandeelClear;

                    // A cap of 400 minus a holder share of 150 gives 250, while a holder share of
                    // 500 is floored to 0.
                    if (BerekendAandeel < 0)
                    {
                        BerekendAandeel = 0;
                    }
                }
            }
            else
            {
                BerekendAandeelGebruiken = false;
                BerekendAandeel = totaalAandeel;
            }
        }

        /// <summary>
        /// Exactly one set flag gives Geldig, no flags give Blanco, two or three give Ongeldig; the
        /// eight branches cover every combination, so StemResultaat is always assigned.
        /// </summary>
        public void BepaalStemResultaat()
        {
            if (!StemOnthouding && !StemTegen && !StemVoor)
            {
                StemResultaat = StemResultaatType.Blanco;
            }
            else if (StemVoor && !StemOnthouding && !StemTegen)
            {
                StemResultaat = StemResultaatType.Geldig;
            }
            else if (StemTegen && !StemOnthouding && !StemVoor)
            {
                StemResultaat = StemResultaatType.Geldig;
            }
            else if (StemOnthouding && !StemTegen && !StemVoor)
            {
                StemResultaat = StemResultaatType.Geldig;
            }
            else if (StemOnthouding && StemTegen && !StemVoor)
            {
                StemResultaat = StemResultaatType.Ongeldig;
            }
            else if (StemOnthouding && !StemTegen && StemVoor)
            {
                StemResultaat = StemResultaatType.Ongeldig;
            }
            else if (!StemOnthouding && StemTegen && StemVoor)
            {
                StemResultaat = StemResultaatType.Ongeldig;
            }
            else if (StemOnthouding && StemTegen && StemVoor)
            {
                StemResultaat = StemResultaatType.Ongeldig;
            }
        }
    }
}
