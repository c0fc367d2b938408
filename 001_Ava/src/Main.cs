/*
 * Main ribbon window of the program. The constructor applies the saved skin, Load fills the
 * embedded meeting grid behind a wait form, and Shown puts the database name in the title. The
 * ribbon buttons import a meeting from XML into a separate unit of work, or export the meeting in
 * the focused grid row to a chosen folder and then store the export date through the grid
 * control's own unit of work. Both actions reload the grid with its current filter. The skin
 * gallery writes the chosen skin back to the shared settings, which the constructor reads on the
 * next start.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon;
using Wellevel.Framework.UI;
using System.ComponentModel;
using Cytato.Data;
using DevExpress.Xpo.DB;
using System.Threading;
using DevExpress.XtraSplashScreen;
using System.Collections.Generic;
using DevExpress.XtraBars.Helpers;
using Cytato.Data.Ava.Settings;
using System.Linq;

namespace AVA
{
    /// <summary>
    /// Hoofmenu van het programma
    /// </summary>
    public partial class Main : RibbonForm
    {
        /// <summary>
        /// Holds the application menu, image collection and timer created in InitializeComponent;
        /// Dispose releases them together.
        /// </summary>
        private Container components = null;

        public Main()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls already exist; the skin name comes
            // from the settings that ribbonGalleryBarItem3_GalleryItemClick saves.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(Cytato.Data.Ava.Settings.Application.Instance.Settings.Skin);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void SetFormTitle(string databaseName)
        {
            System.Reflection.AssemblyName assemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName();
            // The product part is "AVA Syndic" only for the AVA_Syndic configuration and "AVA"
            // otherwise, followed by the assembly version and "(Database: name)".
            this.Text = string.Format("{0} {1} (Database: {2})", Global.Data.Configuratie == Configuratie.AVA_Syndic ? "AVA Syndic" : "AVA", assemblyName.Version, databaseName);
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem barbtnImport;
        private DevExpress.XtraBars.BarButtonItem barbtnKopie;
        private DevExpress.XtraBars.BarButtonItem barbtnExport;
        private DevExpress.XtraBars.BarButtonItem barbtnInstellingen;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.Timer timer1;
        private Ava.Controls.UAlgVergadering uAlgVergadering1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private BarStaticItem barUser;
        private ApplicationMenu ApplicationMenu1;
        private BarButtonItem barbtnInfo;
        private BarButtonItem barbtnVersie;
        private BarButtonItem barbtnHelp;
        private RibbonGalleryBarItem ribbonGalleryBarItem3;
        private RibbonGalleryBarItem ribbonGalleryBarItem1;
        private RibbonGalleryBarItem ribbonGalleryBarItem2;
        private BarButtonItem barbtnClose;

        /// <summary>
        /// Initialiseren van de formulier
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ApplicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.barbtnInfo = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnVersie = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnClose = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnImport = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnKopie = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnExport = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnInstellingen = new DevExpress.XtraBars.BarButtonItem();
            this.barUser = new DevExpress.XtraBars.BarStaticItem();
            this.ribbonGalleryBarItem3 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.bartxtTime = new DevExpress.XtraBars.BarStaticItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.uAlgVergadering1 = new Ava.Controls.UAlgVergadering();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.ribbonGalleryBarItem1 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.ribbonGalleryBarItem2 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApplicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.ApplicationMenu1;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barbtnImport,
            this.barbtnKopie,
            this.barbtnExport,
            this.barbtnInstellingen,
            this.barUser,
            this.barbtnInfo,
            this.barbtnVersie,
            this.barbtnHelp,
            this.ribbonGalleryBarItem3,
            this.barbtnClose,
            this.bartxtTime});
            this.ribbon.LargeImages = this.imageCollection1;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 15;
            this.ribbon.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbon.Size = new System.Drawing.Size(1167, 146);
            // 
            // ApplicationMenu1
            // 
            this.ApplicationMenu1.ItemLinks.Add(this.barbtnInfo);
            this.ApplicationMenu1.ItemLinks.Add(this.barbtnVersie);
            this.ApplicationMenu1.ItemLinks.Add(this.barbtnHelp);
            this.ApplicationMenu1.ItemLinks.Add(this.barbtnClose);
            this.ApplicationMenu1.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.ApplicationMenu1.Name = "ApplicationMenu1";
            this.ApplicationMenu1.Ribbon = this.ribbon;
            // 
            // barbtnInfo
            // 
            this.barbtnInfo.Caption = "Info";
            this.barbtnInfo.Id = 9;
            this.barbtnInfo.Name = "barbtnInfo";
            // 
            // barbtnVersie
            // 
            this.barbtnVersie.Caption = "Versie";
            this.barbtnVersie.Id = 10;
            this.barbtnVersie.Name = "barbtnVersie";
            this.barbtnVersie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnVersie_ItemClick);
            // 
            // barbtnHelp
            // 
            this.barbtnHelp.Caption = "Help";
            this.barbtnHelp.Id = 11;
            this.barbtnHelp.Name = "barbtnHelp";
            // 
            // barbtnClose
            // 
            this.barbtnClose.Caption = "Afsluiten";
            this.barbtnClose.Id = 13;
            this.barbtnClose.Name = "barbtnClose";
            this.barbtnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnClose_ItemClick);
            // 
            // barbtnImport
            // 
            this.barbtnImport.Caption = "Import";
            this.barbtnImport.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barbtnImport.Id = 4;
            this.barbtnImport.LargeImageIndex = 3;
            this.barbtnImport.Name = "barbtnImport";
            this.barbtnImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnImport_ItemClick);
            // 
            // barbtnKopie
            // 
            this.barbtnKopie.Caption = "Kopie";
            this.barbtnKopie.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barbtnKopie.Enabled = false;
            this.barbtnKopie.Id = 5;
            this.barbtnKopie.LargeImageIndex = 1;
            this.barbtnKopie.Name = "barbtnKopie";
            // 
            // barbtnExport
            // 
            this.barbtnExport.Caption = "Export";
            this.barbtnExport.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barbtnExport.Id = 6;
            this.barbtnExport.LargeImageIndex = 2;
            this.barbtnExport.Name = "barbtnExport";
            this.barbtnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnExport_ItemClick);
            // 
            // barbtnInstellingen
            // 
            this.barbtnInstellingen.Caption = "Instellingen";
            this.barbtnInstellingen.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barbtnInstellingen.Id = 7;
            this.barbtnInstellingen.LargeImageIndex = 0;
            this.barbtnInstellingen.Name = "barbtnInstellingen";
            // 
            // barUser
            // 
            this.barUser.Id = 8;
            this.barUser.Name = "barUser";
            this.barUser.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // ribbonGalleryBarItem3
            // 
            this.ribbonGalleryBarItem3.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.ribbonGalleryBarItem3.Id = 12;
            this.ribbonGalleryBarItem3.Name = "ribbonGalleryBarItem3";
            this.ribbonGalleryBarItem3.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.ribbonGalleryBarItem3_GalleryItemClick);
            // 
            // bartxtTime
            // 
            this.bartxtTime.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bartxtTime.Caption = "...";
            this.bartxtTime.Id = 14;
            this.bartxtTime.Name = "bartxtTime";
            this.bartxtTime.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "control_panel.png");
            this.imageCollection1.Images.SetKeyName(1, "copy.png");
            this.imageCollection1.Images.SetKeyName(2, "export2.png");
            this.imageCollection1.Images.SetKeyName(3, "import1.png");
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Image = ((System.Drawing.Image)(resources.GetObject("ribbonPage1.Image")));
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Vergaderingen";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barbtnImport);
            this.ribbonPageGroup1.ItemLinks.Add(this.barbtnExport);
            this.ribbonPageGroup1.ItemLinks.Add(this.ribbonGalleryBarItem3);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            // 
            // uAlgVergadering1
            // 
            this.uAlgVergadering1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uAlgVergadering1.Location = new System.Drawing.Point(0, 146);
            this.uAlgVergadering1.Name = "uAlgVergadering1";
            this.uAlgVergadering1.Size = new System.Drawing.Size(1167, 502);
            this.uAlgVergadering1.TabIndex = 2;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // ribbonGalleryBarItem1
            // 
            this.ribbonGalleryBarItem1.Caption = "ribbonGalleryBarItem1";
            this.ribbonGalleryBarItem1.Id = 175;
            this.ribbonGalleryBarItem1.Name = "ribbonGalleryBarItem1";
            // 
            // ribbonGalleryBarItem2
            // 
            this.ribbonGalleryBarItem2.Caption = "ribbonGalleryBarItem1";
            this.ribbonGalleryBarItem2.Id = 175;
            this.ribbonGalleryBarItem2.Name = "ribbonGalleryBarItem2";
            // 
            // Main
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1167, 648);
            this.Controls.Add(this.uAlgVergadering1);
            this.Controls.Add(this.ribbon);
            this.Name = "Main";
            this.Ribbon = this.ribbon;
            this.Text = "Main";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Main_Load);
            this.Shown += new System.EventHandler(this.Main_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApplicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Code voor het laden van de formulier
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Main_Load(object sender, System.EventArgs e)
        {
            // Fills the gallery with skins; clicking one is handled in
            // ribbonGalleryBarItem3_GalleryItemClick, which stores the item's Tag as the skin
            // name.
            SkinHelper.InitSkinGallery(ribbonGalleryBarItem3);

            this.Icon = Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);

            // Main handle wordt gebruikt bij het tonen van windows dialogen. Het juiste parent scherm wordt dan aangeduid
            Cytato.Data.Global.Data.MainHandle = this;


            // Show Splash
            try
            {
                // The wait form is parented to this window; the finally block closes it even when
                // SetData or the column loop throws.
                SplashScreenManager.ShowForm(this, typeof(Wellevel.Framework.UI.FWaitForm), true, true, false);

                if (uAlgVergadering1 != null)
                {
                    // The first load passes false, while later refreshes pass the control's
                    // current Filter so the user's selection is kept.
                    uAlgVergadering1.SetData(false);

                    // Routes the control's close button to the same confirmation dialog as the
                    // Afsluiten menu item.
                    uAlgVergadering1.CloseButtonClicked += UAlgVergadering1CloseButtonClicked;

                    foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn1 in uAlgVergadering1.GridView.Columns)
                    {
                        // Cells cannot take focus, but the focused row still determines which
                        // meeting barbtnExport_ItemClick exports.
                        gridColumn1.OptionsColumn.AllowFocus = false;
                    }

                }
            }
            finally
            {
                // Close the Splash
                SplashScreenManager.CloseForm(false);
            }
        }

        private void UAlgVergadering1CloseButtonClicked(object sender, EventArgs e)
        {
            if (Wellevel.Framework.UI.MessageBox.ShowYesNo("Cytato AVA afsluiten?",
                                                           MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Close();
            }
        }

        private void barbtnImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            openFileDialog1.Filter = @"XML|*.xml";
            // Clearing the name stops the designer default "openFileDialog1" or a previous choice
            // from being prefilled.
            openFileDialog1.FileName = "";
            DialogResult result = openFileDialog1.ShowDialog();

            if (result == DialogResult.OK)
            {
                var fileName = openFileDialog1.FileName;

                // The import works in its own unit of work, which is disposed afterwards, so the
                // grid sees the new meeting only after SetData reloads it.
                using (var unitOfWork = new UnitOfWork())
                {

                    var helper = new Cytato.Data.Ava.Modules.AVA.Data.XmlHelper();
                    if (helper.ImportFromXml(fileName, unitOfWork))
                    {
                        Wellevel.Framework.UI.MessageBox.ShowOK("Importeren vergadering geslaagd.", MessageBoxIcon.Asterisk);
                        uAlgVergadering1?.SetData(uAlgVergadering1.Filter);
                    }
                    else
                    {
                        Wellevel.Framework.UI.MessageBox.ShowOK("Importeren vergadering is niet geslaagd.", MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        private void barbtnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Stays 0 when the row type has no ID property; the query then looks for a meeting
            // with ID 0.
            int vergadering_id = 0;

            // If the control is null or no row object is returned, rowObject is null and the
            // method does nothing.
            var rowObject = uAlgVergadering1?.GridView.GetRow(uAlgVergadering1.GridView.FocusedRowHandle);

            if (rowObject != null)
            {
                // Read by reflection because the row type is not fixed here; the cast to int
                // throws if ID has another type.
                var propInfoId = rowObject.GetType().GetProperty("ID");
                if (propInfoId != null)
                {
                    vergadering_id = (int)propInfoId.GetValue(rowObject, null);
                }

                // Uses the grid control's unit of work, so the export date set below is committed
                // through the same session the grid uses.
                var qeury = new XPQuery<Cytato.Data.Ava.Modules.AVA.Data.AlgemeneVergadering>(uAlgVergadering1.GetUnitOfWork);

                var vergadering = qeury.FirstOrDefault(record => record.ID == vergadering_id);

                if (vergadering != null)
                {
                    // DateTime.MinValue means the meeting was never exported; any other value asks
                    // for confirmation, and No cancels the export.
                    if (vergadering.DatumGeëxporteerd != DateTime.MinValue)
                    {
                        if (
                            Wellevel.Framework.UI.MessageBox.ShowYesNo(
                                "Vergadering werd reeds geëxporteerd!\n\nWenst u de vergadering nogmaals te exporteren?\n(Datum export vergadering zal overschreven worden met datum vandaag.)",
                                MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                    }

                    if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                    {
                        var path = folderBrowserDialog1.SelectedPath;
                        var date = vergadering.Datum.ToString("yyyy-MM-dd");
                        // Minutes are padded to two digits and hours are not, so 9:05 becomes
                        // "9u05".
                        var time = string.Format("{0}u{1:00}", vergadering.Tijdstip.Hour, vergadering.Tijdstip.Minute);

                        // The date is reduced to yyyyMMdd, which gives a name of the form
                        // _AVA_{Gebouw}_{yyyyMMdd}_{time}_vergadering({Vergadering_SID}).xml in
                        // the chosen folder.
                        var fileName = System.IO.Path.Combine(path, string.Format("_AVA_{0}_{1}_{2}_vergadering({3}).xml", vergadering.Gebouw, date.Replace("-","").Replace("/",""), time, vergadering.Vergadering_SID));

                        // Refreshes the object from the database so the export writes the stored
                        // values.
                        vergadering.Reload();

                        var helper = new Cytato.Data.Ava.Modules.AVA.Data.XmlHelper();
                        // The export date is set and committed only when CreateExport reports
                        // success; on failure the earlier date is left as it was.
                        if (helper.CreateExport(vergadering, fileName))
                        {
                            // Zet export datum
                            vergadering.DatumGeëxporteerd = DateTime.Now;
                            uAlgVergadering1.GetUnitOfWork.CommitChanges();

                            Wellevel.Framework.UI.MessageBox.ShowOK("Exporteren vergadering geslaagd.",
                                MessageBoxIcon.Asterisk);

                            // Reloads the grid with the current filter so the new export date
                            // appears.
                            uAlgVergadering1.SetData(uAlgVergadering1.Filter);
                        }
                        else
                        {
                            Wellevel.Framework.UI.MessageBox.ShowOK("Exporteren vergadering is niet geslaagd.",
                                MessageBoxIcon.Asterisk);
                        }
                    }                    
                }
            }
        }

        private void Main_Shown(object sender, EventArgs e)
        {
            // Done on Shown rather than in the constructor; the database name comes from the
            // shared database manager.
            SetFormTitle(Wellevel.DatabaseManager.Singleton.Instance.DatabaseManager.DatabaseName);
        }

        #endregion

        private void ribbonGalleryBarItem3_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // The Tag is converted with ToString, so an item without a Tag throws here;
            // SaveSettings persists the value for the constructor on the next start.
            Cytato.Data.Ava.Settings.Application.Instance.Settings.Skin = (e.Item.Tag).ToString();
            Cytato.Data.Ava.Settings.Application.Instance.SaveSettings();
        }

        private void barbtnVersie_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The using block disposes the about box once its modal dialog closes.
            using (AVA.Modules.SYS.FAboutBox formAbout = new AVA.Modules.SYS.FAboutBox())
            {
                formAbout.ShowDialog();
            }
        }

        private void barbtnClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Wellevel.Framework.UI.MessageBox.ShowYesNo("Cytato AVA afsluiten?",
                                                           MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The window closes only when the user answers Yes; any other answer leaves the
                // program open.
                Close();
            }
        }
        /// <summary>
        /// Right-aligned status item with the caption "..."; it is created and placed on the ribbon
        /// in InitializeComponent.
        /// </summary>
        private BarStaticItem bartxtTime;
    }
}
