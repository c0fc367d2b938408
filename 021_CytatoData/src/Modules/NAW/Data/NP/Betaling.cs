/*
 * Read-only display record for a payment created by the incoming bank payments task. Every
 * property is a string in the Algemeen edit category marked Accessibility.ReadOnly, so the form
 * shows the values but does not let them be edited.
 */
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using System.ComponentModel;

namespace Cytato.Data.Modules.NAW.Data.NP
{
    /// <summary>
    /// Een betaling aangemaakt door de taak Instroom bankbetalingen
    /// </summary>
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184127")]
    public class Betaling
    {
        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public string Gebouw { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public string Periode { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public string Provisie { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public string Oorsprong { get; set; }

        /// <summary>
        /// FoutievePeriode is the only property here that has an explicit caption.
        /// </summary>
        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [Caption("Foutieve periode")]
        public string FoutievePeriode { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public string Nummer { get; set; }
    }
}
