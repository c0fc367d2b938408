/*
 * Building merge fields: three int members, GebouwFk, Id and KlantFk, in Pascal case beside four
 * upper-case string fields.
 */
namespace Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces
{
    public interface IMergeFieldsGebouw
    {
        int GebouwFk { get; set; }
        string GEBOUWCODE { get; set; }
        string GEBOUWNAAM { get; set; }
        string GEBOUWADRES { get; set; }
        string GEBOUWWOONPLAATS { get; set; }
        int Id { get; set; }
        int KlantFk { get; set; }
    }
}
