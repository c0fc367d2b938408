using System;
using Cytato.Generic.Controls;
using Cytato.Generic.Vertalingen.Literals;

namespace Cytato.Generic.Forms
{
    partial class FGenericEditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (_xtraTabControl != null)
            {
                _xtraTabControl.SelectedPageChanged -= tabcontrol_SelectedPageChanged;
            }
            if (DataContext != null)
            {
                DataContext.DataContextCommitted -= DataContext_DataContextCommitted;
                DataContext.ValidationError -= DataContextValidatingError;
                DataContext.SqlExecutionErrorException -= DataContext_SqlExecutionErrorException;
                DataContext.TransactionStateChanged -= DataContext_TransactionStateChanged;
            }
            btnPrint.Click -= btnPrint_Click;
            btnSave.Click -= btnSave_Click;
            btnDelete.Click -= btnDelete_Click;
            btnSaveExit.Click -= btnSaveExit_Click;
            btnCancel.Click -= btnCancel_Click;

            barSaveExit.ItemClick -= barSaveExit_ItemClick;
            barSave.ItemClick -= barSave_ItemClick;
            barCancel.ItemClick -= barCancel_ItemClick;
            barDelete.ItemClick -= barDelete_ItemClick;
            barPrint.ItemClick -= barPrint_ItemClick;

            NavBarControl.CustomDrawLink -= navBarControl1_CustomDrawLink;
            NavBarControl.MouseDown -= (navBarControl1_MouseDown);
            nbPrint.LinkClicked -= nbPrint_LinkClicked;

            btnAddToAccessManager.ItemClick -= btnAddToAccessManager_ItemClick;
            alertControl1.AlertClick -= AlertClick;
            alertControl1.ButtonClick -= alertControl1_ButtonClick;

            FormClosing -= FGenericEditForm_FormClosing;
            Load -= FGenericEditForm_Load;
            Shown -= FGenericEditForm_Shown;
            KeyDown -= FGenericEditForm_KeyDown;
            KeyUp -= FGenericEditForm_KeyUp;
            ExtraButton.Click -= btnRandom_Click;
            gvBasisInformatie.Dispose();
            gcBasisInformatie.Dispose();

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FGenericEditForm));
            DevExpress.XtraBars.Alerter.AlertButton alertButton1 = new DevExpress.XtraBars.Alerter.AlertButton();
            this.ButtonPanel = new DevExpress.XtraEditors.PanelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.imgBasic = new DevExpress.Utils.ImageCollection(this.components);
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.ExtraButton = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.Knoppenbalk = new DevExpress.XtraBars.Bar();
            this.barSaveExit = new DevExpress.XtraBars.BarButtonItem();
            this.barSave = new DevExpress.XtraBars.BarButtonItem();
            this.barCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barPrint = new DevExpress.XtraBars.BarButtonItem();
            this.Feedback = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.NavBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.Acties = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbPrint = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.gcBasisInformatie = new DevExpress.XtraGrid.GridControl();
            this.gvBasisInformatie = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.nbgBasisInfo = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbgStatus = new DevExpress.XtraNavBar.NavBarGroup();
            this.Eigenschappen = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbgDivers = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.statusBar = new DevExpress.XtraBars.BarStaticItem();
            this.barCaption = new DevExpress.XtraBars.BarStaticItem();
            this.btnAddToAccessManager = new DevExpress.XtraBars.BarButtonItem();
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.imgAlertImages = new DevExpress.Utils.ImageCollection(this.components);
            this.popAccessControle = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonPanel)).BeginInit();
            this.ButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgBasic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NavBarControl)).BeginInit();
            this.NavBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBasisInformatie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBasisInformatie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAlertImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popAccessControle)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ButtonPanel.Controls.Add(this.btnPrint);
            this.ButtonPanel.Controls.Add(this.btnSave);
            this.ButtonPanel.Controls.Add(this.ExtraButton);
            this.ButtonPanel.Controls.Add(this.btnDelete);
            this.ButtonPanel.Controls.Add(this.btnSaveExit);
            this.ButtonPanel.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.ButtonPanel, "ButtonPanel");
            this.ButtonPanel.Name = "ButtonPanel";
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.ImageOptions.ImageIndex = ((int)(resources.GetObject("btnPrint.ImageOptions.ImageIndex")));
            this.btnPrint.ImageOptions.ImageList = this.imgBasic;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // imgBasic
            // 
            this.imgBasic.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgBasic.ImageStream")));
            this.imgBasic.Images.SetKeyName(0, "data_out.png");
            this.imgBasic.Images.SetKeyName(1, "data_disk.png");
            this.imgBasic.Images.SetKeyName(2, "data_delete.png");
            this.imgBasic.Images.SetKeyName(3, "data_error.png");
            this.imgBasic.Images.SetKeyName(4, "printer2.png");
            this.imgBasic.Images.SetKeyName(5, "star_grey.png");
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.ImageOptions.ImageIndex = ((int)(resources.GetObject("btnSave.ImageOptions.ImageIndex")));
            this.btnSave.ImageOptions.ImageList = this.imgBasic;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ExtraButton
            // 
            resources.ApplyResources(this.ExtraButton, "ExtraButton");
            this.ExtraButton.Name = "ExtraButton";
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.ImageOptions.ImageIndex = ((int)(resources.GetObject("btnDelete.ImageOptions.ImageIndex")));
            this.btnDelete.ImageOptions.ImageList = this.imgBasic;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSaveExit
            // 
            resources.ApplyResources(this.btnSaveExit, "btnSaveExit");
            this.btnSaveExit.ImageOptions.ImageIndex = ((int)(resources.GetObject("btnSaveExit.ImageOptions.ImageIndex")));
            this.btnSaveExit.ImageOptions.ImageList = this.imgBasic;
            this.btnSaveExit.Name = "btnSaveExit";
            this.btnSaveExit.Click += new System.EventHandler(this.btnSaveExit_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageOptions.ImageIndex = ((int)(resources.GetObject("btnCancel.ImageOptions.ImageIndex")));
            this.btnCancel.ImageOptions.ImageList = this.imgBasic;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.Knoppenbalk});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.HideBarsWhenMerging = false;
            this.barManager1.Images = this.imgBasic;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSave,
            this.barCancel,
            this.barDelete,
            this.barPrint,
            this.statusBar,
            this.barSaveExit,
            this.barCaption,
            this.Feedback,
            this.btnAddToAccessManager});
            this.barManager1.MaxItemId = 9;
            // 
            // Knoppenbalk
            // 
            this.Knoppenbalk.BarName = "Tools";
            this.Knoppenbalk.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Floating | DevExpress.XtraBars.BarCanDockStyle.Left | DevExpress.XtraBars.BarCanDockStyle.Top | DevExpress.XtraBars.BarCanDockStyle.Right | DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.Knoppenbalk.DockCol = 0;
            this.Knoppenbalk.DockRow = 0;
            this.Knoppenbalk.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.Knoppenbalk.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSaveExit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSave, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barCancel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.Feedback)});
            this.Knoppenbalk.OptionsBar.AllowQuickCustomization = false;
            this.Knoppenbalk.OptionsBar.DisableClose = true;
            this.Knoppenbalk.OptionsBar.DisableCustomization = true;
            this.Knoppenbalk.OptionsBar.RotateWhenVertical = false;
            this.Knoppenbalk.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.Knoppenbalk, "Knoppenbalk");
            // 
            // barSaveExit
            // 
            resources.ApplyResources(this.barSaveExit, "barSaveExit");
            this.barSaveExit.Id = 5;
            this.barSaveExit.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSaveExit.ImageOptions.ImageIndex")));
            this.barSaveExit.Name = "barSaveExit";
            this.barSaveExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSaveExit_ItemClick);
            // 
            // barSave
            // 
            resources.ApplyResources(this.barSave, "barSave");
            this.barSave.Id = 0;
            this.barSave.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSave.ImageOptions.ImageIndex")));
            this.barSave.Name = "barSave";
            this.barSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSave_ItemClick);
            // 
            // barCancel
            // 
            resources.ApplyResources(this.barCancel, "barCancel");
            this.barCancel.Id = 1;
            this.barCancel.ImageOptions.ImageIndex = ((int)(resources.GetObject("barCancel.ImageOptions.ImageIndex")));
            this.barCancel.Name = "barCancel";
            this.barCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCancel_ItemClick);
            // 
            // barDelete
            // 
            resources.ApplyResources(this.barDelete, "barDelete");
            this.barDelete.Id = 2;
            this.barDelete.ImageOptions.ImageIndex = ((int)(resources.GetObject("barDelete.ImageOptions.ImageIndex")));
            this.barDelete.Name = "barDelete";
            this.barDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDelete_ItemClick);
            // 
            // barPrint
            // 
            this.barPrint.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            resources.ApplyResources(this.barPrint, "barPrint");
            this.barPrint.Id = 3;
            this.barPrint.ImageOptions.ImageIndex = ((int)(resources.GetObject("barPrint.ImageOptions.ImageIndex")));
            this.barPrint.Name = "barPrint";
            this.barPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrint_ItemClick);
            // 
            // Feedback
            // 
            this.Feedback.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.Feedback.Id = 7;
            this.Feedback.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("Feedback.ItemAppearance.Normal.Font")));
            this.Feedback.ItemAppearance.Normal.ForeColor = ((System.Drawing.Color)(resources.GetObject("Feedback.ItemAppearance.Normal.ForeColor")));
            this.Feedback.ItemAppearance.Normal.Options.UseFont = true;
            this.Feedback.ItemAppearance.Normal.Options.UseForeColor = true;
            this.Feedback.Name = "Feedback";
            this.Feedback.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // dockManager1
            // 
            this.dockManager1.DockingOptions.FloatOnDblClick = false;
            this.dockManager1.DockingOptions.ShowAutoHideButton = false;
            this.dockManager1.DockingOptions.ShowCloseButton = false;
            this.dockManager1.DockingOptions.ShowMaximizeButton = false;
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dockPanel1.Appearance.BackColor")));
            this.dockPanel1.Appearance.Options.UseBackColor = true;
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("ba7032f1-5db4-40fb-83bd-9faadd885a74");
            resources.ApplyResources(this.dockPanel1, "dockPanel1");
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockAsTabbedDocument = false;
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockTop = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowAutoHideButton = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(226, 200);
            this.dockPanel1.SavedSizeFactor = 0D;
            this.dockPanel1.TabStop = false;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.NavBarControl);
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // NavBarControl
            // 
            this.NavBarControl.ActiveGroup = this.Acties;
            this.NavBarControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.NavBarControl.ContentButtonHint = null;
            this.NavBarControl.Controls.Add(this.navBarGroupControlContainer1);
            resources.ApplyResources(this.NavBarControl, "NavBarControl");
            this.NavBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbgBasisInfo,
            this.nbgStatus,
            this.Eigenschappen,
            this.nbgDivers,
            this.Acties});
            this.NavBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem1,
            this.nbPrint});
            this.NavBarControl.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInGroupAndAllowAutoSelect;
            this.NavBarControl.Name = "NavBarControl";
            this.NavBarControl.OptionsNavPane.ExpandedWidth = (int)(resources.GetObject("resource.ExpandedWidth"));
            this.NavBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.SkinBased;
            this.NavBarControl.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.SmartMinSize;
            this.NavBarControl.SmallImages = this.imgBasic;
            this.NavBarControl.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
            this.NavBarControl.CustomDrawLink += new DevExpress.XtraNavBar.ViewInfo.CustomDrawNavBarElementEventHandler(this.navBarControl1_CustomDrawLink);
            this.NavBarControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.navBarControl1_MouseDown);
            // 
            // Acties
            // 
            resources.ApplyResources(this.Acties, "Acties");
            this.Acties.Expanded = true;
            this.Acties.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbPrint)});
            this.Acties.Name = "Acties";
            this.Acties.SelectedLinkIndex = 0;
            // 
            // nbPrint
            // 
            resources.ApplyResources(this.nbPrint, "nbPrint");
            this.nbPrint.ImageOptions.SmallImage = global::Cytato.Generic.Properties.Resources.printer2;
            this.nbPrint.Name = "nbPrint";
            this.nbPrint.Visible = false;
            this.nbPrint.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbPrint_LinkClicked);
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this.gcBasisInformatie);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            resources.ApplyResources(this.navBarGroupControlContainer1, "navBarGroupControlContainer1");
            // 
            // gcBasisInformatie
            // 
            resources.ApplyResources(this.gcBasisInformatie, "gcBasisInformatie");
            this.gcBasisInformatie.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.gcBasisInformatie.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcBasisInformatie.LookAndFeel.UseWindowsXPTheme = true;
            this.gcBasisInformatie.MainView = this.gvBasisInformatie;
            this.gcBasisInformatie.MenuManager = this.barManager1;
            this.gcBasisInformatie.Name = "gcBasisInformatie";
            this.gcBasisInformatie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBasisInformatie});
            // 
            // gvBasisInformatie
            // 
            this.gvBasisInformatie.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gvBasisInformatie.Appearance.Empty.BackColor")));
            this.gvBasisInformatie.Appearance.Empty.Options.UseBackColor = true;
            this.gvBasisInformatie.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("gvBasisInformatie.Appearance.Row.BackColor")));
            this.gvBasisInformatie.Appearance.Row.Options.UseBackColor = true;
            this.gvBasisInformatie.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvBasisInformatie.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gvBasisInformatie.GridControl = this.gcBasisInformatie;
            this.gvBasisInformatie.Name = "gvBasisInformatie";
            this.gvBasisInformatie.OptionsBehavior.Editable = false;
            this.gvBasisInformatie.OptionsBehavior.ReadOnly = true;
            this.gvBasisInformatie.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvBasisInformatie.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvBasisInformatie.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvBasisInformatie.OptionsView.ShowColumnHeaders = false;
            this.gvBasisInformatie.OptionsView.ShowGroupPanel = false;
            this.gvBasisInformatie.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvBasisInformatie.OptionsView.ShowIndicator = false;
            this.gvBasisInformatie.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // nbgBasisInfo
            // 
            resources.ApplyResources(this.nbgBasisInfo, "nbgBasisInfo");
            this.nbgBasisInfo.ControlContainer = this.navBarGroupControlContainer1;
            this.nbgBasisInfo.Expanded = true;
            this.nbgBasisInfo.GroupClientHeight = 117;
            this.nbgBasisInfo.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nbgBasisInfo.Name = "nbgBasisInfo";
            this.nbgBasisInfo.Visible = false;
            // 
            // nbgStatus
            // 
            resources.ApplyResources(this.nbgStatus, "nbgStatus");
            this.nbgStatus.Expanded = true;
            this.nbgStatus.Name = "nbgStatus";
            this.nbgStatus.Visible = false;
            // 
            // Eigenschappen
            // 
            resources.ApplyResources(this.Eigenschappen, "Eigenschappen");
            this.Eigenschappen.Expanded = true;
            this.Eigenschappen.Name = "Eigenschappen";
            // 
            // nbgDivers
            // 
            resources.ApplyResources(this.nbgDivers, "nbgDivers");
            this.nbgDivers.Expanded = true;
            this.nbgDivers.Name = "nbgDivers";
            this.nbgDivers.Visible = false;
            // 
            // navBarItem1
            // 
            resources.ApplyResources(this.navBarItem1, "navBarItem1");
            this.navBarItem1.Name = "navBarItem1";
            // 
            // statusBar
            // 
            this.statusBar.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.statusBar.Id = 4;
            this.statusBar.Name = "statusBar";
            resources.ApplyResources(this.statusBar, "statusBar");
            this.statusBar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.statusBar.Width = 32;
            // 
            // barCaption
            // 
            this.barCaption.Id = 6;
            this.barCaption.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barCaption.ItemAppearance.Normal.Font")));
            this.barCaption.ItemAppearance.Normal.ForeColor = ((System.Drawing.Color)(resources.GetObject("barCaption.ItemAppearance.Normal.ForeColor")));
            this.barCaption.ItemAppearance.Normal.Options.UseFont = true;
            this.barCaption.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barCaption.Name = "barCaption";
            // 
            // btnAddToAccessManager
            // 
            resources.ApplyResources(this.btnAddToAccessManager, "btnAddToAccessManager");
            this.btnAddToAccessManager.Id = 8;
            this.btnAddToAccessManager.Name = "btnAddToAccessManager";
            this.btnAddToAccessManager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddToAccessManager_ItemClick);
            // 
            // alertControl1
            // 
            this.alertControl1.AllowHtmlText = true;
            alertButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            alertButton1.Name = "alertButton1";
            this.alertControl1.Buttons.Add(alertButton1);
            this.alertControl1.AlertClick += new DevExpress.XtraBars.Alerter.AlertClickEventHandler(this.AlertClick);
            this.alertControl1.ButtonClick += new DevExpress.XtraBars.Alerter.AlertButtonClickEventHandler(this.alertControl1_ButtonClick);
            // 
            // imgAlertImages
            // 
            this.imgAlertImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgAlertImages.ImageStream")));
            // 
            // popAccessControle
            // 
            this.popAccessControle.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddToAccessManager)});
            this.popAccessControle.Manager = this.barManager1;
            this.popAccessControle.Name = "popAccessControle";
            // 
            // FGenericEditForm
            // 
            this.AcceptButton = this.btnSaveExit;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.ButtonPanel);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.MinimizeBox = true;
            this.Name = "FGenericEditForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FGenericEditForm_FormClosing);
            this.Load += new System.EventHandler(this.FGenericEditForm_Load);
            this.Shown += new System.EventHandler(this.FGenericEditForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FGenericEditForm_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FGenericEditForm_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonPanel)).EndInit();
            this.ButtonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgBasic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NavBarControl)).EndInit();
            this.NavBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBasisInformatie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBasisInformatie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAlertImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popAccessControle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
        protected Cytato.Data.Modules.AUT.Data.AccessRule AccessRule;
        private readonly Type _type;
        private bool _controlKeyPressed;
        private bool _isChanged;
        private DevExpress.XtraTab.XtraTabControl _xtraTabControl;
        private UDocument _uDocument;
        private DevExpress.XtraEditors.SimpleButton btnSaveExit;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem barSave;
        private DevExpress.XtraBars.BarButtonItem barCancel;
        private DevExpress.XtraBars.BarButtonItem barDelete;
        private DevExpress.XtraBars.BarButtonItem barPrint;
        private DevExpress.XtraBars.BarStaticItem statusBar;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        public DevExpress.XtraNavBar.NavBarGroup Acties;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraBars.BarButtonItem barSaveExit;
        private DevExpress.XtraBars.BarStaticItem barCaption;
        private DevExpress.XtraBars.BarStaticItem Feedback;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private DevExpress.Utils.ImageCollection imgAlertImages;
        private DevExpress.Utils.ImageCollection imgBasic;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraBars.BarButtonItem btnAddToAccessManager;
        private DevExpress.XtraBars.PopupMenu popAccessControle;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarGroup nbgBasisInfo;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        public DevExpress.XtraNavBar.NavBarItem nbPrint;
        public DevExpress.XtraNavBar.NavBarGroup Eigenschappen;
        public DevExpress.XtraGrid.Views.Grid.GridView gvBasisInformatie;
        private DevExpress.XtraGrid.GridControl gcBasisInformatie;
        public DevExpress.XtraNavBar.NavBarGroup nbgDivers;
        public DevExpress.XtraNavBar.NavBarControl NavBarControl;
        public DevExpress.XtraTab.XtraTabControl TabControl;
        public DevExpress.XtraEditors.SimpleButton ExtraButton;
        public DevExpress.XtraBars.Bar Knoppenbalk;
        private DevExpress.XtraEditors.PanelControl ButtonPanel;
        public DevExpress.XtraNavBar.NavBarGroup nbgStatus;
    }
}
