using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraRichEdit;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.BRF.Data.NP;
using Cytato.Data.Modules.BRF.Data.Enums;
using Cytato.Data.Settings;
using Cytato.BusinessLogic.Vertalingen.Literals;
using Wellevel.Framework.UI;
using Wellevel.RichEditor;
using System.Windows.Forms;
using System.Drawing;
using Cytato.Generic.Logic.Printing;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Settings.Base;
using MessageBox = Wellevel.Framework.UI.MessageBox;

namespace Cytato.BusinessLogic.Modules.BRF.Logic
{
    public class ClickAndPostLogic
    {
        #region Constructors

        public ClickAndPostLogic()
        {
        }

        #endregion

        #region Fields

        private readonly PdfPrintHandler _pdfPrintHandler = new PdfPrintHandler();

        #endregion

        #region Properties

        #endregion

        #region Methods

        private (int PageCount, long Size) GetDocumentInfo(IList<BriefwisselingBijlageRow> briefwisselingBijlageRows)
        {
            var pageCount = 0;
            var size = 0L;

            foreach (var customBijlageInfo in briefwisselingBijlageRows)
            {
                if (customBijlageInfo.Extension.ToUpper() != ".PDF")
                    continue;

                var pdfInfo = _pdfPrintHandler.GetPdfInfo(customBijlageInfo.BestandsUrl);
                if (pdfInfo == null)
                    continue;

                pageCount += pdfInfo.Pages;
                size += pdfInfo.Size;
            }

            return (pageCount, size);
        }
        

        /// <summary>
        /// Controleert of de gebruiker wel werkelijk kan afdrukken op de clicknpost printer, aan de hand van aantal pdf's die bijgevoegd zijmn en de instellingen van de firma
        /// </summary>
        /// <param name="printerSettings"> Settings van de printer </param>
        /// <param name="briefwisselingGlobal"> De brief </param>
        /// <param name="briefwisselingSettings"> De settings van de brief </param>
        /// <returns> of de gebruiker wel alles goed voorzien heeft </returns>
        public bool RequirementsCheck(PrinterSettings printerSettings, BriefwisselingGlobal briefwisselingGlobal, BriefwisselingSettings briefwisselingSettings)
        {
            if (briefwisselingGlobal == null || briefwisselingSettings == null || printerSettings == null)
                return false;

            if (!_pdfPrintHandler.IsClickAndPostPrinter(printerSettings.PrinterName))
                return true;

            var result = true;
            
            // We tonen extra waarschuwingen als bijlages per brief is aangevinkt
            if (briefwisselingSettings.BijlageOokPerBrief)
            {
                // 1) De gebruiker zijn bewust dat de bijlages voor beterbeheerders <- klanten achterliggend zijn.
                if (briefwisselingGlobal.BriefwisselingBijlageRows.All(l => !l.IsIndividueel))
                {
                    if(MessageBox.ShowYesNo(Resources.ClickAndPostLogic_RequirementsCheck_De_geselecteerde_bijlagen_zijn_dezelfde_voor_alle_geadresseerden__u_kan_deze_bijlagen_ook_via_de_website_van_Click_Post_koppelen__Wilt_u_doorgaan__, MessageBoxIcon.Information) != DialogResult.Yes)
                        result = false;
                }

                if (!result)
                    return result;

                // 2) We printen enkel PDF's (backend heeft meerdere RTF's geprint)
                if (briefwisselingGlobal.BriefwisselingBijlageRows.Any(l => l.Extension.ToUpper() != ".PDF"))
                {
                    MessageBox.ShowOK(Resources.ClickAndPostLogic_RequirementsCheck_Enkel_PDF_bijlagen_printen_is_mogelijk_via_Click___Post__Gelieve_de_juiste_bijlagen_te_selecteren_, MessageBoxIcon.Information);
                    result = false;
                }
                else
                {
                    var totalMaxPages = SettingsBase<Firma>.Settings.ClickAndPostMaxPages - 1; // Xyllo: 1 pagina is de eerste voor wij de brieven verzenden.
                    var totalMaxSize = SettingsBase<Firma>.Settings.ClickAndPostMaxAttachSize;

                    var tooManyPagesError = string.Format(Resources.ClickAndPostLogic_RequirementsCheck_Voor_Click___Post_mag_een_geadresseerde_niet_meer_dan__0__pagina_s_ontvangen__Controleer_uw_bijlagen_, SettingsBase<Firma>.Settings.ClickAndPostMaxPages);
                    var tooBigAttachmentsError = string.Format(Resources.ClickAndPostLogic_RequirementsCheck_De_geselecteerde_bijlagen_zijn_groter_dan__0_MB_per_geadresseerde_, SettingsBase<Firma>.Settings.ClickAndPostMaxAttachSize > 0 ? SettingsBase<Firma>.Settings.ClickAndPostMaxAttachSize / 1024 : 0);

                    //// 3) We informeren de gebruiker eventueel dat zijn bijlages te groot zijn voor Click & Post
                    //// We bereken de grootste total aan PDF's voor alle talen, a.h.v. de PdfInfo property.
                    var nlPdfInfo = GetDocumentInfo(briefwisselingGlobal.BriefwisselingBijlageRows.Where(l => l.Taal == Taal.Nederlands).ToList());
                    var frPdfInfo = GetDocumentInfo(briefwisselingGlobal.BriefwisselingBijlageRows.Where(l => l.Taal == Taal.Frans).ToList());
                    var duPdfInfo = GetDocumentInfo(briefwisselingGlobal.BriefwisselingBijlageRows.Where(l => l.Taal == Taal.Duits).ToList());
                    var eiPdfInfo = GetDocumentInfo(briefwisselingGlobal.BriefwisselingBijlageRows.Where(l => l.Taal == Taal.Engels).ToList());

                    if (!briefwisselingSettings.VolgensTaal)
                    {
                        // Controleer de limieten voor alle bijlagerows samen.
                        var allPdfInfo = GetDocumentInfo(briefwisselingGlobal.BriefwisselingBijlageRows.ToList());
                        if (allPdfInfo.PageCount > totalMaxPages)
                        {
                            MessageBox.ShowOK(tooManyPagesError, MessageBoxIcon.Information);
                            result = false;
                        }
                        else if (allPdfInfo.Size / 1000 > totalMaxSize)
                        {
                            MessageBox.ShowOK(tooBigAttachmentsError, MessageBoxIcon.Information);
                            result = false;
                        }
                    }
                    else
                    {
                        // Elke taal heeft aparte limieten.
                        // Aantal pagina's
                        if (nlPdfInfo.PageCount > totalMaxPages || frPdfInfo.PageCount > totalMaxPages || duPdfInfo.PageCount > totalMaxPages || eiPdfInfo.PageCount > totalMaxPages)
                        {
                            MessageBox.ShowOK(tooManyPagesError, MessageBoxIcon.Information);
                            result = false;
                        }

                        // Totale bestandsgrootte
                        else if (nlPdfInfo.Size / 1000 > totalMaxSize || frPdfInfo.Size / 1000 > totalMaxSize || duPdfInfo.Size / 1000 > totalMaxSize || eiPdfInfo.Size / 1000 > totalMaxSize)
                        {
                            MessageBox.ShowOK(tooBigAttachmentsError, MessageBoxIcon.Information);
                            result = false;
                        }
                    }
                }
            }
            
            return result;
        }

        public void CombineDocuments(IList<BriefwisselingSendData> sendDataList, bool bijlage)
        {
        }

        #endregion
    }
}
