/*
 * A non-stored holder for one media sign-up request row, with the flags Select and Geslaagd and
 * the text fields Naam, Email, Paswoord and Opmerking.
 */
using Wellevel.Framework.Attributes;

namespace Cytato.Data.Modules.EXP.Data.NP
{
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184104")]
    public class MediaAanvraagNP
    {
        public bool Select { get; set; }
        public bool Geslaagd { get; set; }
        public string Naam { get; set; }
        public string Email { get; set; }
        public string Paswoord { get; set; }
        public string Opmerking { get; set; }
    }
}
