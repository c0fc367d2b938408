/*
 * Four external partner kinds numbered 0 to 3 in declared order.
 */
namespace Cytato.Data.Modules.SYS.Data.Enums
{
    public enum ExternePartnerType
    {
        Venice,
        RecoMatics,
        FITdoc,
        OCSoft,
    }
}
