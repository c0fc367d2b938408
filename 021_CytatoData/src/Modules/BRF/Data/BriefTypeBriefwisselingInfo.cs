using Cytato.Data.Modules.NAW.Data.Enums;

namespace Cytato.Data.Modules.BRF.Data
{
    /// <summary>
    /// The e-mail subject, body and attachment name chosen for one language of a letter type
    /// (BriefType.SetEmailData).
    /// </summary>
    public class BriefTypeBriefwisselingInfo
    {
        public Taal Taal { get; set; }
        public string EmailOnderwerp { get; set; }
        public string EmailInhoud { get; set; }
        public string EmailBijlageNaam { get; set; }
    }
}
