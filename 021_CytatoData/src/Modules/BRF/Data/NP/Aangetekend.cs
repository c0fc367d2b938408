namespace Cytato.Data.Modules.BRF.Data.NP
{
    /// <summary>
    /// One addressee of a registered letter, as printed on the registration form (RptF208BC).
    /// </summary>
    public class Aangetekend
    {
        public string Naam1 { get; set; }
        public string Naam2 { get; set; }
        public string Adres { get; set; }
        public string Gemeente { get; set; }
    }
}
