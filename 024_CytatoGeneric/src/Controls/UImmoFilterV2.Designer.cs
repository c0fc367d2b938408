namespace Cytato.Generic.Controls
{
    partial class UImmoFilterV2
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.uBookingCriteria = new Cytato.Generic.Controls.Filters.uBookingCriteria();
            this.cbKantoorlocatie = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblEindsaldo = new DevExpress.XtraEditors.LabelControl();
            this.lblBeginsaldo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbBankrekening = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cbLeverancier = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cbPeriode = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cbVersie = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cbGebouwGroep = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cbEigenaar = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cbGebouw = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.layGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layGebouw = new DevExpress.XtraLayout.LayoutControlItem();
            this.layEigenaar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layGebouwgroep = new DevExpress.XtraLayout.LayoutControlItem();
            this.layVersie = new DevExpress.XtraLayout.LayoutControlItem();
            this.layPeriode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layLeverancier = new DevExpress.XtraLayout.LayoutControlItem();
            this.layBankrekening = new DevExpress.XtraLayout.LayoutControlItem();
            this.layAfgerekend = new DevExpress.XtraLayout.LayoutControlItem();
            this.layBeginsaldo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layEindsaldo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layKantoorlocatie = new DevExpress.XtraLayout.LayoutControlItem();
            this.layBookingCriteria = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbKantoorlocatie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBankrekening.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLeverancier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPeriode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVersie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGebouwGroep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEigenaar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGebouw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layGebouw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layEigenaar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layGebouwgroep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layVersie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layPeriode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layLeverancier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layBankrekening)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layAfgerekend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layBeginsaldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layEindsaldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layKantoorlocatie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layBookingCriteria)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.uBookingCriteria);
            this.layoutControl1.Controls.Add(this.cbKantoorlocatie);
            this.layoutControl1.Controls.Add(this.lblEindsaldo);
            this.layoutControl1.Controls.Add(this.lblBeginsaldo);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.cbBankrekening);
            this.layoutControl1.Controls.Add(this.cbLeverancier);
            this.layoutControl1.Controls.Add(this.cbPeriode);
            this.layoutControl1.Controls.Add(this.cbVersie);
            this.layoutControl1.Controls.Add(this.cbGebouwGroep);
            this.layoutControl1.Controls.Add(this.cbEigenaar);
            this.layoutControl1.Controls.Add(this.cbGebouw);
            this.layoutControl1.Location = new System.Drawing.Point(0, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(612, 298, 250, 349);
            this.layoutControl1.Root = this.layGroup;
            this.layoutControl1.Size = new System.Drawing.Size(1690, 78);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // uBookingCriteria
            // 
            this.uBookingCriteria.Location = new System.Drawing.Point(1244, 7);
            this.uBookingCriteria.Name = "uBookingCriteria";
            this.uBookingCriteria.Size = new System.Drawing.Size(396, 51);
            this.uBookingCriteria.TabIndex = 16;
            this.uBookingCriteria.BookingCriteriaApplyFilter += new Cytato.Generic.Controls.Filters.BookingCriteriaApplyFilterEventHandler(this.uBookingCriteria_BookingCriteriaApplyFilter);
            // 
            // cbKantoorlocatie
            // 
            this.cbKantoorlocatie.EditValue = -1;
            this.cbKantoorlocatie.Location = new System.Drawing.Point(197, 7);
            this.cbKantoorlocatie.Name = "cbKantoorlocatie";
            this.cbKantoorlocatie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cbKantoorlocatie.Properties.DisplayMember = "Benaming";
            this.cbKantoorlocatie.Properties.NullText = "";
            this.cbKantoorlocatie.Properties.ValueMember = "ID";
            this.cbKantoorlocatie.Properties.View = this.searchLookUpEdit1View;
            this.cbKantoorlocatie.Size = new System.Drawing.Size(126, 20);
            this.cbKantoorlocatie.StyleController = this.layoutControl1;
            this.cbKantoorlocatie.TabIndex = 15;
            this.cbKantoorlocatie.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbKantoorlocatie_ButtonClick);
            this.cbKantoorlocatie.EditValueChanged += new System.EventHandler(this.cbKantoorlocatie_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // lblEindsaldo
            // 
            this.lblEindsaldo.Location = new System.Drawing.Point(1756, 19);
            this.lblEindsaldo.Name = "lblEindsaldo";
            this.lblEindsaldo.Size = new System.Drawing.Size(12, 13);
            this.lblEindsaldo.StyleController = this.layoutControl1;
            this.lblEindsaldo.TabIndex = 14;
            this.lblEindsaldo.Text = "ES";
            // 
            // lblBeginsaldo
            // 
            this.lblBeginsaldo.Location = new System.Drawing.Point(1756, 0);
            this.lblBeginsaldo.Name = "lblBeginsaldo";
            this.lblBeginsaldo.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblBeginsaldo.Size = new System.Drawing.Size(12, 15);
            this.lblBeginsaldo.StyleController = this.layoutControl1;
            this.lblBeginsaldo.TabIndex = 13;
            this.lblBeginsaldo.Text = "BS";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(1644, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(108, 13);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "Periode is afgerekend!";
            // 
            // cbBankrekening
            // 
            this.cbBankrekening.EditValue = -1;
            this.cbBankrekening.Location = new System.Drawing.Point(792, 7);
            this.cbBankrekening.Name = "cbBankrekening";
            this.cbBankrekening.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cbBankrekening.Properties.DisplayMember = "DisplayFormat";
            this.cbBankrekening.Properties.NullText = "";
            this.cbBankrekening.Properties.ValueMember = "ID";
            this.cbBankrekening.Size = new System.Drawing.Size(287, 20);
            this.cbBankrekening.StyleController = this.layoutControl1;
            this.cbBankrekening.TabIndex = 11;
            this.cbBankrekening.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbBankrekening_ButtonClick);
            // 
            // cbLeverancier
            // 
            this.cbLeverancier.EditValue = -1;
            this.cbLeverancier.Location = new System.Drawing.Point(398, 7);
            this.cbLeverancier.Name = "cbLeverancier";
            this.cbLeverancier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cbLeverancier.Properties.DisplayMember = "Naam";
            this.cbLeverancier.Properties.NullText = "";
            this.cbLeverancier.Properties.ValueMember = "ID";
            this.cbLeverancier.Size = new System.Drawing.Size(125, 20);
            this.cbLeverancier.StyleController = this.layoutControl1;
            this.cbLeverancier.TabIndex = 10;
            this.cbLeverancier.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbLeverancier_ButtonClick);
            this.cbLeverancier.EditValueChanged += new System.EventHandler(this.cbLeverancier_EditValueChanged);
            // 
            // cbPeriode
            // 
            this.cbPeriode.EditValue = -1;
            this.cbPeriode.Location = new System.Drawing.Point(-164, 7);
            this.cbPeriode.Name = "cbPeriode";
            this.cbPeriode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cbPeriode.Properties.DisplayMember = "Periode";
            this.cbPeriode.Properties.NullText = "";
            this.cbPeriode.Properties.ValueMember = "ID";
            this.cbPeriode.Size = new System.Drawing.Size(65, 20);
            this.cbPeriode.StyleController = this.layoutControl1;
            this.cbPeriode.TabIndex = 9;
            this.cbPeriode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbPeriode_ButtonClick);
            // 
            // cbVersie
            // 
            this.cbVersie.EditValue = -1;
            this.cbVersie.Location = new System.Drawing.Point(1127, 7);
            this.cbVersie.Name = "cbVersie";
            this.cbVersie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cbVersie.Properties.DisplayMember = "Omschrijving";
            this.cbVersie.Properties.NullText = "";
            this.cbVersie.Properties.ValueMember = "ID";
            this.cbVersie.Size = new System.Drawing.Size(113, 20);
            this.cbVersie.StyleController = this.layoutControl1;
            this.cbVersie.TabIndex = 8;
            this.cbVersie.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbVersie_ButtonClick);
            // 
            // cbGebouwGroep
            // 
            this.cbGebouwGroep.EditValue = -1;
            this.cbGebouwGroep.Location = new System.Drawing.Point(-13, 7);
            this.cbGebouwGroep.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cbGebouwGroep.Name = "cbGebouwGroep";
            this.cbGebouwGroep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cbGebouwGroep.Properties.DisplayMember = "Naam";
            this.cbGebouwGroep.Properties.NullText = "";
            this.cbGebouwGroep.Properties.ValueMember = "ID";
            this.cbGebouwGroep.Size = new System.Drawing.Size(125, 20);
            this.cbGebouwGroep.StyleController = this.layoutControl1;
            this.cbGebouwGroep.TabIndex = 7;
            this.cbGebouwGroep.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbGebouwGroep_ButtonClick);
            this.cbGebouwGroep.EditValueChanged += new System.EventHandler(this.cbGebouwGroep_EditValueChanged);
            // 
            // cbEigenaar
            // 
            this.cbEigenaar.EditValue = -1;
            this.cbEigenaar.Location = new System.Drawing.Point(584, 7);
            this.cbEigenaar.Name = "cbEigenaar";
            this.cbEigenaar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cbEigenaar.Properties.DisplayMember = "Naam";
            this.cbEigenaar.Properties.NullText = "";
            this.cbEigenaar.Properties.ValueMember = "ID";
            this.cbEigenaar.Size = new System.Drawing.Size(125, 20);
            this.cbEigenaar.StyleController = this.layoutControl1;
            this.cbEigenaar.TabIndex = 6;
            this.cbEigenaar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbEigenaar_ButtonClick);
            // 
            // cbGebouw
            // 
            this.cbGebouw.EditValue = -1;
            this.cbGebouw.Location = new System.Drawing.Point(-338, 7);
            this.cbGebouw.Name = "cbGebouw";
            this.cbGebouw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cbGebouw.Properties.DisplayMember = "Naam";
            this.cbGebouw.Properties.NullText = "";
            this.cbGebouw.Properties.ValueMember = "ID";
            this.cbGebouw.Size = new System.Drawing.Size(119, 20);
            this.cbGebouw.StyleController = this.layoutControl1;
            this.cbGebouw.TabIndex = 4;
            this.cbGebouw.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbGebouw_ButtonClick);
            this.cbGebouw.EditValueChanged += new System.EventHandler(this.cbGebouw_EditValueChanged);
            // 
            // layGroup
            // 
            this.layGroup.CustomizationFormText = "layoutControlGroup1";
            this.layGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layGroup.GroupBordersVisible = false;
            this.layGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layGebouw,
            this.layEigenaar,
            this.layGebouwgroep,
            this.layVersie,
            this.layPeriode,
            this.layLeverancier,
            this.layBankrekening,
            this.layAfgerekend,
            this.layBeginsaldo,
            this.layEindsaldo,
            this.layKantoorlocatie,
            this.layBookingCriteria});
            this.layGroup.Location = new System.Drawing.Point(-404, 0);
            this.layGroup.Name = "Root";
            this.layGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.layGroup.Size = new System.Drawing.Size(2184, 61);
            this.layGroup.TextVisible = false;
            // 
            // layGebouw
            // 
            this.layGebouw.Control = this.cbGebouw;
            this.layGebouw.CustomizationFormText = "Gebouw";
            this.layGebouw.Location = new System.Drawing.Point(0, 0);
            this.layGebouw.MaxSize = new System.Drawing.Size(302, 24);
            this.layGebouw.MinSize = new System.Drawing.Size(177, 24);
            this.layGebouw.Name = "layGebouw";
            this.layGebouw.OptionsCustomization.AllowDrag = DevExpress.XtraLayout.ItemDragDropMode.UseParentOptions;
            this.layGebouw.OptionsCustomization.AllowDrop = DevExpress.XtraLayout.ItemDragDropMode.UseParentOptions;
            this.layGebouw.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 7, 0);
            this.layGebouw.Size = new System.Drawing.Size(177, 61);
            this.layGebouw.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layGebouw.Text = "Gebouw : ";
            this.layGebouw.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layGebouw.TextSize = new System.Drawing.Size(49, 13);
            this.layGebouw.TextToControlDistance = 5;
            // 
            // layEigenaar
            // 
            this.layEigenaar.Control = this.cbEigenaar;
            this.layEigenaar.CustomizationFormText = "Eigenaar";
            this.layEigenaar.Location = new System.Drawing.Point(919, 0);
            this.layEigenaar.MaxSize = new System.Drawing.Size(311, 24);
            this.layEigenaar.MinSize = new System.Drawing.Size(186, 24);
            this.layEigenaar.Name = "layEigenaar";
            this.layEigenaar.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 7, 0);
            this.layEigenaar.Size = new System.Drawing.Size(186, 61);
            this.layEigenaar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layEigenaar.Text = "Eigenaar : ";
            this.layEigenaar.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layEigenaar.TextSize = new System.Drawing.Size(52, 13);
            this.layEigenaar.TextToControlDistance = 5;
            // 
            // layGebouwgroep
            // 
            this.layGebouwgroep.Control = this.cbGebouwGroep;
            this.layGebouwgroep.CustomizationFormText = "Gebouwgroep";
            this.layGebouwgroep.Location = new System.Drawing.Point(297, 0);
            this.layGebouwgroep.MaxSize = new System.Drawing.Size(336, 24);
            this.layGebouwgroep.MinSize = new System.Drawing.Size(211, 24);
            this.layGebouwgroep.Name = "layGebouwgroep";
            this.layGebouwgroep.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 7, 0);
            this.layGebouwgroep.Size = new System.Drawing.Size(211, 61);
            this.layGebouwgroep.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layGebouwgroep.StartNewLine = true;
            this.layGebouwgroep.Text = "Gebouwgroep : ";
            this.layGebouwgroep.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layGebouwgroep.TextSize = new System.Drawing.Size(77, 13);
            this.layGebouwgroep.TextToControlDistance = 5;
            // 
            // layVersie
            // 
            this.layVersie.Control = this.cbVersie;
            this.layVersie.CustomizationFormText = "Versie";
            this.layVersie.Location = new System.Drawing.Point(1475, 0);
            this.layVersie.MaxSize = new System.Drawing.Size(286, 24);
            this.layVersie.MinSize = new System.Drawing.Size(161, 24);
            this.layVersie.Name = "layVersie";
            this.layVersie.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 7, 0);
            this.layVersie.Size = new System.Drawing.Size(161, 61);
            this.layVersie.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layVersie.Text = "Versie : ";
            this.layVersie.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layVersie.TextSize = new System.Drawing.Size(39, 13);
            this.layVersie.TextToControlDistance = 5;
            // 
            // layPeriode
            // 
            this.layPeriode.Control = this.cbPeriode;
            this.layPeriode.CustomizationFormText = "Periode";
            this.layPeriode.Location = new System.Drawing.Point(177, 0);
            this.layPeriode.MaxSize = new System.Drawing.Size(180, 24);
            this.layPeriode.MinSize = new System.Drawing.Size(120, 24);
            this.layPeriode.Name = "layPeriode";
            this.layPeriode.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 7, 0);
            this.layPeriode.Size = new System.Drawing.Size(120, 61);
            this.layPeriode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layPeriode.Text = "Periode : ";
            this.layPeriode.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layPeriode.TextSize = new System.Drawing.Size(46, 13);
            this.layPeriode.TextToControlDistance = 5;
            // 
            // layLeverancier
            // 
            this.layLeverancier.Control = this.cbLeverancier;
            this.layLeverancier.CustomizationFormText = "Leverancier";
            this.layLeverancier.Location = new System.Drawing.Point(719, 0);
            this.layLeverancier.MaxSize = new System.Drawing.Size(325, 24);
            this.layLeverancier.MinSize = new System.Drawing.Size(200, 24);
            this.layLeverancier.Name = "layLeverancier";
            this.layLeverancier.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 7, 0);
            this.layLeverancier.Size = new System.Drawing.Size(200, 61);
            this.layLeverancier.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layLeverancier.Text = "Leverancier : ";
            this.layLeverancier.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layLeverancier.TextSize = new System.Drawing.Size(66, 13);
            this.layLeverancier.TextToControlDistance = 5;
            // 
            // layBankrekening
            // 
            this.layBankrekening.Control = this.cbBankrekening;
            this.layBankrekening.CustomizationFormText = "Bankrekening";
            this.layBankrekening.Location = new System.Drawing.Point(1105, 0);
            this.layBankrekening.MaxSize = new System.Drawing.Size(433, 24);
            this.layBankrekening.MinSize = new System.Drawing.Size(370, 24);
            this.layBankrekening.Name = "layBankrekening";
            this.layBankrekening.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 7, 0);
            this.layBankrekening.Size = new System.Drawing.Size(370, 61);
            this.layBankrekening.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layBankrekening.Text = "Bankrekening : ";
            this.layBankrekening.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layBankrekening.TextSize = new System.Drawing.Size(74, 13);
            this.layBankrekening.TextToControlDistance = 5;
            // 
            // layAfgerekend
            // 
            this.layAfgerekend.Control = this.labelControl1;
            this.layAfgerekend.CustomizationFormText = "layoutControlItem8";
            this.layAfgerekend.Location = new System.Drawing.Point(2036, 0);
            this.layAfgerekend.Name = "layAfgerekend";
            this.layAfgerekend.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 0);
            this.layAfgerekend.Size = new System.Drawing.Size(112, 61);
            this.layAfgerekend.TextSize = new System.Drawing.Size(0, 0);
            this.layAfgerekend.TextVisible = false;
            this.layAfgerekend.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layBeginsaldo
            // 
            this.layBeginsaldo.Control = this.lblBeginsaldo;
            this.layBeginsaldo.CustomizationFormText = "layoutControlItem9";
            this.layBeginsaldo.Location = new System.Drawing.Point(2148, 0);
            this.layBeginsaldo.Name = "layBeginsaldo";
            this.layBeginsaldo.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 2);
            this.layBeginsaldo.Size = new System.Drawing.Size(16, 17);
            this.layBeginsaldo.TextSize = new System.Drawing.Size(0, 0);
            this.layBeginsaldo.TextVisible = false;
            this.layBeginsaldo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layEindsaldo
            // 
            this.layEindsaldo.Control = this.lblEindsaldo;
            this.layEindsaldo.CustomizationFormText = "layoutControlItem10";
            this.layEindsaldo.Location = new System.Drawing.Point(2148, 17);
            this.layEindsaldo.Name = "layEindsaldo";
            this.layEindsaldo.Size = new System.Drawing.Size(16, 44);
            this.layEindsaldo.TextSize = new System.Drawing.Size(0, 0);
            this.layEindsaldo.TextVisible = false;
            this.layEindsaldo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layKantoorlocatie
            // 
            this.layKantoorlocatie.Control = this.cbKantoorlocatie;
            this.layKantoorlocatie.CustomizationFormText = "Kantoorlocatie";
            this.layKantoorlocatie.Location = new System.Drawing.Point(508, 0);
            this.layKantoorlocatie.MaxSize = new System.Drawing.Size(336, 24);
            this.layKantoorlocatie.MinSize = new System.Drawing.Size(211, 24);
            this.layKantoorlocatie.Name = "layKantoorlocatie";
            this.layKantoorlocatie.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 7, 0);
            this.layKantoorlocatie.Size = new System.Drawing.Size(211, 61);
            this.layKantoorlocatie.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layKantoorlocatie.StartNewLine = true;
            this.layKantoorlocatie.Text = "Kantoorlocatie :";
            this.layKantoorlocatie.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layKantoorlocatie.TextSize = new System.Drawing.Size(76, 13);
            this.layKantoorlocatie.TextToControlDistance = 5;
            // 
            // layBookingCriteria
            // 
            this.layBookingCriteria.Control = this.uBookingCriteria;
            this.layBookingCriteria.CustomizationFormText = "BoekingSearcher";
            this.layBookingCriteria.Location = new System.Drawing.Point(1636, 0);
            this.layBookingCriteria.MaxSize = new System.Drawing.Size(433, 60);
            this.layBookingCriteria.MinSize = new System.Drawing.Size(400, 60);
            this.layBookingCriteria.Name = "layBookingCriteria";
            this.layBookingCriteria.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 7, 2);
            this.layBookingCriteria.Size = new System.Drawing.Size(400, 61);
            this.layBookingCriteria.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layBookingCriteria.TextSize = new System.Drawing.Size(0, 0);
            this.layBookingCriteria.TextVisible = false;
            // 
            // UImmoFilterV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UImmoFilterV2";
            this.Size = new System.Drawing.Size(1700, 105);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbKantoorlocatie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBankrekening.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLeverancier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPeriode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVersie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGebouwGroep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEigenaar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGebouw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layGebouw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layEigenaar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layGebouwgroep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layVersie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layPeriode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layLeverancier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layBankrekening)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layAfgerekend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layBeginsaldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layEindsaldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layKantoorlocatie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layBookingCriteria)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layGroup;
        private DevExpress.XtraLayout.LayoutControlItem layGebouw;
        private DevExpress.XtraEditors.LabelControl lblEindsaldo;
        private DevExpress.XtraEditors.LabelControl lblBeginsaldo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SearchLookUpEdit cbBankrekening;
        private DevExpress.XtraEditors.SearchLookUpEdit cbLeverancier;
        private DevExpress.XtraEditors.SearchLookUpEdit cbPeriode;
        private DevExpress.XtraEditors.SearchLookUpEdit cbVersie;
        private DevExpress.XtraEditors.SearchLookUpEdit cbGebouwGroep;
        private DevExpress.XtraEditors.SearchLookUpEdit cbEigenaar;
        private DevExpress.XtraLayout.LayoutControlItem layEigenaar;
        private DevExpress.XtraLayout.LayoutControlItem layGebouwgroep;
        private DevExpress.XtraLayout.LayoutControlItem layVersie;
        private DevExpress.XtraLayout.LayoutControlItem layLeverancier;
        private DevExpress.XtraLayout.LayoutControlItem layBankrekening;
        private DevExpress.XtraLayout.LayoutControlItem layAfgerekend;
        private DevExpress.XtraLayout.LayoutControlItem layBeginsaldo;
        private DevExpress.XtraLayout.LayoutControlItem layEindsaldo;
        private DevExpress.XtraEditors.SearchLookUpEdit cbGebouw;
        private DevExpress.XtraEditors.SearchLookUpEdit cbKantoorlocatie;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layPeriode;
        private DevExpress.XtraLayout.LayoutControlItem layKantoorlocatie;
        private Cytato.Generic.Controls.Filters.uBookingCriteria uBookingCriteria;
        private DevExpress.XtraLayout.LayoutControlItem layBookingCriteria;
    }
}
