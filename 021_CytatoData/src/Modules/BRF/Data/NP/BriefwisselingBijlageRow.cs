/*
 * Holds one attachment row of a correspondence item: file name, description, language, document
 * group and a file URL, plus two derived values. Extension reads the file extension from
 * BestandsUrl, and IsIndividueel tests ObjId. GenerateNew makes a shallow copy by reflection,
 * assigning each writable public property's current value to a new instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.NAW.Data.Enums;

namespace Cytato.Data.Modules.BRF.Data.NP
{
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184983")]
    public class BriefwisselingBijlageRow
    {
        public BriefwisselingBijlageRow()
        {
        }
        public BriefwisselingDetail BriefwisselingDetail;
        public int Id { get; set; }
        public int ImageIndex { get; set; }
        public int ObjId { get; set; }
        public bool Checked { get; set; }
        public DateTime Datum { get; set; }
        public string Display { get; set; }

        public string Bestandsnaam { get; set; }
        public string Omschrijving { get; set; }

        public string Gebouw { get; set; }
        public string Klant { get; set; }
        public string Dossier { get; set; }
        public Taal Taal { get; set; }
        public Documentgroep Documentgroep { get; set; }

        public string BestandsUrl { get; set; }

        public string Extension
        {
            get
            {
                var res = string.Empty;
                if (!string.IsNullOrEmpty(BestandsUrl))
                {
                    // Gives an empty string when BestandsUrl is null or empty, when the URL has no
                    // extension, or when Path.GetExtension throws; "docs/brief.pdf" gives ".pdf".
                    try { res = Path.GetExtension(BestandsUrl); }
                    catch (Exception) { }
                }
                return res;
            }
        }

        /// <summary>
        /// True only for a positive ObjId, so 0 and negative ids count as not individual.
        /// </summary>
        public bool IsIndividueel => ObjId > 0;

        public BriefwisselingBijlageRow GenerateNew()
        {
            var newItem = new BriefwisselingBijlageRow();

            foreach (var propertyInfo in typeof(BriefwisselingBijlageRow).GetProperties())
            {
                // Read-only properties such as Extension and IsIndividueel are skipped, because
                // their values are computed rather than stored.
                if (!propertyInfo.CanWrite) continue;
                propertyInfo.SetValue(newItem, propertyInfo.GetValue(this));
            }

            return newItem;
        }
        /// <summary>
        /// Because this list and BriefwisselingDetail are fields, not properties, GenerateNew does
        /// not copy them, so a copy starts with an empty list and a null detail.
        /// </summary>
        public List<BriefwisselingBijlageRow> BriefwisselingBijlageRowList = new List<BriefwisselingBijlageRow>();
    }
}
