/*
 * Recipient kinds with fixed explicit values, named by ActionTypeRecipientKind on BriefSoort
 * members.
 */
namespace Cytato.Data.Modules.BRF.Data.Enums
{
    using System.ComponentModel;

    public enum RecipientKind
    {
        /// <summary>
        /// Unspecified is 0, so default(RecipientKind) and any unassigned field of this type read
        /// as Unspecified.
        /// </summary>
        [Description("Onbekend")]
        Unspecified = 0,
        [Description("Huurder")]
        Tenant = 1,
        [Description("Eigenaar")]
        Owner = 2,
        [Description("Ander kantoor")]
        OtherCompany = 3
    }
}
