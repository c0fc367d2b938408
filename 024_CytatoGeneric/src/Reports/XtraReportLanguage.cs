/*
 * Translates the visible text of a DevExpress report into one of four languages at run time.
 * SetLanguage turns a Taal value into a culture, builds a resource manager from the given report's
 * runtime type, and hands the report to ApplyResourceToControl. That method walks the report's
 * controls recursively and overwrites each control's Text, or an XRPageInfo's Format, with the
 * localized resource keyed by the control's Name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using DevExpress.XtraReports.UI;
using Cytato.Data.Modules.NAW.Data.Enums;
using System.Resources;
using System.Globalization;
using Cytato.Data;
using Wellevel.Framework.Attributes;

namespace Cytato.Generic.Reports
{
    [ClsGuid("37d88d98-9e15-41b6-aa7d-211e3d0ad308")]
    public class XtraReportLanguage : XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;

        /// <summary>
        /// For each control yielded, its own contents are processed first, then its lookup is done;
        /// the control passed in is never looked up itself, only those AllControls yields.
        /// </summary>
        void ApplyResourceToControl(System.ComponentModel.ComponentResourceManager resources, XRControl control, CultureInfo lang)
        {
            foreach (XRControl control2 in control.AllControls<XRControl>())
            {
                ApplyResourceToControl(resources, control2, lang);
                string text;
                // GetString returns null when no entry for this key exists, which is what sends
                // the control on to the Format check.
                text = resources.GetString(control2.Name + ".Text", lang);
                if (text != null)
                    control2.Text = text;
                else
                {
                    text = resources.GetString(control2.Name + ".Format", lang);
                    if (text != null)
                    {
                        // A Format resource found for any other control type is ignored.
                        if (control2 is XRPageInfo)
                            ((XRPageInfo)control2).Format = text;
                    }
                }
            }
        }

        /// <summary>
        /// Because resources come from form.GetType(), a derived report's own resources are used;
        /// for example Taal.Frans gives "fr" and CultureInfo("fr").
        /// </summary>
        public void SetLanguage(XtraReport form, Taal taal)
        {
            string cultuur;
            switch (taal)
            {
                case Taal.Nederlands:
                    cultuur = "nl";
                    break;
                case Taal.Frans:
                    cultuur = "fr";
                    break;
                case Taal.Engels:
                    cultuur = "en";
                    break;
                case Taal.Duits:
                    cultuur = "de";
                    break;

                // Any other Taal value throws before any resource is read.
                default:
                    throw new ArgumentOutOfRangeException();
            }

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(form.GetType());
            ApplyResourceToControl(resources, form, new CultureInfo(cultuur));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Height = 100;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Height = 100;
            // 
            // XtraReportLanguage
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// Stays null unless InitializeComponent runs, in which case Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public XtraReportLanguage()
        {
        }
    }
}
