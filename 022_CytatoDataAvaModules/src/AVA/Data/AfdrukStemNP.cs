/*
 * A plain in-memory row class, not persisted, for a selection list. Each row carries a checkbox,
 * display strings, the required majority, a written-vote flag and its source
 * AlgemeneVergaderingAgendapunt.
 */
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.AVA.Data.Enums;

namespace Cytato.Data.Ava.Modules.AVA.Data
{
    public class AfdrukStemNP
    {
        [ShowInChildRecord(false, UseDevExpressCheckboxDraw = true)]
        public bool Check { get; set; }

        public string Nummer { get; set; }

        public string Betreft { get; set; }

        public string Type { get; set; }

        public string VerdeelSleutel { get; set; }

        public BenodigdeMeerderheid Meerderheid { get; set; }

        public bool Schriftelijk { get; set; }

        public AlgemeneVergaderingAgendapunt Agendapunt { get; set; }
    }    
}
