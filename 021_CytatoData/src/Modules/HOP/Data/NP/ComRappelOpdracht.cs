/*
 * Holds one row in a reminder list for a contractor and job, with a Mark flag and display texts,
 * and is not stored by XPO. OpdrachtGroupString and GroupId come from the linked Opdracht, so rows
 * that belong to the same job share one group header and key.
 */
using System;
using DevExpress.Xpo;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Vertalingen.Literals;
using Cytato.Data.Modules.HOP.Data.Enums;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.BRF.Data;
using Wellevel.Framework.Attributes;

namespace Cytato.Data.Modules.HOP.Data.NP
{
    [NonPersistent,ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184117")]
    public class ComRappelOpdracht 
    {
        public string Guid { get; set; }

        public RappelOpdrachtType OpdrachtType { get; set; }

        public Leverancier Leverancier { get; set; }
        public Gebouw Gebouw { get; set; }

        public Opdracht Opdracht { get; set; }

        public bool Mark { get; set; }
        public String Soort { get; set; }
        public String Naam { get; set; }
        public String Opmerking { get; set; }        
        public BriefwisselingMailCopy MailCopy { get; set; }
        public String OpdrachtGroupString
        {
            get
            {
                string groupString = string.Empty;
                if (Opdracht != null)
                {
                    // The custom numeric format pads a numeric Nummer to nine digits and splits
                    // them four and five, so 1234567 becomes "0012/34567". The contractor name is
                    // left empty when no Leverancier is set.
                    groupString = string.Format("{0:0000/00000} {1} - {2} - {3}", Opdracht.Nummer, Opdracht.Gebouw.Naam,(Leverancier!=null?Leverancier.Naam:string.Empty), Opdracht.Betreft);
                }
                return groupString;
            }
        }
        private int _groupId;
        public int GroupId {
            get {
                // Returns the job's own ID only when the job is not a Bestekaanvraag and has a
                // Leverancier. In every other case it returns the value set earlier, which is 0 if
                // none was set.
                if (Opdracht != null && !Opdracht.Bestekaanvraag && Opdracht.Leverancier != null)
                {
                    return Opdracht.ID;
                }
                return _groupId;
            }
            set {
                _groupId = value;
            }

        }
    }
}
