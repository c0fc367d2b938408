/*
 * Merges the PDFs of several send items into as few combined files as the size limit allows,
 * reporting progress on the wait form. Each item joins the current batch, optionally with its PDF
 * attachments. When the next item would push the batch over the limit, the batch is closed into
 * the result and a new one starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Wellevel.Pdf;
using Wellevel.Framework.Splash;
using Wellevel.Framework.UI;
using Cytato.BusinessLogic.Vertalingen.Literals;
using Cytato.Data.Modules.BRF.Data.NP;
using Cytato.Data.Settings;
using Cytato.Data.Settings.Base;

namespace Cytato.BusinessLogic.Modules.BRF.Logic
{
    public class BriefwisselingCombineLogic
    {
        public IList<BriefwisselingSendData> CombineAllFiles(IList<BriefwisselingSendData> sendDataList, bool bijlage, string tempFolder, bool clickAndPost)
        {
            IList<BriefwisselingSendData> result = new List<BriefwisselingSendData>();
            PdfMergeHandler pdfMH = new PdfMergeHandler(tempFolder);
            // When clickAndPost is false, int.MaxValue lets every item join one combined file.
            int maxSize = clickAndPost ? SettingsBase<Firma>.Settings.ClickAndPostMaxSize : int.MaxValue;
            long size = 0;
            int i = 1;
            int aantalFiles = sendDataList.Count;
            BriefwisselingSendData combinedData = new BriefwisselingSendData();

            string message;
            foreach (BriefwisselingSendData data in sendDataList)
            {
                message = string.Format(Resources.BriefwisselingLogic_CombineAllFiles_Document_samenvoegen___0___1_, i, aantalFiles);
                WaitManager<FWaitForm>.SendCommand(null, WaitFormCommand.ConfigureMessage, message);

                // An empty batch always takes the item, even one larger than maxSize. For example,
                // with maxSize 5000, size 4500 and a Size of 800000, the check is 4500 + 800 >
                // 5000, so the batch is closed and size restarts at 800.
                if (!string.IsNullOrEmpty(combinedData.DocumentUrl) && size + data.Size / 1000 > maxSize) //combinedData wegschrijven want we zitten aan het maximum
                {
                    result.Add(combinedData);
                    combinedData = new BriefwisselingSendData();
                    size = 0;
                }
                size += data.Size / 1000;

                //Als er nog geen combinedData bestaat moet er enkel gekopieerd worden, anders samengevoegd.
                combinedData.DocumentUrl = string.IsNullOrEmpty(combinedData.DocumentUrl) ? pdfMH.StartMerge(data.DocumentUrl) : pdfMH.Merge(combinedData.DocumentUrl, data.DocumentUrl);
                i++;

                if (!bijlage) continue;

                // Only files with a .pdf extension, in any letter case, are merged, and their
                // sizes are not added to size.
                foreach (string bijlageUrl in data.BijlageUrls.Where(l => Path.GetExtension(l)?.ToLower() == ".pdf"))
                {
                    combinedData.DocumentUrl = pdfMH.Merge(combinedData.DocumentUrl, bijlageUrl);
                }
            }

            // An empty input returns an empty list instead of one blank item.
            if (aantalFiles > 0) result.Add(combinedData);

            return result;
        }
    }
}
