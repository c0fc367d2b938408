/*
 * Non-persistent report row for an account. It holds the account number and name, VbDebet/VbCredit
 * and period debit/credit totals, and the date, origin, origin number, debit/credit amounts and
 * description of one movement.
 */
using System;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using DevExpress.Xpo;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Vertalingen;

namespace Cytato.Data.Modules.BOE.Data.NP
{
    [NonPersistent]
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184980")]
    public class RcRecord : CustomXPObject<RcRecord>
    {
        public long Nummer { get; set; }
        public string Naam { get; set; }
        public decimal VbDebet { get; set; }
        public decimal VbCredit { get; set; }
        public decimal PeriodeDebet { get; set; }
        public decimal PeriodeCredit { get; set; }
        public DateTime Datum { get; set; }
        public string Oorsprong { get; set; }
        public string OorsprongNummer { get; set; }
        public decimal BedragDebet { get; set; }
        public decimal BedragCredit { get; set; }
        public string Omschrijving { get; set; }

        public RcRecord(Session session) : base(session)
        {
        }
    }
}
