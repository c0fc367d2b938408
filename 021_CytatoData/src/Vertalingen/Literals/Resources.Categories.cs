namespace Cytato.Data.Vertalingen.Literals
{
    /// <summary>
    /// Category and caption names that attributes take from this class (they must be constants).
    /// </summary>
    internal partial class Resources
    {
        internal const string Algemeen = "Algemeen";
        internal const string Beheerder = "Beheerder";
        internal const string Concierge = "Concierge";
        internal const string Dossiers = "Dossiers";
        internal const string Indeling = "Indeling";
        internal const string Opmerking = "Opmerking";
        internal const string Soort = "Soort";
    }
}
