/*
 * Declares office merge fields as two parallel blocks of 26 string properties, one prefixed
 * HOOFDKANTOOR and one GEBOUWKANTOOR. Both blocks use the same suffixes in the same order. Each
 * block holds a name, address and place, HANDELSREGISTER and ONDERNEMINGSNUMMER, and numbered
 * phone, fax, e-mail and website slots. It also holds BIV, and opening and closing hours, each as
 * a base field plus _N, _F, _D and _E variants.
 */
namespace Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces
{
    public interface IMergeFieldsKantoor
    {
        /// <summary>
        /// Start of the HOOFDKANTOOR block. The numbered slots run TELEFOON to TELEFOON2, FAX to
        /// FAX2, EMAIL to EMAIL4 and WEBSITE to WEBSITE2; the unnumbered field is the first slot of
        /// each.
        /// </summary>
        string HOOFDKANTOORNAAM { get; set; }
        string HOOFDKANTOORADRES { get; set; }
        string HOOFDKANTOORWOONPLAATS { get; set; }
        string HOOFDKANTOORHANDELSREGISTER { get; set; }
        string HOOFDKANTOORONDERNEMINGSNUMMER { get; set; }
        string HOOFDKANTOORTELEFOON { get; set; }
        string HOOFDKANTOORTELEFOON2 { get; set; }
        string HOOFDKANTOORFAX { get; set; }
        string HOOFDKANTOORFAX2 { get; set; }
        string HOOFDKANTOOREMAIL { get; set; }
        string HOOFDKANTOOREMAIL2 { get; set; }
        string HOOFDKANTOOREMAIL3 { get; set; }
        string HOOFDKANTOOREMAIL4 { get; set; }
        string HOOFDKANTOORWEBSITE { get; set; }
        string HOOFDKANTOORWEBSITE2 { get; set; }
        string HOOFDKANTOORBIV { get; set; }
        /// <summary>
        /// The opening hours use five fields: the unsuffixed one and the four suffixed variants.
        /// The closing hours below follow the same pattern.
        /// </summary>
        string HOOFDKANTOOROPENINGSUREN { get; set; }
        string HOOFDKANTOOROPENINGSUREN_N { get; set; }
        string HOOFDKANTOOROPENINGSUREN_F { get; set; }
        string HOOFDKANTOOROPENINGSUREN_D { get; set; }
        string HOOFDKANTOOROPENINGSUREN_E { get; set; }
        string HOOFDKANTOORSLUITINGSUREN { get; set; }
        string HOOFDKANTOORSLUITINGSUREN_N { get; set; }
        string HOOFDKANTOORSLUITINGSUREN_F { get; set; }
        string HOOFDKANTOORSLUITINGSUREN_D { get; set; }
        string HOOFDKANTOORSLUITINGSUREN_E { get; set; }
        /// <summary>
        /// Start of the GEBOUWKANTOOR block, which repeats the HOOFDKANTOOR fields one for one
        /// under this prefix. A field added to one block needs its twin in the other to keep the
        /// two aligned.
        /// </summary>
        string GEBOUWKANTOORNAAM { get; set; }
        string GEBOUWKANTOORADRES { get; set; }
        string GEBOUWKANTOORWOONPLAATS { get; set; }
        string GEBOUWKANTOORHANDELSREGISTER { get; set; }
        string GEBOUWKANTOORONDERNEMINGSNUMMER { get; set; }
        string GEBOUWKANTOORTELEFOON { get; set; }
        string GEBOUWKANTOORTELEFOON2 { get; set; }
        string GEBOUWKANTOORFAX { get; set; }
        string GEBOUWKANTOORFAX2 { get; set; }
        string GEBOUWKANTOOREMAIL { get; set; }
        string GEBOUWKANTOOREMAIL2 { get; set; }
        string GEBOUWKANTOOREMAIL3 { get; set; }
        string GEBOUWKANTOOREMAIL4 { get; set; }
        string GEBOUWKANTOORWEBSITE { get; set; }
        string GEBOUWKANTOORWEBSITE2 { get; set; }
        string GEBOUWKANTOORBIV { get; set; }
        /// <summary>
        /// Same five-field opening and closing hours pattern as the HOOFDKANTOOR block, with the
        /// same suffixes.
        /// </summary>
        string GEBOUWKANTOOROPENINGSUREN { get; set; }
        string GEBOUWKANTOOROPENINGSUREN_N { get; set; }
        string GEBOUWKANTOOROPENINGSUREN_F { get; set; }
        string GEBOUWKANTOOROPENINGSUREN_D { get; set; }
        string GEBOUWKANTOOROPENINGSUREN_E { get; set; }
        string GEBOUWKANTOORSLUITINGSUREN { get; set; }
        string GEBOUWKANTOORSLUITINGSUREN_N { get; set; }
        string GEBOUWKANTOORSLUITINGSUREN_F { get; set; }
        string GEBOUWKANTOORSLUITINGSUREN_D { get; set; }
        string GEBOUWKANTOORSLUITINGSUREN_E { get; set; }
    }
}
