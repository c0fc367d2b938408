/*
 * Non-persistent balance line with an account number, a name and two debit/credit pairs, one for
 * the period and one named Vb. It shares RcRecord's first six fields but has no movement details.
 */
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using DevExpress.Xpo;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Vertalingen;

namespace Cytato.Data.Modules.BOE.Data.NP
{
    [NonPersistent]
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184971")]
    public class BalansRecord : CustomXPObject<BalansRecord>
    {
        public long Nummer { get; set; }
        public string Naam { get; set; }
        public decimal PeriodeDebet { get; set; }
        public decimal PeriodeCredit { get; set; }
        public decimal VbDebet { get; set; }
        public decimal VbCredit { get; set; }

        public BalansRecord(Session session) : base(session)
        { }
    }
}
