/*
 * Stores one agenda item of a general meeting through XPO and tallies the votes cast on it, both
 * in shares and in numbers of owners. MaakStemmen creates or updates a Stem for every attendance
 * of the meeting, and SetAanwezigheid copies attendance onto each stem's Aanwezig flag.
 * BerekenTotaal resolves each present vote, counts blank, valid and invalid shares, groups present
 * votes by owner name and writes the share and owner totals onto this object. SetDataTotalen runs
 * that calculation when the item is not marked fully counted, then tests the share of votes for
 * against the required majority to set Resultaat. StemResultaatNaarClipboard formats the stored
 * totals, so it reflects the last calculation run.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Mask;
using Cytato.Data.Interface;
using Cytato.Data.Modules.AVA.Data.Enums;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;

using System.Windows.Forms;

namespace Cytato.Data.Ava.Modules.AVA.Data
{
    /// <summary>
    /// DeferredDeletion(false) makes XPO delete rows outright instead of marking them deleted; the
    /// object maps to table AVA_AlgemeneVergaderingAgendapunt, and the tally properties below
    /// satisfy IStemmingTotalen.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("AVA_AlgemeneVergaderingAgendapunt")]
    [ClsGuid("91bd7d2e-53d8-4712-98df-b451e2dfcba5")]
    public class AlgemeneVergaderingAgendapunt : CustomXPObject<AlgemeneVergaderingAgendapunt>, IStemmingTotalen
    {
        /// <summary>
        /// Backing fields for the share (Aandelen) and owner (Eigenaars) tallies per vote outcome;
        /// within this class they are written by BerekenTotaal and the two calculation helpers it
        /// calls.
        /// </summary>
        private decimal _aantalAandelenBlanco;
        private decimal _aantalAandelenGeldig;
        private decimal _aantalAandelenOngeldig;
        private decimal _aantalAandelenOnthouding;
        private decimal _aantalAandelenTegen;
        private decimal _aantalAandelenVoor;
        private decimal _aantalEigenaarsBlanco;
        private decimal _aantalEigenaarsGeldig;
        private decimal _aantalEigenaarsOngeldig;
        private decimal _aantalEigenaarsOnthouding;
        private decimal _aantalEigenaarsTegen;
        private decimal _aantalEigenaarsVoor;
        private DateTime _aanvraagDatum;
        private string _aanvrager;

        /// <summary>
        /// Integer key fields kept beside the object references; none of the calculations in this
        /// class read them.
        /// </summary>
        private int _agendapuntSid;
        private AgendapuntType _agendapuntType;
        private AlgemeneVergadering _algemeneVergadering;
        private AlgemeneVergaderingAgendapunt _algemeneVergaderingAgendapuntParent;
        private int _algemenevergaderingAgendapuntSid;
        private int _algemenevergaderingSid;
        private DateTime _beginTijd;
        private BenodigdeMeerderheid _benodigdeMeerderheid;
        private string _betreftD;
        private string _betreftE;
        private string _betreftF;
        private string _betreftN;
        private string _code;
        private DateTime _eindTijd;
        private int _nummer;
        private string _omschrijvingD;
        private string _omschrijvingE;
        private string _omschrijvingF;
        private string _omschrijvingN;
        private ResultaatType _resultaat;
        private string _sleutelomschrijving;
        private DateTime _stemDatum;
        private bool _stemmingSchriftelijk;
        /// <summary>
        /// Totals fields; TotaalAandelenGeldig is the denominator of the majority test in
        /// SetDataTotalen and of the for and against percentages in the clipboard text.
        /// </summary>
        private decimal _totaalAandelen;
        private decimal _totaalAandelenAanwezig;
        private decimal _totaalAandelengeldig;
        private decimal _totaalAandelenVolmacht;
        private decimal _totaalEigenaars;
        private decimal _totaalEigenaarsAanwezig;
        private decimal _totaalEigenaarsVolmacht;
        private decimal _totaalStemmengeldig;
        private bool _volledigGeteld;

        /// <summary>
        /// Caption and text pairs summarising the item: Code and the Dutch subject always, and the
        /// vote date only when one looks set.
        /// </summary>
        [XmlIgnore]
        public override List<CustomXPObjectBasisInfo> BasisInformatie
        {
            get
            {
                var basisInformatie = new List<CustomXPObjectBasisInfo>
                                          {
                                              new CustomXPObjectBasisInfo {Caption = "Code", Text = Code},
                                              new CustomXPObjectBasisInfo {Caption = "Betreft", Text = BetreftN}
                                          };
                // SqlDateTime.MinValue.Value is the earliest value SQL Server's datetime type can
                // hold, so a StemDatum equal to it adds no "Gestemd op" entry.
                if (StemDatum != SqlDateTime.MinValue.Value)
                {
                    basisInformatie.Add(new CustomXPObjectBasisInfo {Caption = "Gestemd op", Text = StemDatum.ToLongDateString()});
                }

                return basisInformatie;
            }
        }

        /// <summary>
        /// Each persistent property stores its value through XPO's SetPropertyValue under the
        /// property's own name, while the Persistent attribute names the column, which can differ
        /// from the property name as it does here.
        /// </summary>
        [Persistent("Algemenevergadering_SID")]
        public int Algemenevergadering_SID
        {
            get { return _algemenevergaderingSid; }
            set { SetPropertyValue("Algemenevergadering_SID", ref _algemenevergaderingSid, value); }
        }

        [Persistent("AgendapuntFK")]
        public int Agendapunt_SID
        {
            get { return _agendapuntSid; }
            set { SetPropertyValue("Agendapunt_SID", ref _agendapuntSid, value); }
        }

        [Persistent("AlgemenevergaderingAgendapunt_SID")]
        public int AlgemenevergaderingAgendapunt_SID
        {
            get { return _algemenevergaderingAgendapuntSid; }
            set { SetPropertyValue("AlgemenevergaderingAgendapunt_SID", ref _algemenevergaderingAgendapuntSid, value); }
        }

        /// <summary>
        /// Required owning meeting and the other end of the meeting's agenda item association;
        /// MaakStemmen reads this meeting's attendance collection through the backing field.
        /// </summary>
        [Persistent("AlgemeneVergaderingFK"), EditCategory("Algemeen"), RequiredField, Association("AlgemeneVergadering-AlgemeneVergaderingAgendapunt")]
        public AlgemeneVergadering AlgemeneVergadering
        {
            get { return _algemeneVergadering; }
            set { SetPropertyValue("AlgemeneVergadering", ref _algemeneVergadering, value); }
        }

        /// <summary>
        /// Code is captioned "Nummer" and is the text used in BasisInformatie and in the clipboard
        /// header, separate from the integer Nummer property below.
        /// </summary>
        [ShowInChildRecord, ShowInSearcher, Size(20), Caption("Nummer"), EditCategory("Algemeen")]
        public string Code
        {
            get { return _code; }
            set { SetPropertyValue("Code", ref _code, value); }
        }

        [ShowInSearcher, RequiredField, Repository(0, 999, 1, "N0", true)]
        public int Nummer
        {
            get { return _nummer; }
            set { SetPropertyValue("Nummer", ref _nummer, value); }
        }

        /// <summary>
        /// Dutch subject text, required; the F, D and E variants below carry the captions Frans,
        /// Duits and Engels.
        /// </summary>
        [ShowInChildRecord, ShowInSearcher, RequiredField, Caption("Betreft"), Repository(RepositoryItem.MemoEdit, 2), EditCategory("Algemeen"), Size(4000)]
        public string BetreftN
        {
            get { return _betreftN; }
            set { SetPropertyValue("BetreftN", ref _betreftN, value); }
        }

        [ShowInSearcher, Size(4000), Caption("Frans"), Repository(RepositoryItem.MemoEdit, 2), EditCategory("Algemeen")]
        public string BetreftF
        {
            get { return _betreftF; }
            set { SetPropertyValue("BetreftF", ref _betreftF, value); }
        }

        [ShowInSearcher, Size(4000), Caption("Duits"), Repository(RepositoryItem.MemoEdit, 2), EditCategory("Algemeen")]
        public string BetreftD
        {
            get { return _betreftD; }
            set { SetPropertyValue("BetreftD", ref _betreftD, value); }
        }

        [ShowInSearcher, Size(4000), Caption("Engels"), Repository(RepositoryItem.MemoEdit, 2), EditCategory("Algemeen")]
        public string BetreftE
        {
            get { return _betreftE; }
            set { SetPropertyValue("BetreftE", ref _betreftE, value); }
        }

        [ShowInChildRecord, ShowInSearcher, Persistent("AgendapuntTypeFK"), RequiredField, Caption("Type"), EditCategory("Algemeen")]
        public AgendapuntType AgendapuntType
        {
            get { return _agendapuntType; }
            set { SetPropertyValue("AgendapuntType", ref _agendapuntType, value); }
        }

        /// <summary>
        /// Required majority read in SetDataTotalen: Helft needs more than 50 percent, Geen 0,
        /// Tweederde 66.6666, Drievierde 75, Viervijfde 80, and any other value 100.
        /// </summary>
        [ShowInSearcher, ShowInChildRecord, Caption("Benodigde meerderheid"), EditCategory("Algemeen")]
        public BenodigdeMeerderheid BenodigdeMeerderheid
        {
            get { return _benodigdeMeerderheid; }
            set { SetPropertyValue("BenodigdeMeerderheid", ref _benodigdeMeerderheid, value); }
        }

        [ShowInSearcher, ShowInChildRecord, Caption("Stemming schriftelijk"), EditCategory("Algemeen")]
        public bool StemmingSchriftelijk
        {
            get { return _stemmingSchriftelijk; }
            set { SetPropertyValue("StemmingSchriftelijk", ref _stemmingSchriftelijk, value); }
        }

        [Size(40), Caption("Aangevraagd door"), EditCategory("Algemeen"), ShowInSearcher]
        public string Aanvrager
        {
            get { return _aanvrager; }
            set { SetPropertyValue("Aanvrager", ref _aanvrager, value); }
        }

        [ShowInSearcher, Caption("Aangevraagd op"), EditCategory("Algemeen")]
        public DateTime AanvraagDatum
        {
            get { return _aanvraagDatum; }
            set { SetPropertyValue("AanvraagDatum", ref _aanvraagDatum, value); }
        }

        [ShowInSearcher, Size(SizeAttribute.Unlimited), Caption("Omschrijving"), EditCategory("Algemeen")]
        public string OmschrijvingN
        {
            get { return _omschrijvingN; }
            set { SetPropertyValue("OmschrijvingN", ref _omschrijvingN, value); }
        }

        [Size(SizeAttribute.Unlimited), Caption("Frans"), EditCategory("Algemeen")]
        public string OmschrijvingF
        {
            get { return _omschrijvingF; }
            set { SetPropertyValue("OmschrijvingF", ref _omschrijvingF, value); }
        }

        [Size(SizeAttribute.Unlimited), Caption("Duits"), EditCategory("Algemeen")]
        public string OmschrijvingD
        {
            get { return _omschrijvingD; }
            set { SetPropertyValue("OmschrijvingD", ref _omschrijvingD, value); }
        }

        [Size(SizeAttribute.Unlimited), Caption("Engels"), EditCategory("Algemeen")]
        public string OmschrijvingE
        {
            get { return _omschrijvingE; }
            set { SetPropertyValue("OmschrijvingE", ref _omschrijvingE, value); }
        }

        /// <summary>
        /// Optional reference to another agenda item of the same type, stored in column
        /// AlgemeneVergaderingAgendapuntFK and captioned as the main agenda item.
        /// </summary>
        [Persistent("AlgemeneVergaderingAgendapuntFK"), Caption("Hoofdagendapunt"), EditCategory("Algemeen")]
        public AlgemeneVergaderingAgendapunt AlgemeneVergaderingAgendapuntParent
        {
            get { return _algemeneVergaderingAgendapuntParent; }
            set { SetPropertyValue("AlgemeneVergaderingAgendapuntParent", ref _algemeneVergaderingAgendapuntParent, value); }
        }

        /// <summary>
        /// TotaalEigenaars is set by GroepeerPerUniekeEigenaar to the number of distinct present
        /// owner names, not to the number of stems.
        /// </summary>
        [EditMask("N2", MaskType = MaskType.Numeric)]
        public decimal TotaalEigenaars
        {
            get { return _totaalEigenaars; }
            set { SetPropertyValue("TotaalEigenaars", ref _totaalEigenaars, value); }
        }

        [EditMask("N2", MaskType = MaskType.Numeric)]
        public decimal TotaalEigenaarsAanwezig
        {
            get { return _totaalEigenaarsAanwezig; }
            set { SetPropertyValue("TotaalEigenaarsAanwezig", ref _totaalEigenaarsAanwezig, value); }
        }

        [EditMask("N2", MaskType = MaskType.Numeric)]
        public decimal TotaalEigenaarsVolmacht
        {
            get { return _totaalEigenaarsVolmacht; }
            set { SetPropertyValue("TotaalEigenaarsVolmacht", ref _totaalEigenaarsVolmacht, value); }
        }

        /// <summary>
        /// TotaalAandelen is set in BerekenTotaal to the sum of raw Aandeel over present stems with
        /// a non-zero share; it ignores BerekendAandeel.
        /// </summary>
        [EditMask("N2", MaskType = MaskType.Numeric), Caption("Totaal aandelen"), EditCategory("Totalen")]
        public decimal TotaalAandelen
        {
            get { return _totaalAandelen; }
            set { SetPropertyValue("TotaalAandelen", ref _totaalAandelen, value); }
        }

        [EditMask("N2", MaskType = MaskType.Numeric)]
        public decimal TotaalAandelenAanwezig
        {
            get { return _totaalAandelenAanwezig; }
            set { SetPropertyValue("TotaalAandelenAanwezig", ref _totaalAandelenAanwezig, value); }
        }

        /// <summary>
        /// TotaalStemmenGeldig counts stems, not shares: those with a non-zero share that are
        /// valid, not abstaining, and either present or carrying a proxy holder.
        /// </summary>
        [EditMask("N2", MaskType = MaskType.Numeric)]
        public decimal TotaalStemmenGeldig
        {
            get { return _totaalStemmengeldig; }
            set { SetPropertyValue("TotaalStemmenGeldig", ref _totaalStemmengeldig, value); }
        }

        /// <summary>
        /// TotaalAandelenGeldig receives the valid shares that are not abstentions, as summed in
        /// BerekenAandelen.
        /// </summary>
        [EditMask("N2", MaskType = MaskType.Numeric)]
        public decimal TotaalAandelenGeldig
        {
            get { return _totaalAandelengeldig; }
            set { SetPropertyValue("TotaalAandelenGeldig", ref _totaalAandelengeldig, value); }
        }

        [EditMask("N2", MaskType = MaskType.Numeric)]
        public decimal TotaalAandelenVolmacht
        {
            get { return _totaalAandelenVolmacht; }
            set { SetPropertyValue("TotaalAandelenVolmacht", ref _totaalAandelenVolmacht, value); }
        }

        /// <summary>
        /// When true, SetDataTotalen passes false to BerekenTotaal, so the totals are not
        /// recalculated and Resultaat is left as it is.
        /// </summary>
        [ShowInSearcher, ShowInChildRecord, Caption("Volledig geteld"), EditCategory("Totalen")]
        public bool VolledigGeteld
        {
            get { return _volledigGeteld; }
            set { SetPropertyValue("VolledigGeteld", ref _volledigGeteld, value); }
        }

        /// <summary>
        /// Written only by SetDataTotalen, as Voor or Tegen, and only when at least one stem holds
        /// a choice and the item is not fully counted.
        /// </summary>
        [ShowInSearcher, ShowInChildRecord, EditCategory("Totalen")]
        public ResultaatType Resultaat
        {
            get { return _resultaat; }
            set { SetPropertyValue("Resultaat", ref _resultaat, value); }
        }

        [EditMask("N2", MaskType = MaskType.Numeric)]
        public decimal AantalEigenaarsVoor
        {
            get { return _aantalEigenaarsVoor; }
            set { SetPropertyValue("AantalEigenaarsVoor", ref _aantalEigenaarsVoor, value); }
        }

        [EditMask("N2", MaskType = MaskType.Numeric)]
        public decimal AantalEigenaarsTegen
        {
            get { return _aantalEigenaarsTegen; }
            set { SetPropertyValue("AantalEigenaarsTegen", ref _aantalEigenaarsTegen, value); }
        }

        [EditMask("N2", MaskType = MaskType.Numeric)]
        public decimal AantalEigenaarsOnthouding
        {
            get { return _aantalEigenaarsOnthouding; }
            set { SetPropertyValue("AantalEigenaarsOnthouding", ref _aantalEigenaarsOnthouding, value); }
        }

        [EditMask("N2", MaskType = MaskType.Numeric)]
        public decimal AantalAandelenVoor
        {
            get { return _aantalAandelenVoor; }
            set { SetPropertyValue("AantalAandelenVoor", ref _aantalAandelenVoor, value); }
        }

        [EditMask("N2", MaskType = MaskType.Numeric)]
        public decimal AantalAandelenTegen
        {
            get { return _aantalAandelenTegen; }
            set { SetPropertyValue("AantalAandelenTegen", ref _aantalAandelenTegen, value); }
        }

        [EditMask("N2", MaskType = MaskType.Numeric)]
        public decimal AantalAandelenOnthouding
        {
            get { return _aantalAandelenOnthouding; }
            set { SetPropertyValue("AantalAandelenOnthouding", ref _aantalAandelenOnthouding, value); }
        }

        [EditMask("N2", MaskType = MaskType.Numeric)]
        public decimal AantalEigenaarsGeldig
        {
            get { return _aantalEigenaarsGeldig; }
            set { SetPropertyValue("AantalEigenaarsGeldig", ref _aantalEigenaarsGeldig, value); }
        }

        [EditMask("N2", MaskType = MaskType.Numeric)]
        public decimal AantalEigenaarsOngeldig
        {
            get { return _aantalEigenaarsOngeldig; }
            set { SetPropertyValue("AantalEigenaarsOngeldig", ref _aantalEigenaarsOngeldig, value); }
        }

        [EditMask("N2", MaskType = MaskType.Numeric)]
        public decimal AantalEigenaarsBlanco
        {
            get { return _aantalEigenaarsBlanco; }
            set { SetPropertyValue("AantalEigenaarsBlanco", ref _aantalEigenaarsBlanco, value); }
        }

        [EditMask("N2", MaskType = MaskType.Numeric)]
        public decimal AantalAandelenGeldig
        {
            get { return _aantalAandelenGeldig; }
            set { SetPropertyValue("AantalAandelenGeldig", ref _aantalAandelenGeldig, value); }
        }

        [EditMask("N2", MaskType = MaskType.Numeric)]
        public decimal AantalAandelenOngeldig
        {
            get { return _aantalAandelenOngeldig; }
            set { SetPropertyValue("AantalAandelenOngeldig", ref _aantalAandelenOngeldig, value); }
        }

        [EditMask("N2", MaskType = MaskType.Numeric)]
        public decimal AantalAandelenBlanco
        {
            get { return _aantalAandelenBlanco; }
            set { SetPropertyValue("AantalAandelenBlanco", ref _aantalAandelenBlanco, value); }
        }

        /// <summary>
        /// Compared with SqlDateTime.MinValue.Value in BasisInformatie to decide whether a vote
        /// date is shown.
        /// </summary>
        [Caption("Gestemd op"), EditCategory("Algemeen")]
        public DateTime StemDatum
        {
            get { return _stemDatum; }
            set { SetPropertyValue("StemDatum", ref _stemDatum, value); }
        }

        [Caption("Sleutel"), EditCategory("Algemeen", Accessibility.Protected), ShowInChildRecord]
        public string Sleutelomschrijving
        {
            get { return _sleutelomschrijving; }
            set { SetPropertyValue("Sleutelomschrijving", ref _sleutelomschrijving, value); }
        }

        [Caption("Begin stemming"), EditCategory("Algemeen", Accessibility.Protected), Repository(RepositoryItem.DateTimePickerWithTimeEditor)]
        public DateTime BeginTijd
        {
            get { return _beginTijd; }
            set { SetPropertyValue("BeginTijd", ref _beginTijd, value); }
        }

        [Caption("Einde stemming"), EditCategory("Algemeen", Accessibility.Protected), Repository(RepositoryItem.DateTimePickerWithTimeEditor)]
        public DateTime EindTijd
        {
            get { return _eindTijd; }
            set { SetPropertyValue("EindTijd", ref _eindTijd, value); }
        }

        /// <summary>
        /// Aggregated, so XPO treats the stems as parts of this item and deletes them with it;
        /// every calculation below reads this collection under whatever Filter it currently has.
        /// </summary>
        [Association("AlgemeneVergaderingAgendapunt-Stem"), Aggregated]
        public XPCollection<Stem> StemCollection
        {
            get { return GetAssociatedCollection<Stem>("StemCollection"); }
        }

        [Association("AlgemeneVergaderingAgendapunt-AlgemeneVergaderingAgendapuntKeuze"), Aggregated]
        public XPCollection<AlgemeneVergaderingAgendapuntKeuze> AlgemeneVergaderingAgendapuntKeuzeCollection
        {
            get { return GetAssociatedCollection<AlgemeneVergaderingAgendapuntKeuze>("AlgemeneVergaderingAgendapuntKeuzeCollection"); }
        }

        /// <summary>
        /// Sums shares per present owner group from CreateArrayUniekeEigenaarsOrderByNaam. A group
        /// whose first stem has BerekendAandeelGebruiken counts that stem's BerekendAandeel once;
        /// otherwise every stem in the group adds its own Aandeel. Example: two valid votes for of
        /// 10 and 5 by one owner add 15 to AantalAandelenVoor, but if the first stem uses a
        /// BerekendAandeel of 12, only 12 is added.
        /// </summary>
        private void BerekenAandelen()
        {
            var uniekeEigenaars = CreateArrayUniekeEigenaarsOrderByNaam();
            decimal aantalAandelenVoor = 0;
            decimal totaalAandelenVolmacht = 0;
            decimal aantalAandelenOngeldig = 0;
            decimal aantalAandelenVoorMet2In1Out = 0;
            decimal aantalAandelenTegenMet2In1Out = 0;
            decimal totaalAandelenAanwezig = 0;
            decimal aantalAandelenOnthouding = 0;

            // Each group is one owner name, and the groups hold only stems that are present, named
            // and have a non-zero share.
            foreach (var eigenaar in uniekeEigenaars)
            {
                var berekendestem = eigenaar.FirstOrDefault();
                // The group's first stem decides the mode for the whole group; the remaining stems
                // are not consulted in this branch.
                if (berekendestem != null && berekendestem.BerekendAandeelGebruiken)
                {
                    // Valid votes that are not abstentions go into the running total that later
                    // becomes TotaalAandelenGeldig, whether the stem is marked for, against or
                    // neither.
                    if (berekendestem.StemResultaat == StemResultaatType.Geldig && !berekendestem.StemOnthouding)
                        aantalAandelenVoor += berekendestem.BerekendAandeel;

                    if (berekendestem.StemResultaat == StemResultaatType.Ongeldig)
                        aantalAandelenOngeldig += berekendestem.BerekendAandeel;

                    totaalAandelenAanwezig += berekendestem.BerekendAandeel;

                    if (!String.IsNullOrEmpty(berekendestem.Volmachthebber))
                        totaalAandelenVolmacht += berekendestem.BerekendAandeel;

                    if (berekendestem.StemVoor && berekendestem.StemResultaat == StemResultaatType.Geldig)
                        aantalAandelenVoorMet2In1Out += berekendestem.BerekendAandeel;

                    if (berekendestem.StemTegen && berekendestem.StemResultaat == StemResultaatType.Geldig)
                        aantalAandelenTegenMet2In1Out += berekendestem.BerekendAandeel;

                    if (berekendestem.StemOnthouding && berekendestem.StemResultaat == StemResultaatType.Geldig)
                        aantalAandelenOnthouding += berekendestem.BerekendAandeel;
                }
                else
                {
                    // Fallback when no computed share applies: each stem of the owner is counted
                    // separately with its own Aandeel, under the same seven rules as the branch
                    // above.
                    foreach (var stem in eigenaar.ToArray())
                    {
                        if (stem.StemResultaat == StemResultaatType.Geldig && !stem.StemOnthouding)
                            aantalAandelenVoor += stem.Aandeel;

                        if (stem.StemResultaat == StemResultaatType.Ongeldig)
                            aantalAandelenOngeldig += stem.Aandeel;

                        totaalAandelenAanwezig += stem.Aandeel;

                        if (!String.IsNullOrEmpty(stem.Volmachthebber))
                            totaalAandelenVolmacht += stem.Aandeel;

                        if (stem.StemVoor && stem.StemResultaat == StemResultaatType.Geldig)
                            aantalAandelenVoorMet2In1Out += stem.Aandeel;

                        if (stem.StemTegen && stem.StemResultaat == StemResultaatType.Geldig)
                            aantalAandelenTegenMet2In1Out += stem.Aandeel;

                        if (stem.StemOnthouding && stem.StemResultaat == StemResultaatType.Geldig)
                            aantalAandelenOnthouding += stem.Aandeel;
                    }
                }
            }

            // AantalAandelenOngeldig was also set by BerekenAantallenGeldigOngeldigBlanco;
            // BerekenTotaal calls this method afterwards, so this value is the one that remains.
            TotaalAandelenGeldig = aantalAandelenVoor;
            TotaalAandelenVolmacht = totaalAandelenVolmacht;
            AantalAandelenOngeldig = aantalAandelenOngeldig;
            AantalAandelenVoor = aantalAandelenVoorMet2In1Out;
            AantalAandelenTegen = aantalAandelenTegenMet2In1Out;
            TotaalAandelenAanwezig = totaalAandelenAanwezig;
            AantalAandelenOnthouding = aantalAandelenOnthouding;
        }

        /// <summary>
        /// Counts blank, valid and invalid shares and owners with StemCollection temporarily
        /// narrowed by a filter. Within each owner group only the first stem's BerekendAandeel is
        /// added, whatever BerekendAandeelGebruiken says, so an owner's stems after the first add
        /// nothing here.
        /// </summary>
        private void BerekenAantallenGeldigOngeldigBlanco()
        {
            // temporay set
            var temp = StemCollection.Filter;
            // && binds tighter than ||, so the filter keeps stems marked present, plus stems whose
            // attendance is a VolmachtNP proxy whose VolmachthebberGuid matches the Guid of an
            // attendance in the same meeting.
            StemCollection.Filter = XPQuery<Stem>.TransformExpression(Session, a => a.Aanwezig || a.Aanwezigheid != null 
                && a.Aanwezigheid.VolmachtNP && a.Aanwezigheid.AlgemeneVergadering.AanwezigheidCollection.Any(b => b.Guid == a.Aanwezigheid.VolmachthebberGuid));

            decimal totaalAandelenBlanco = 0;
            decimal totaalAandelenGeldig = 0;
            decimal totaalAandelenOngeldig = 0;

            // Built while the filter above is active, so the groups come from the filtered
            // collection.
            var arr = CreateArrayUniekeEigenaarsOrderByNaam();
            foreach (var berekendestem in arr.Select(eigenaar => eigenaar.FirstOrDefault()).Where(berekendestem => berekendestem != null))
            {
                if (berekendestem.StemResultaat == StemResultaatType.Blanco)
                    totaalAandelenBlanco += berekendestem.BerekendAandeel;

                if (berekendestem.StemResultaat == StemResultaatType.Geldig)
                    totaalAandelenGeldig += berekendestem.BerekendAandeel;

                if (berekendestem.StemResultaat == StemResultaatType.Ongeldig)
                    totaalAandelenOngeldig += berekendestem.BerekendAandeel;
            }
            AantalAandelenBlanco = totaalAandelenBlanco;
            AantalAandelenGeldig = totaalAandelenGeldig;
            AantalAandelenOngeldig = totaalAandelenOngeldig;
            // Owner counts here are counts of present stems per result, so an owner with two
            // present stems counts twice.
            AantalEigenaarsBlanco = StemCollection.Count(a => a.StemResultaat == StemResultaatType.Blanco && a.Aanwezig);
            AantalEigenaarsOngeldig = StemCollection.Count(a => a.StemResultaat == StemResultaatType.Ongeldig && a.Aanwezig);
            AantalEigenaarsGeldig = StemCollection.Count(a => a.StemResultaat == StemResultaatType.Geldig && a.Aanwezig);

            // set back
            StemCollection.Filter = temp;
        }

        /// <summary>
        /// Recalculates the totals unless VolledigGeteld is set, then decides Resultaat from the
        /// share of valid votes for. Example: with AantalAandelenVoor 60 and TotaalAandelenGeldig
        /// 90 the ratio is 66.666 percent, which reaches Tweederde's 66.6666 but for Drievierde
        /// (75) the flag stays false and Resultaat becomes Tegen.
        /// </summary>
        public void SetDataTotalen()
        {
            // Negated once and reused both as the recalculation switch and as a condition for
            // writing Resultaat.
            var ongetelde = !VolledigGeteld;
            BerekenTotaal(ongetelde);

            bool unaniemGestemd = false;
            bool anderEenOfMeerStemmenOpStem = StemCollection.Any(a => a.StemVoor || a.StemTegen || a.StemOnthouding);

            // With no valid shares the flag stays false, which also avoids a division by zero.
            if (TotaalAandelenGeldig > 0)
            {
                // The majority setting is read through the first stem's own agenda item, so this
                // branch needs at least one stem. Helft uses a strict comparison: exactly 50
                // percent fails, while the other settings pass on equality with their threshold.
                if (StemCollection[0].AlgemeneVergaderingAgendapunt.BenodigdeMeerderheid == BenodigdeMeerderheid.Helft)
                {
                    if ((AantalAandelenVoor / TotaalAandelenGeldig) * 100 > 50)
                        unaniemGestemd = true;
                }
                else if ((AantalAandelenVoor / TotaalAandelenGeldig) * 100 >=
                    (StemCollection[0].AlgemeneVergaderingAgendapunt.BenodigdeMeerderheid == BenodigdeMeerderheid.Geen
                         ? 0
                         : StemCollection[0].AlgemeneVergaderingAgendapunt.BenodigdeMeerderheid == BenodigdeMeerderheid.Tweederde
                               ? 66.6666M
                               : StemCollection[0].AlgemeneVergaderingAgendapunt.BenodigdeMeerderheid == BenodigdeMeerderheid.Drievierde
                                     ? 75
                                     : StemCollection[0].AlgemeneVergaderingAgendapunt.BenodigdeMeerderheid ==
                                       BenodigdeMeerderheid.Viervijfde
                                           ? 80
                                           : 100))
                    unaniemGestemd = true;
            }

            // Resultaat changes only when some stem holds a for, against or abstain choice and the
            // item is not fully counted; otherwise the previous value is kept.
            if (anderEenOfMeerStemmenOpStem & ongetelde)
            {
                if (unaniemGestemd)
                    Resultaat = ResultaatType.Voor;
                else
                    Resultaat = ResultaatType.Tegen;
            }
        }

        /// <summary>
        /// Sets each stem's Aanwezig from its attendance: true when the attendance is present, or
        /// is a VolmachtNP proxy whose VroegtijdigVerlaten is still DateTime.MinValue; false
        /// otherwise, including when the stem has no attendance.
        /// </summary>
        public void SetAanwezigheid()
        {
            // Once any stem holds a for, against or abstain choice, the presence flags are left
            // untouched, so recorded votes keep the presence they were cast under.
            var onaniemGestemd = StemCollection.Any(s => s.StemVoor || s.StemTegen || s.StemOnthouding);
            if (onaniemGestemd)
            {
                return;
            }

            foreach (var stem in StemCollection)
            {
                if (stem.Aanwezigheid != null && (stem.Aanwezigheid.Aanwezig || (stem.Aanwezigheid.VolmachtNP && stem.Aanwezigheid.VroegtijdigVerlaten == DateTime.MinValue)))
                {
                    stem.Aanwezig = true;
                }
                else
                {
                    stem.Aanwezig = false;
                }
            }

            // Marks this item as updated in its TransactionState after the flags have been
            // rewritten.
            TransactionState = TransactionState.Updated;
        }

        /// <summary>
        /// Returns true when every stem whose attendance shows any presence-related data (present,
        /// VolmachtNP, an early-leave time or a late-arrival time) has an Aanwezig flag equal to
        /// the rule SetAanwezigheid applies. Stems without attendance or without such data are
        /// skipped, and an empty selection yields true.
        /// </summary>
        public bool UnaniemMogelijk()
        {
            return StemCollection.Where(a => a.Aanwezigheid != null && (a.Aanwezigheid.Aanwezig
                                                                        || a.Aanwezigheid.VolmachtNP
                                                                        || a.Aanwezigheid.VroegtijdigVerlaten !=
                                                                        DateTime.MinValue
                                                                        || a.Aanwezigheid.LaattijdigAanwezig !=
                                                                        DateTime.MinValue))
                .All(a => a.Aanwezig == (a.Aanwezigheid.Aanwezig | (a.Aanwezigheid.VolmachtNP & a.Aanwezigheid.VroegtijdigVerlaten == DateTime.MinValue)));
        }

        /// <summary>
        /// Refreshes all tallies; BepaalStemResultaat always runs first so that each present stem's
        /// StemResultaat is current before anything is counted.
        /// </summary>
        public void BerekenTotaal(bool herbereken)
        {
            bool anderEenOfMeerStemmenOpStem = StemCollection.Any(a => a.StemVoor || a.StemTegen || a.StemOnthouding);

            BepaalStemResultaat();

            // The block is entered exactly when herbereken is true; the Any result does not change
            // that outcome.
            if ((anderEenOfMeerStemmenOpStem && herbereken) || herbereken)
            {
                IList<string> eListEigenaars;
                // Must run before the grouping and share calculations because it changes and then
                // restores StemCollection.Filter; the lines after it see the collection with its
                // previous filter.
                BerekenAantallenGeldigOngeldigBlanco();

                // Sets TotaalEigenaars and returns the present owner names that the owner counts
                // below are matched against.
                GroepeerPerUniekeEigenaar(out eListEigenaars);

                // These owner counts dereference Aanwezigheid.Naam for every stem, so each stem
                // needs an attendance here. They count stems rather than distinct names, and
                // accept a stem that is present or has a proxy holder.
                TotaalEigenaarsAanwezig = StemCollection.Count(a => !String.IsNullOrEmpty(a.Aanwezigheid.Naam) && eListEigenaars.Contains(a.Aanwezigheid.Naam) && a.Aandeel != 0 && (a.Aanwezig || !String.IsNullOrEmpty(a.Volmachthebber)));

                // Counts every stem with a proxy holder, without the name, share or presence
                // conditions the neighbouring counts use.
                TotaalEigenaarsVolmacht = StemCollection.Count(a => !String.IsNullOrEmpty(a.Volmachthebber));

                AantalEigenaarsVoor = StemCollection.Count(a => !String.IsNullOrEmpty(a.Aanwezigheid.Naam) && eListEigenaars.Contains(a.Aanwezigheid.Naam) && a.Aandeel != 0 && a.StemResultaat == StemResultaatType.Geldig && a.StemVoor && (a.Aanwezig || !String.IsNullOrEmpty(a.Volmachthebber)));

                AantalEigenaarsTegen = StemCollection.Count(a => !String.IsNullOrEmpty(a.Aanwezigheid.Naam) && eListEigenaars.Contains(a.Aanwezigheid.Naam) && a.Aandeel != 0 && a.StemResultaat == StemResultaatType.Geldig && a.StemTegen && (a.Aanwezig || !String.IsNullOrEmpty(a.Volmachthebber)));

                AantalEigenaarsOnthouding = StemCollection.Count(a => !String.IsNullOrEmpty(a.Aanwezigheid.Naam) && eListEigenaars.Contains(a.Aanwezigheid.Naam) && a.Aandeel != 0 && a.StemResultaat == StemResultaatType.Geldig && a.StemOnthouding && (a.Aanwezig || !String.IsNullOrEmpty(a.Volmachthebber)));

                TotaalAandelen = StemCollection.Where(a => a.Aandeel != 0 && a.Aanwezig).Sum(a => a.Aandeel);

                // Fills the share tallies and overwrites AantalAandelenOngeldig from the helper
                // called above.
                BerekenAandelen();

                TotaalStemmenGeldig = StemCollection.Count(a => a.Aandeel != 0 && a.StemResultaat == StemResultaatType.Geldig && !a.StemOnthouding && (a.Aanwezig || !String.IsNullOrEmpty(a.Volmachthebber)));
            }
        }

        /// <summary>
        /// For each attendance of this item's meeting, finds or creates the Stem linking it to the
        /// given agenda item and sets its share. The share is the PrivatiefGebouwVerdeelSleutel
        /// Aandeel for this meeting, the given distribution key and the attendance's PrivatiefId,
        /// and stays 0 when PrivatiefId is not positive or no row matches. New and changed stems
        /// live in the given UnitOfWork, which the caller has to commit.
        /// </summary>
        public void MaakStemmen(AlgemeneVergaderingAgendapunt algemeneVergaderingAgendapunt, string gebouwverdeelsleutel, UnitOfWork uow)
        {
            foreach (var aanwezigheid in _algemeneVergadering.AanwezigheidCollection)
            {
                var aandeel = 0M;
                if (aanwezigheid.PrivatiefId > 0)
                {
                    var privatiefGebouwVerdeelSleutel =
                        uow.Query<PrivatiefGebouwVerdeelSleutel>().FirstOrDefault(
                            a =>
                            a.AlgemeneVergadering != null && a.AlgemeneVergadering.ID == AlgemeneVergadering.ID &&
                            a.GebouwVerdeelSleutel == gebouwverdeelsleutel && a.PrivatiefId == aanwezigheid.PrivatiefId);
                    if (privatiefGebouwVerdeelSleutel != null)
                        aandeel = privatiefGebouwVerdeelSleutel.Aandeel;
                }

                // Reuses an existing stem for the same agenda item and attendance, so running this
                // again updates stems instead of adding duplicates.
                var stem = new XPQuery<Stem>(uow).FirstOrDefault(a => a.AlgemeneVergaderingAgendapunt != null && a.AlgemeneVergaderingAgendapunt.ID == algemeneVergaderingAgendapunt.ID && a.Aanwezigheid != null && a.Aanwezigheid.ID == aanwezigheid.ID) ?? new Stem(uow);
                stem.Aandeel = aandeel;
                stem.Aanwezigheid = aanwezigheid;
                stem.AlgemeneVergaderingAgendapunt = algemeneVergaderingAgendapunt;
                // A fresh Guid is assigned on every run, including to stems that already existed.
                stem.Guid = Guid.NewGuid().ToString();
            }
        }

        /// <summary>
        /// Deletes every stem of the given agenda item through the given UnitOfWork; the deletes
        /// take effect when the caller commits it.
        /// </summary>
        public void VerwijderStemmen(AlgemeneVergaderingAgendapunt algemeneVergaderingAgendapunt, UnitOfWork unitOfWork)
        {
            // Copies the collection first, because deleting a stem removes it from the associated
            // collection and would change it during enumeration.
            foreach (var stem in new ArrayList(algemeneVergaderingAgendapunt.StemCollection))
            {
                unitOfWork.Delete(stem);
            }
        }

        /// <summary>
        /// Sets TotaalEigenaars to the number of present owner groups and returns their names,
        /// sorted, through the out parameter.
        /// </summary>
        public void GroepeerPerUniekeEigenaar(out IList<string> eListEigenaars)
        {
            var uniekeEigenaars = CreateArrayUniekeEigenaarsOrderByNaam();
            TotaalEigenaars = uniekeEigenaars.Count();
            eListEigenaars = uniekeEigenaars.Select(item => item.Key).ToList();
        }

        /// <summary>
        /// Groups the stems that are present, have a non-empty attendance name and a non-zero share
        /// by that name, reading StemCollection under its current filter.
        /// </summary>
        public IEnumerable<IGrouping<string, Stem>> CreateArrayUniekeEigenaarsOrderByNaam()
        {
            //alsAanwezigMetEenOfMeerAandelen
            var uniekeEigenaars = (from x in StemCollection.Where(a => a.Aanwezig && !String.IsNullOrEmpty(a.Aanwezigheid.Naam) && a.Aandeel != 0) group x by x.Aanwezigheid.Naam);
            // A grouping query is not an array, so it is sorted by name and materialised into one;
            // callers get a fixed, name-ordered array they can enumerate more than once.
            var arrEigenaars = uniekeEigenaars as IGrouping<string, Stem>[];
            if (!(uniekeEigenaars is IGrouping<string, Stem>[]))
                arrEigenaars = uniekeEigenaars.OrderBy(a => a.Key).ToArray();

            return arrEigenaars;
        }

        /// <summary>
        /// Lets each present stem work out its own StemResultaat; absent stems keep whatever result
        /// they had.
        /// </summary>
        public void BepaalStemResultaat()
        {
            foreach (var stem in StemCollection.Where(a => a.Aanwezig))
            {
                stem.BepaalStemResultaat();
            }
        }

        /// <summary>
        /// Writes a text summary of the stored totals to the Windows clipboard; it does not
        /// recalculate, so run BerekenTotaal first for current figures. Numbers use N2 in the
        /// current culture, so AantalAandelenVoor 60 of TotaalAandelenGeldig 90 reads "60.00/90.00
        /// aandelen - 66.67 %" in an English culture.
        /// </summary>
        public void StemResultaatNaarClipboard() 
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendFormat("Resultaat stemming punt {0}: {1}", this.Code, this.Resultaat);
            sb.AppendLine("\n");
            sb.Append("Voor:");
            sb.AppendFormat(" {0:N2}/{1:N2} aandelen", this.AantalAandelenVoor, this.TotaalAandelenGeldig);
            // Prints "?" instead of a percentage when there are no valid shares, avoiding a
            // division by zero.
            sb.AppendFormat(" - {0} %", this.TotaalAandelenGeldig > 0 ? ((this.AantalAandelenVoor/this.TotaalAandelenGeldig)*100).ToString("N2") : "?");
            sb.AppendLine();
            sb.Append("Tegen:");
            sb.AppendFormat(" {0:N2}/{1:N2} aandelen", this.AantalAandelenTegen, this.TotaalAandelenGeldig);
            sb.AppendFormat(" - {0} %", this.TotaalAandelenGeldig > 0 ? ((this.AantalAandelenTegen/this.TotaalAandelenGeldig)*100).ToString("N2") : "?");
            sb.AppendLine();
            // Each optional section appears only when its share total is above zero and lists the
            // distinct names of present stems with that outcome, comma separated.
            if (this.AantalAandelenTegen > 0)
            {
                sb.Append("Namen tegen:");
                bool first = true;
                foreach (var name in StemCollection.Where(s => s.Aanwezig && s.StemResultaat == StemResultaatType.Geldig && s.StemTegen).Select(s => s.Aanwezigheid.Naam).Distinct())
                {
                    sb.AppendFormat(first ? " {0}" : ", {0}", name);
                    first = false;
                }
                sb.AppendLine();
            }

            if (this.AantalAandelenOnthouding > 0)
            {
                sb.AppendLine();
                sb.Append("Onthouding:");
                // Abstentions, invalid and blank shares are shown against TotaalAandelenAanwezig,
                // while for and against use TotaalAandelenGeldig.
                sb.AppendFormat(" {0:N2}/{1:N2} aandelen", this.AantalAandelenOnthouding, this.TotaalAandelenAanwezig);
                sb.AppendFormat(" - {0} %", this.TotaalAandelenAanwezig > 0 ? ((this.AantalAandelenOnthouding/this.TotaalAandelenAanwezig)*100).ToString("N2") : "?");
                sb.AppendLine();
                sb.Append("Namen onthouding:");
                bool first = true;
                foreach (var name in StemCollection.Where(s => s.Aanwezig && s.StemResultaat == StemResultaatType.Geldig && s.StemOnthouding).Select(s => s.Aanwezigheid.Naam).Distinct())
                {
                    sb.AppendFormat(first ? " {0}" : ", {0}", name);
                    first = false;
                }
                sb.AppendLine();
            }

            if (this.AantalAandelenOngeldig > 0)
            {
                sb.AppendLine();
                sb.Append("Ongeldig:");
                sb.AppendFormat(" {0:N2}/{1:N2} aandelen", this.AantalAandelenOngeldig, this.TotaalAandelenAanwezig);
                sb.AppendFormat(" - {0} %", this.TotaalAandelenAanwezig > 0 ? ((this.AantalAandelenOngeldig/this.TotaalAandelenAanwezig)*100).ToString("N2") : "?");
                sb.AppendLine();
                sb.Append("Namen ongeldig:");
                bool first = true;
                foreach (var name in StemCollection.Where(s => s.Aanwezig && s.StemResultaat == StemResultaatType.Ongeldig).Select(s => s.Aanwezigheid.Naam).Distinct())
                {
                    sb.AppendFormat(first ? " {0}" : ", {0}", name);
                    first = false;
                }
                sb.AppendLine();
            }

            if (this.AantalAandelenBlanco > 0)
            {
                sb.AppendLine();
                sb.Append("Blanco:");
                sb.AppendFormat(" {0:N2}/{1:N2} aandelen", this.AantalAandelenBlanco, this.TotaalAandelenAanwezig);
                sb.AppendFormat(" - {0} %", this.TotaalAandelenAanwezig > 0 ? ((this.AantalAandelenBlanco/this.TotaalAandelenAanwezig)*100).ToString("N2") : "?");
                sb.AppendLine();
                sb.Append("Namen blanco:");
                bool first = true;
                foreach (var name in StemCollection.Where(s => s.Aanwezig && s.StemResultaat == StemResultaatType.Blanco).Select(s => s.Aanwezigheid.Naam).Distinct())
                {
                    sb.AppendFormat(first ? " {0}" : ", {0}", name);
                    first = false;
                }
                sb.AppendLine();
            }
            // Clipboard access through Windows Forms requires the calling thread to be in
            // single-threaded apartment mode.
            Clipboard.SetText(sb.ToString());
        }

        /// <summary>
        /// Session constructor XPO uses to create and load instances within the given session.
        /// </summary>
        public AlgemeneVergaderingAgendapunt(Session session) : base(session) { }
    }
}
