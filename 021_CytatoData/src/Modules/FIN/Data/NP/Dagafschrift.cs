/*
 * Defines plain non-persistent holders: a header with building, account, balance and file fields,
 * its detail lines, simple building/account pairs, grid rows for marking a candidate, and match
 * entries. The header holds a list of details and each detail points back to a header through a
 * separate property, so code that builds them must set both sides. Details keep separate match and
 * mismatch lists, and each entry names a record by Type and integer ID plus an amount. No member
 * has logic, and every list stays null until assigned.
 */
using System;
using System.Collections.Generic;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using DevExpress.Xpo;
using Cytato.Data.Modules.EXP.Searchers;
using Cytato.Data.Modules.NAW.Searchers;
using Cytato.Data.Modules.SYS.Searchers;

namespace Cytato.Data.Modules.FIN.Data.NP
{
    [NonPersistent]
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184110")]
    public class Dagafschrift
    {
        /// <summary>
        /// A caption of one space leaves the checkbox column header blank. The box is drawn in the
        /// DevExpress check-box style.
        /// </summary>
        [ShowInChildRecord(false, UseDevExpressCheckboxDraw = true)]
        [Caption(" ")]
        public bool Check { get; set; }

        public bool CheckControleBeginSaldo { get; set; }


        /// <summary>
        /// Names and IDs are kept side by side (Gebouw/GebouwId, Bankrekening/BankrekeningId), so
        /// the shown text and the ID can disagree if only one is updated.
        /// </summary>
        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public string Gebouw { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [Caption("Gebouwgroep")]
        public string GebouwGroep { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public string Bankrekening { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public string Afschrift { get; set; }

        /// <summary>
        /// Datum is a string, not a DateTime, so it is shown exactly as assigned and never parsed
        /// here.
        /// </summary>
        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public string Datum { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [Caption("Beginsaldo dagafschrift")]
        public decimal Beginsaldo { get; set; }

        public decimal Eindsaldo { get; set; }

        public int GebouwId { get; set; }

        public int BankrekeningId { get; set; }

        /// <summary>
        /// The account balance is kept twice, as display text and as SaldoBankrekeningDecimal, and
        /// nothing keeps the two in step.
        /// </summary>
        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [Caption("Saldo bankrekening")]
        public string SaldoBankrekening { get; set; }

        public decimal SaldoBankrekeningDecimal { get; set; }


        public bool AfschriftDateValid { get; set; }
        

        public string Bestand { get; set; }

        /// <summary>
        /// Adding a detail to this list does not set that detail's Dagafschrift back-reference, and
        /// setting the back-reference does not add the detail here.
        /// </summary>
        public IList<DagafschriftDetail> DagAfschriftDetails { get; set; }
    }

    [NonPersistent]
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184112")]
    public class DagafschriftDetail
    {
        public string GebBankAfDat { get; set; }

        public string Oorsprong { get; set; }

        public decimal Totaal { get; set; }

        public string Mededeling { get; set; }

        public string Boeking { get; set; }

        public string Geschil { get; set; }

        public DateTime ValutaDatum { get; set; }

        public DateTime BoekingsDatum { get; set; }

        public string Verrichtingscode { get; set; }

        public int Volgnummer { get; set; }
        
        public int GebouwId { get; set; }

        public int BankrekeningId { get; set; }

        public string GebouwNaam { get; set; }
        public string GebouwGroep { get; set; }
        public string ReferteClient { get; set; }
        public string Bic { get; set; }
        public string Bankrekening { get; set; }
        public string Mededeling1 { get; set; }
        public string Mededeling2 { get; set; }
        public string Mededeling3 { get; set; }
        public string OorsprongNaam { get; set; }
        public string OorsprongRekNr { get; set; }
        public string OorsprongAdres { get; set; }

        public bool Automatic { get; set; }

        public bool Domi { get; set; }

        public bool BankkostenInteresten { get; set; }

        /// <summary>
        /// Matches and MissMatches are independent lists, and nothing stops one entry from
        /// appearing in both.
        /// </summary>
        public IList<DagafschriftMatchObject> Matches { get; set; }

        public IList<DagafschriftMatchObject> MissMatches { get; set; }

        public Dagafschrift Dagafschrift { get; set; }
    }

    /// <summary>
    /// Pairs a building and an account as text only, without their IDs.
    /// </summary>
    [NonPersistent]
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184113")]
    public class MissMatchedDagafschrift
    {
        public string Gebouw { get; set; }
        public string Bankrekening { get; set; }
    }

    [NonPersistent]
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184114")]
    public class DagafschriftMatchBookingRow
    {
        /// <summary>
        /// Same blank-header checkbox column as Check on the header class.
        /// </summary>
        [ShowInChildRecord(false, UseDevExpressCheckboxDraw = true)]
        [Caption(" ")]
        public bool Mark { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public string Oorsprong { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [Caption("Klant / Leverancier")]
        public string KlantLev { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public string Omschrijving { get; set; }
        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public string Mededeling { get; set; }

        public string Opmerking { get; set; }

        /// <summary>
        /// Shown with a two-decimal numeric mask.
        /// </summary>
        [EditMask("N2", MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric)]
        public decimal Bedrag { get; set; }

        /// <summary>
        /// Marking the row changes only Mark and leaves the referenced match object untouched.
        /// </summary>
        public DagafschriftMatchObject Match { get; set; }
    }

    [NonPersistent]
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184115")]
    public class DagafschriftMatchObject
    {
        /// <summary>
        /// A match names a record of any class by its System.Type plus an integer key, e.g. some
        /// type with ID 42, so resolving it needs both values.
        /// </summary>
        public Type MatchType { get; set; }
        public int MatchId { get; set; }

        public decimal Bedrag { get; set; }
    }
}
