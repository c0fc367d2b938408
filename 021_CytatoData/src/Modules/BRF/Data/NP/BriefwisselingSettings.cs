using System;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.Data.Modules.BRF.Data.NP
{
    /// <summary>
    /// The choices made for one run of the correspondence (letter types, date, subject per language,
    /// dossier and building, where the documents are archived).
    /// </summary>
    public class BriefwisselingSettings
    {
        public BriefType BriefType { get; set; }
        public BriefType BriefType2 { get; set; }
        public DateTime Datum { get; set; }
        public string BetreftN { get; set; }
        public string BetreftF { get; set; }
        public string BetreftD { get; set; }
        public string BetreftE { get; set; }
        public Dossier Dossier { get; set; }
        public Gebouw Gebouw { get; set; }
        public bool VolgensTaal { get; set; }
        public bool BewarenInBriefWisseling { get; set; }
        public bool BijlageOokPerBrief { get; set; }
        public bool Exporteren { get; set; }
        public Documentgroep DocumentenGroepKlant { get; set; }
        public Documentgroep DocumentenGroepLeverancier { get; set; }
    }
}
