/*
 * Carries what is needed to send one document: its URL, size, printer settings, copy count and
 * attachment URLs.
 */
using System.Collections.Generic;
using Wellevel.Framework.Attributes;

namespace Cytato.Data.Modules.BRF.Data.NP
{
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184987")]
    public class BriefwisselingSendData
    {
        public BriefwisselingSendData()
        {

        }

        public string DocumentUrl { get; set; }
        public long Size { get; set; }
        public string PrinterSettings { get; set; }
        public short PrintCopies { get; set; }

        /// <summary>
        /// Initialised inline, so attachment URLs can be added right after construction.
        /// </summary>
        public List<string> BijlageUrls = new List<string>();
    }
}
