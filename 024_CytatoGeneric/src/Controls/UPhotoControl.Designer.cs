namespace Cytato.Generic.Controls
{
  partial class UPhotoControl
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UPhotoControl));
      this.photoGridControl = new DevExpress.XtraGrid.GridControl();
      this.photoGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.imageSlider = new DevExpress.XtraEditors.Controls.ImageSlider();
      this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
      this.btnDeleteAll = new DevExpress.XtraEditors.SimpleButton();
      this.cbPubliceerOpBestek = new DevExpress.XtraEditors.CheckEdit();
      this.cbPubliceerOpOpdracht = new DevExpress.XtraEditors.CheckEdit();
      this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.photoGridControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.photoGridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageSlider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
      this.pnlButtons.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cbPubliceerOpBestek.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbPubliceerOpOpdracht.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // photoGridControl
      // 
      this.photoGridControl.AllowDrop = true;
      resources.ApplyResources(this.photoGridControl, "photoGridControl");
      this.photoGridControl.MainView = this.photoGridView;
      this.photoGridControl.Name = "photoGridControl";
      this.photoGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.photoGridView});
      // 
      // photoGridView
      // 
      this.photoGridView.GridControl = this.photoGridControl;
      this.photoGridView.Name = "photoGridView";
      this.photoGridView.OptionsCustomization.AllowColumnMoving = false;
      this.photoGridView.OptionsCustomization.AllowColumnResizing = false;
      this.photoGridView.OptionsCustomization.AllowFilter = false;
      this.photoGridView.OptionsCustomization.AllowGroup = false;
      this.photoGridView.OptionsCustomization.AllowQuickHideColumns = false;
      this.photoGridView.OptionsCustomization.AllowSort = false;
      this.photoGridView.OptionsFilter.AllowColumnMRUFilterList = false;
      this.photoGridView.OptionsFilter.AllowFilterEditor = false;
      this.photoGridView.OptionsFilter.AllowFilterIncrementalSearch = false;
      this.photoGridView.OptionsFilter.AllowMRUFilterList = false;
      this.photoGridView.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
      this.photoGridView.OptionsFind.AllowFindPanel = false;
      this.photoGridView.OptionsView.AllowHtmlDrawGroups = false;
      this.photoGridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
      this.photoGridView.OptionsView.ShowColumnHeaders = false;
      this.photoGridView.OptionsView.ShowDetailButtons = false;
      this.photoGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
      this.photoGridView.OptionsView.ShowGroupExpandCollapseButtons = false;
      this.photoGridView.OptionsView.ShowGroupPanel = false;
      this.photoGridView.OptionsView.ShowIndicator = false;
      this.photoGridView.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
      // 
      // imageSlider
      // 
      this.imageSlider.AllowDrop = true;
      this.imageSlider.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("imageSlider.Appearance.BackColor")));
      this.imageSlider.Appearance.Options.UseBackColor = true;
      this.imageSlider.Cursor = System.Windows.Forms.Cursors.Default;
      resources.ApplyResources(this.imageSlider, "imageSlider");
      this.imageSlider.Name = "imageSlider";
      this.imageSlider.CurrentImageIndexChanged += new DevExpress.XtraEditors.Controls.ImageSliderCurrentImageIndexChangedEventHandler(this.imageSlider_CurrentImageIndexChanged);
      this.imageSlider.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.imageSlider_KeyPress);
      // 
      // pnlButtons
      // 
      this.pnlButtons.Controls.Add(this.btnDeleteAll);
      this.pnlButtons.Controls.Add(this.cbPubliceerOpBestek);
      this.pnlButtons.Controls.Add(this.cbPubliceerOpOpdracht);
      this.pnlButtons.Controls.Add(this.btnDelete);
      resources.ApplyResources(this.pnlButtons, "pnlButtons");
      this.pnlButtons.Name = "pnlButtons";
      // 
      // btnDeleteAll
      // 
      resources.ApplyResources(this.btnDeleteAll, "btnDeleteAll");
      this.btnDeleteAll.Name = "btnDeleteAll";
      this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
      // 
      // cbPubliceerOpBestek
      // 
      resources.ApplyResources(this.cbPubliceerOpBestek, "cbPubliceerOpBestek");
      this.cbPubliceerOpBestek.Name = "cbPubliceerOpBestek";
      this.cbPubliceerOpBestek.Properties.Caption = resources.GetString("cbPubliceerOpBestek.Properties.Caption");
      this.cbPubliceerOpBestek.CheckedChanged += new System.EventHandler(this.cbPubliceerOpBestek_CheckedChanged);
      // 
      // cbPubliceerOpOpdracht
      // 
      resources.ApplyResources(this.cbPubliceerOpOpdracht, "cbPubliceerOpOpdracht");
      this.cbPubliceerOpOpdracht.Name = "cbPubliceerOpOpdracht";
      this.cbPubliceerOpOpdracht.Properties.Caption = resources.GetString("cbPubliceerOpOpdracht.Properties.Caption");
      this.cbPubliceerOpOpdracht.CheckedChanged += new System.EventHandler(this.cbPubliceerOpOpdracht_CheckedChanged);
      // 
      // btnDelete
      // 
      resources.ApplyResources(this.btnDelete, "btnDelete");
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
      // 
      // UPhotoControl
      // 
      this.AllowDrop = true;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.imageSlider);
      this.Controls.Add(this.pnlButtons);
      this.Controls.Add(this.photoGridControl);
      this.Name = "UPhotoControl";
      this.DragDrop += new System.Windows.Forms.DragEventHandler(this.UPhotoControl_DragDrop);
      ((System.ComponentModel.ISupportInitialize)(this.photoGridControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.photoGridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageSlider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
      this.pnlButtons.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.cbPubliceerOpBestek.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbPubliceerOpOpdracht.Properties)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraGrid.GridControl photoGridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView photoGridView;
    private DevExpress.XtraEditors.Controls.ImageSlider imageSlider;
    private DevExpress.XtraEditors.PanelControl pnlButtons;
    private DevExpress.XtraEditors.CheckEdit cbPubliceerOpOpdracht;
    private DevExpress.XtraEditors.SimpleButton btnDelete;
    private DevExpress.XtraEditors.CheckEdit cbPubliceerOpBestek;
    private DevExpress.XtraEditors.SimpleButton btnDeleteAll;
  }
}
