/*
 * Declares the tour operator merge fields: a long TOUROPERATORNUMMER plus 22 string fields. The
 * strings match the prospect set one for one in the same order, under the TOUROPERATOR prefix.
 */
namespace Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces
{
    public interface IMergefieldsTouroperator
    {
        /// <summary>
        /// As with the other party sets, the number is the only non-string field and is typed long.
        /// </summary>
        long TOUROPERATORNUMMER { get; set; }
        string TOUROPERATORAANSPREEKTITEL { get; set; }
        string TOUROPERATORAANHEFTITEL { get; set; }
        string TOUROPERATORNAAM1 { get; set; }
        string TOUROPERATORNAAM2 { get; set; }
        string TOUROPERATORCOMMUNICATIENAAM1 { get; set; }
        string TOUROPERATORCOMMUNICATIENAAM2 { get; set; }
        string TOUROPERATORCOMMUNICATIEADRES { get; set; }
        string TOUROPERATORCOMMUNICATIEWOONPLAATS { get; set; }
        string TOUROPERATORCOMMUNICATIELAND { get; set; }
        string TOUROPERATORADRES { get; set; }
        string TOUROPERATORWOONPLAATS { get; set; }
        string TOUROPERATORLAND { get; set; }
        string TOUROPERATORAANHEFNAAM { get; set; }
        string TOUROPERATORTELEFOON { get; set; }
        string TOUROPERATOREMAIL { get; set; }
        string TOUROPERATORFAX { get; set; }
        string TOUROPERATORGSM { get; set; }
        string TOUROPERATORWEBSITE { get; set; }
        string TOUROPERATORIBAN { get; set; }
        string TOUROPERATORBIC { get; set; }
        string TOUROPERATORONDERNEMINGSNUMMER { get; set; }
        string TOUROPERATORTAAL { get; set; }
    }
}
