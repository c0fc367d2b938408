namespace Cytato.Generic.Forms
{
    public partial class FUserSetting : FGenericExtraForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FUserSetting));
            this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.propertyGridControl1 = new Cytato.Generic.Forms.CustomPropertyGridControl();
            this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.rpDocKlant = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpDocLev = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpDocProvisie = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpDocAfrekening = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpDocRappel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpDocGegAfrek = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpPrinterAfrGeg = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.rpSTekstGegAfr = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpSTekstGegAfrEmail = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpDocOpdracht = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpDocBestek = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpDocContract = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpDocAfrekeningHuurder = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpDocAfrekeningEigenaar = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpDocTeBetalenVoorschotEigenaar = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpDocTeBetalenVoorschotDerde = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpDocRappelHuurderHuureenheid = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpOpdrachtKantoor = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.rpOpdrachtRappelKantoor = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.rpVoorschotControleOpDatum = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.rpVoorschotControleOpDatumDerde = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.rpOpdrachtBestekKantoor = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.rpOpdrachtBestekRappelKantoor = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.rpOpdrachtRvm = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.rpOpdrachtRappelRvm = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.rpOpdrachtBestekRvm = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.rpOpdrachtBestekRappelRvm = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.rpMedia = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rpBetaalopdrachtTekst = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpOpdrachtOorsprongList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpBtwCommissieHuurder = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpBtwCommissieEigenaar = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpBasisStndGezondheidsindex = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpBasisStndConsumptieindex = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpLeverancier = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpStandaardOmschrijving = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpLeverancierHuurder = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpLeverancierEigenaar = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpStandaardOmschrijvingHuurder = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpStandaardOmschrijvingEigenaar = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpAfrekeningEigenaarControleDatumOp = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.rpAfrekeningHuurderControleDatumOp = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.rpDocVergaderingDagorde = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpDocVergaderingDagordeVisible = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpDocVergaderingVerslag = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpDocVergaderingVerslagVisible = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpDocHuureenheid = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpDocMandaat = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpDocOfferte = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpDocBoeking = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpDocBevestiging = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpDocVerwittiging = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpAnnulatievormOptie = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpAnnulatievormContract = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpBeginDagDeel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpEindDagDeel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpDocAffiche = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rpRekeningstelsel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpDocAfrekeningGebouw = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpDocVerslagGebouw = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpBrieftypeVerkoopsbrief = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.editorRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.splitControlSettings = new Cytato.Generic.Controls.SplitterControl();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.repositoryItemButtonEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.rpSupplierNextYear = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpCostDescriptionNextYear = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocKlant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocLev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocProvisie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocAfrekening)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocRappel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocGegAfrek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpPrinterAfrGeg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpSTekstGegAfr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpSTekstGegAfrEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocOpdracht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocBestek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocContract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocAfrekeningHuurder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocAfrekeningEigenaar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocTeBetalenVoorschotEigenaar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocTeBetalenVoorschotDerde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocRappelHuurderHuureenheid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpOpdrachtKantoor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpOpdrachtRappelKantoor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpVoorschotControleOpDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpVoorschotControleOpDatumDerde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpOpdrachtBestekKantoor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpOpdrachtBestekRappelKantoor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpOpdrachtRvm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpOpdrachtRappelRvm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpOpdrachtBestekRvm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpOpdrachtBestekRappelRvm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpMedia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpBetaalopdrachtTekst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpOpdrachtOorsprongList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpBtwCommissieHuurder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpBtwCommissieEigenaar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpBasisStndGezondheidsindex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpBasisStndConsumptieindex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpLeverancier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpStandaardOmschrijving)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpLeverancierHuurder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpLeverancierEigenaar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpStandaardOmschrijvingHuurder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpStandaardOmschrijvingEigenaar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpAfrekeningEigenaarControleDatumOp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpAfrekeningHuurderControleDatumOp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocVergaderingDagorde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocVergaderingDagordeVisible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocVergaderingVerslag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocVergaderingVerslagVisible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocHuureenheid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocMandaat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocOfferte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocBoeking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocBevestiging)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocVerwittiging)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpAnnulatievormOptie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpAnnulatievormContract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpBeginDagDeel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpEindDagDeel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocAffiche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpRekeningstelsel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocAfrekeningGebouw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocVerslagGebouw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpBrieftypeVerkoopsbrief)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitControlSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpSupplierNextYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpCostDescriptionNextYear)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemColorEdit1
            // 
            resources.ApplyResources(this.repositoryItemColorEdit1, "repositoryItemColorEdit1");
            this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColorEdit1.Buttons"))))});
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            this.repositoryItemColorEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("repositoryItemRadioGroup1.Items"), resources.GetString("repositoryItemRadioGroup1.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("repositoryItemRadioGroup1.Items2"), resources.GetString("repositoryItemRadioGroup1.Items3"))});
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // repositoryItemTimeEdit1
            // 
            resources.ApplyResources(this.repositoryItemTimeEdit1, "repositoryItemTimeEdit1");
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // repositoryItemDateEdit1
            // 
            resources.ApplyResources(this.repositoryItemDateEdit1, "repositoryItemDateEdit1");
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.Buttons"))))});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            resources.ApplyResources(this.treeList1, "treeList1");
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsSelection.InvertSelection = true;
            this.treeList1.OptionsView.ShowColumns = false;
            this.treeList1.OptionsView.ShowHorzLines = false;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.OptionsView.ShowVertLines = false;
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            // 
            // treeListColumn1
            // 
            resources.ApplyResources(this.treeListColumn1, "treeListColumn1");
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.Name = "treeListColumn1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnSave);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageOptions.ImageIndex = ((int)(resources.GetObject("btnCancel.ImageOptions.ImageIndex")));
            this.btnCancel.ImageOptions.ImageList = this.imageCollection1;
            this.btnCancel.Name = "btnCancel";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.ImageOptions.ImageIndex = ((int)(resources.GetObject("btnSave.ImageOptions.ImageIndex")));
            this.btnSave.ImageOptions.ImageList = this.imageCollection1;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // propertyGridControl1
            // 
            this.propertyGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.propertyGridControl1.DefaultEditors.AddRange(new DevExpress.XtraVerticalGrid.Rows.DefaultEditor[] {
            new DevExpress.XtraVerticalGrid.Rows.DefaultEditor(typeof(System.Drawing.Color), this.repositoryItemColorEdit1),
            new DevExpress.XtraVerticalGrid.Rows.DefaultEditor(typeof(bool), this.repositoryItemRadioGroup1),
            new DevExpress.XtraVerticalGrid.Rows.DefaultEditor(typeof(System.DateTime), this.repositoryItemTimeEdit1),
            new DevExpress.XtraVerticalGrid.Rows.DefaultEditor(typeof(System.DateTime), this.repositoryItemDateEdit1)});
            resources.ApplyResources(this.propertyGridControl1, "propertyGridControl1");
            this.propertyGridControl1.FindPanelVisible = true;
            this.propertyGridControl1.Name = "propertyGridControl1";
            this.propertyGridControl1.OptionsBehavior.UseEnterAsTab = true;
            this.propertyGridControl1.OptionsFind.FindNullPrompt = "Zoeken...";
            this.propertyGridControl1.OptionsFind.Visibility = DevExpress.XtraVerticalGrid.FindPanelVisibility.Always;
            this.propertyGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckedComboBoxEdit1,
            this.rpDocKlant,
            this.rpDocLev,
            this.rpDocProvisie,
            this.rpDocAfrekening,
            this.rpDocRappel,
            this.rpDocGegAfrek,
            this.rpPrinterAfrGeg,
            this.rpSTekstGegAfr,
            this.rpSTekstGegAfrEmail,
            this.rpDocOpdracht,
            this.rpDocBestek,
            this.rpDocContract,
            this.rpDocAfrekeningHuurder,
            this.rpDocAfrekeningEigenaar,
            this.rpDocTeBetalenVoorschotEigenaar,
            this.rpDocTeBetalenVoorschotDerde,
            this.rpDocRappelHuurderHuureenheid,
            this.rpOpdrachtKantoor,
            this.rpOpdrachtRappelKantoor,
            this.rpVoorschotControleOpDatum,
            this.rpVoorschotControleOpDatumDerde,
            this.rpOpdrachtBestekKantoor,
            this.rpOpdrachtBestekRappelKantoor,
            this.rpOpdrachtRvm,
            this.rpOpdrachtRappelRvm,
            this.rpOpdrachtBestekRvm,
            this.rpOpdrachtBestekRappelRvm,
            this.rpMedia,
            this.repositoryItemTextEdit1,
            this.rpBetaalopdrachtTekst,
            this.rpOpdrachtOorsprongList,
            this.rpBtwCommissieHuurder,
            this.rpBtwCommissieEigenaar,
            this.rpBasisStndGezondheidsindex,
            this.rpBasisStndConsumptieindex,
            this.rpLeverancier,
            this.rpStandaardOmschrijving,
            this.rpLeverancierHuurder,
            this.rpLeverancierEigenaar,
            this.rpStandaardOmschrijvingHuurder,
            this.rpStandaardOmschrijvingEigenaar,
            this.rpAfrekeningEigenaarControleDatumOp,
            this.rpAfrekeningHuurderControleDatumOp,
            this.rpDocVergaderingDagorde,
            this.rpDocVergaderingDagordeVisible,
            this.rpDocVergaderingVerslag,
            this.rpDocVergaderingVerslagVisible,
            this.rpDocHuureenheid,
            this.rpDocMandaat,
            this.rpDocOfferte,
            this.rpDocBoeking,
            this.rpDocBevestiging,
            this.rpDocVerwittiging,
            this.rpAnnulatievormOptie,
            this.rpAnnulatievormContract,
            this.rpBeginDagDeel,
            this.rpEindDagDeel,
            this.rpDocAffiche,
            this.repositoryItemButtonEdit2,
            this.rpRekeningstelsel,
            this.rpDocAfrekeningGebouw,
            this.rpDocVerslagGebouw,
            this.rpBrieftypeVerkoopsbrief,
            this.rpSupplierNextYear,
            this.rpCostDescriptionNextYear});
            this.propertyGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow1});
            this.propertyGridControl1.CustomRecordCellEdit += new DevExpress.XtraVerticalGrid.Events.GetCustomRowCellEditEventHandler(this.propertyGridControl1_CustomRecordCellEdit);
            this.propertyGridControl1.CustomDrawRowValueCell += new DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventHandler(this.propertyGridControl1_CustomDrawValueCell);
            this.propertyGridControl1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.propertyGridControl1_ShowingEditor);
            this.propertyGridControl1.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.PropertyGridControl1_CellValueChanged);
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckedComboBoxEdit1, "repositoryItemCheckedComboBoxEdit1");
            this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCheckedComboBoxEdit1.Buttons"))))});
            this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            // 
            // rpDocKlant
            // 
            resources.ApplyResources(this.rpDocKlant, "rpDocKlant");
            this.rpDocKlant.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocKlant.Buttons"))))});
            this.rpDocKlant.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocKlant.Columns"), resources.GetString("rpDocKlant.Columns1"), ((int)(resources.GetObject("rpDocKlant.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocKlant.Columns3"))), resources.GetString("rpDocKlant.Columns4"), ((bool)(resources.GetObject("rpDocKlant.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocKlant.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocKlant.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocKlant.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocKlant.Columns9"), resources.GetString("rpDocKlant.Columns10"))});
            this.rpDocKlant.DisplayMember = "Naam";
            this.rpDocKlant.Name = "rpDocKlant";
            this.rpDocKlant.ValueMember = "ID";
            // 
            // rpDocLev
            // 
            resources.ApplyResources(this.rpDocLev, "rpDocLev");
            this.rpDocLev.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocLev.Buttons"))))});
            this.rpDocLev.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocLev.Columns"), resources.GetString("rpDocLev.Columns1"), ((int)(resources.GetObject("rpDocLev.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocLev.Columns3"))), resources.GetString("rpDocLev.Columns4"), ((bool)(resources.GetObject("rpDocLev.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocLev.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocLev.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocLev.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocLev.Columns9"), resources.GetString("rpDocLev.Columns10"))});
            this.rpDocLev.DisplayMember = "Naam";
            this.rpDocLev.Name = "rpDocLev";
            this.rpDocLev.ValueMember = "ID";
            // 
            // rpDocProvisie
            // 
            resources.ApplyResources(this.rpDocProvisie, "rpDocProvisie");
            this.rpDocProvisie.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocProvisie.Buttons"))))});
            this.rpDocProvisie.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocProvisie.Columns"), resources.GetString("rpDocProvisie.Columns1"), ((int)(resources.GetObject("rpDocProvisie.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocProvisie.Columns3"))), resources.GetString("rpDocProvisie.Columns4"), ((bool)(resources.GetObject("rpDocProvisie.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocProvisie.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocProvisie.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocProvisie.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocProvisie.Columns9"), resources.GetString("rpDocProvisie.Columns10"))});
            this.rpDocProvisie.DisplayMember = "Naam";
            this.rpDocProvisie.Name = "rpDocProvisie";
            this.rpDocProvisie.ValueMember = "ID";
            // 
            // rpDocAfrekening
            // 
            resources.ApplyResources(this.rpDocAfrekening, "rpDocAfrekening");
            this.rpDocAfrekening.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocAfrekening.Buttons"))))});
            this.rpDocAfrekening.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocAfrekening.Columns"), resources.GetString("rpDocAfrekening.Columns1"), ((int)(resources.GetObject("rpDocAfrekening.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocAfrekening.Columns3"))), resources.GetString("rpDocAfrekening.Columns4"), ((bool)(resources.GetObject("rpDocAfrekening.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocAfrekening.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocAfrekening.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocAfrekening.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocAfrekening.Columns9"), resources.GetString("rpDocAfrekening.Columns10"))});
            this.rpDocAfrekening.DisplayMember = "Naam";
            this.rpDocAfrekening.Name = "rpDocAfrekening";
            this.rpDocAfrekening.ValueMember = "ID";
            // 
            // rpDocRappel
            // 
            resources.ApplyResources(this.rpDocRappel, "rpDocRappel");
            this.rpDocRappel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocRappel.Buttons"))))});
            this.rpDocRappel.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocRappel.Columns"), resources.GetString("rpDocRappel.Columns1"), ((int)(resources.GetObject("rpDocRappel.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocRappel.Columns3"))), resources.GetString("rpDocRappel.Columns4"), ((bool)(resources.GetObject("rpDocRappel.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocRappel.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocRappel.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocRappel.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocRappel.Columns9"), resources.GetString("rpDocRappel.Columns10"))});
            this.rpDocRappel.DisplayMember = "Naam";
            this.rpDocRappel.Name = "rpDocRappel";
            this.rpDocRappel.ValueMember = "ID";
            // 
            // rpDocGegAfrek
            // 
            resources.ApplyResources(this.rpDocGegAfrek, "rpDocGegAfrek");
            this.rpDocGegAfrek.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocGegAfrek.Buttons"))))});
            this.rpDocGegAfrek.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocGegAfrek.Columns"), resources.GetString("rpDocGegAfrek.Columns1"), ((int)(resources.GetObject("rpDocGegAfrek.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocGegAfrek.Columns3"))), resources.GetString("rpDocGegAfrek.Columns4"), ((bool)(resources.GetObject("rpDocGegAfrek.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocGegAfrek.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocGegAfrek.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocGegAfrek.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocGegAfrek.Columns9"), resources.GetString("rpDocGegAfrek.Columns10"))});
            this.rpDocGegAfrek.DisplayMember = "Naam";
            this.rpDocGegAfrek.Name = "rpDocGegAfrek";
            this.rpDocGegAfrek.ValueMember = "ID";
            // 
            // rpPrinterAfrGeg
            // 
            resources.ApplyResources(this.rpPrinterAfrGeg, "rpPrinterAfrGeg");
            this.rpPrinterAfrGeg.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpPrinterAfrGeg.Buttons"))))});
            this.rpPrinterAfrGeg.Name = "rpPrinterAfrGeg";
            this.rpPrinterAfrGeg.Sorted = true;
            // 
            // rpSTekstGegAfr
            // 
            resources.ApplyResources(this.rpSTekstGegAfr, "rpSTekstGegAfr");
            this.rpSTekstGegAfr.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpSTekstGegAfr.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpSTekstGegAfr.Buttons1"))))});
            this.rpSTekstGegAfr.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpSTekstGegAfr.Columns"), resources.GetString("rpSTekstGegAfr.Columns1"), ((int)(resources.GetObject("rpSTekstGegAfr.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpSTekstGegAfr.Columns3"))), resources.GetString("rpSTekstGegAfr.Columns4"), ((bool)(resources.GetObject("rpSTekstGegAfr.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpSTekstGegAfr.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpSTekstGegAfr.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpSTekstGegAfr.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpSTekstGegAfr.Columns9"), resources.GetString("rpSTekstGegAfr.Columns10"))});
            this.rpSTekstGegAfr.DisplayMember = "Omschrijving";
            this.rpSTekstGegAfr.Name = "rpSTekstGegAfr";
            this.rpSTekstGegAfr.ValueMember = "ID";
            // 
            // rpSTekstGegAfrEmail
            // 
            resources.ApplyResources(this.rpSTekstGegAfrEmail, "rpSTekstGegAfrEmail");
            this.rpSTekstGegAfrEmail.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpSTekstGegAfrEmail.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpSTekstGegAfrEmail.Buttons1"))))});
            this.rpSTekstGegAfrEmail.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpSTekstGegAfrEmail.Columns"), resources.GetString("rpSTekstGegAfrEmail.Columns1"), ((int)(resources.GetObject("rpSTekstGegAfrEmail.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpSTekstGegAfrEmail.Columns3"))), resources.GetString("rpSTekstGegAfrEmail.Columns4"), ((bool)(resources.GetObject("rpSTekstGegAfrEmail.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpSTekstGegAfrEmail.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpSTekstGegAfrEmail.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpSTekstGegAfrEmail.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpSTekstGegAfrEmail.Columns9"), resources.GetString("rpSTekstGegAfrEmail.Columns10"))});
            this.rpSTekstGegAfrEmail.DisplayMember = "Omschrijving";
            this.rpSTekstGegAfrEmail.Name = "rpSTekstGegAfrEmail";
            this.rpSTekstGegAfrEmail.ValueMember = "ID";
            // 
            // rpDocOpdracht
            // 
            resources.ApplyResources(this.rpDocOpdracht, "rpDocOpdracht");
            this.rpDocOpdracht.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocOpdracht.Buttons"))))});
            this.rpDocOpdracht.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocOpdracht.Columns"), resources.GetString("rpDocOpdracht.Columns1"), ((int)(resources.GetObject("rpDocOpdracht.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocOpdracht.Columns3"))), resources.GetString("rpDocOpdracht.Columns4"), ((bool)(resources.GetObject("rpDocOpdracht.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocOpdracht.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocOpdracht.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocOpdracht.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocOpdracht.Columns9"), resources.GetString("rpDocOpdracht.Columns10"))});
            this.rpDocOpdracht.DisplayMember = "Naam";
            this.rpDocOpdracht.Name = "rpDocOpdracht";
            this.rpDocOpdracht.ValueMember = "ID";
            // 
            // rpDocBestek
            // 
            resources.ApplyResources(this.rpDocBestek, "rpDocBestek");
            this.rpDocBestek.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocBestek.Buttons"))))});
            this.rpDocBestek.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocBestek.Columns"), resources.GetString("rpDocBestek.Columns1"), ((int)(resources.GetObject("rpDocBestek.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocBestek.Columns3"))), resources.GetString("rpDocBestek.Columns4"), ((bool)(resources.GetObject("rpDocBestek.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocBestek.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocBestek.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocBestek.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocBestek.Columns9"), resources.GetString("rpDocBestek.Columns10"))});
            this.rpDocBestek.DisplayMember = "Naam";
            this.rpDocBestek.Name = "rpDocBestek";
            this.rpDocBestek.ValueMember = "ID";
            // 
            // rpDocContract
            // 
            resources.ApplyResources(this.rpDocContract, "rpDocContract");
            this.rpDocContract.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocContract.Buttons"))))});
            this.rpDocContract.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocContract.Columns"), resources.GetString("rpDocContract.Columns1"), ((int)(resources.GetObject("rpDocContract.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocContract.Columns3"))), resources.GetString("rpDocContract.Columns4"), ((bool)(resources.GetObject("rpDocContract.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocContract.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocContract.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocContract.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocContract.Columns9"), resources.GetString("rpDocContract.Columns10"))});
            this.rpDocContract.DisplayMember = "Naam";
            this.rpDocContract.Name = "rpDocContract";
            this.rpDocContract.ValueMember = "ID";
            // 
            // rpDocAfrekeningHuurder
            // 
            resources.ApplyResources(this.rpDocAfrekeningHuurder, "rpDocAfrekeningHuurder");
            this.rpDocAfrekeningHuurder.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocAfrekeningHuurder.Buttons"))))});
            this.rpDocAfrekeningHuurder.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocAfrekeningHuurder.Columns"), resources.GetString("rpDocAfrekeningHuurder.Columns1"), ((int)(resources.GetObject("rpDocAfrekeningHuurder.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocAfrekeningHuurder.Columns3"))), resources.GetString("rpDocAfrekeningHuurder.Columns4"), ((bool)(resources.GetObject("rpDocAfrekeningHuurder.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocAfrekeningHuurder.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocAfrekeningHuurder.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocAfrekeningHuurder.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocAfrekeningHuurder.Columns9"), resources.GetString("rpDocAfrekeningHuurder.Columns10"))});
            this.rpDocAfrekeningHuurder.DisplayMember = "Naam";
            this.rpDocAfrekeningHuurder.Name = "rpDocAfrekeningHuurder";
            this.rpDocAfrekeningHuurder.ValueMember = "ID";
            // 
            // rpDocAfrekeningEigenaar
            // 
            resources.ApplyResources(this.rpDocAfrekeningEigenaar, "rpDocAfrekeningEigenaar");
            this.rpDocAfrekeningEigenaar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocAfrekeningEigenaar.Buttons"))))});
            this.rpDocAfrekeningEigenaar.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocAfrekeningEigenaar.Columns"), resources.GetString("rpDocAfrekeningEigenaar.Columns1"), ((int)(resources.GetObject("rpDocAfrekeningEigenaar.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocAfrekeningEigenaar.Columns3"))), resources.GetString("rpDocAfrekeningEigenaar.Columns4"), ((bool)(resources.GetObject("rpDocAfrekeningEigenaar.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocAfrekeningEigenaar.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocAfrekeningEigenaar.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocAfrekeningEigenaar.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocAfrekeningEigenaar.Columns9"), resources.GetString("rpDocAfrekeningEigenaar.Columns10"))});
            this.rpDocAfrekeningEigenaar.DisplayMember = "Naam";
            this.rpDocAfrekeningEigenaar.Name = "rpDocAfrekeningEigenaar";
            this.rpDocAfrekeningEigenaar.ValueMember = "ID";
            // 
            // rpDocTeBetalenVoorschotEigenaar
            // 
            resources.ApplyResources(this.rpDocTeBetalenVoorschotEigenaar, "rpDocTeBetalenVoorschotEigenaar");
            this.rpDocTeBetalenVoorschotEigenaar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocTeBetalenVoorschotEigenaar.Buttons"))))});
            this.rpDocTeBetalenVoorschotEigenaar.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocTeBetalenVoorschotEigenaar.Columns"), resources.GetString("rpDocTeBetalenVoorschotEigenaar.Columns1"), ((int)(resources.GetObject("rpDocTeBetalenVoorschotEigenaar.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocTeBetalenVoorschotEigenaar.Columns3"))), resources.GetString("rpDocTeBetalenVoorschotEigenaar.Columns4"), ((bool)(resources.GetObject("rpDocTeBetalenVoorschotEigenaar.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocTeBetalenVoorschotEigenaar.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocTeBetalenVoorschotEigenaar.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocTeBetalenVoorschotEigenaar.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocTeBetalenVoorschotEigenaar.Columns9"), resources.GetString("rpDocTeBetalenVoorschotEigenaar.Columns10"))});
            this.rpDocTeBetalenVoorschotEigenaar.DisplayMember = "Naam";
            this.rpDocTeBetalenVoorschotEigenaar.Name = "rpDocTeBetalenVoorschotEigenaar";
            this.rpDocTeBetalenVoorschotEigenaar.ValueMember = "ID";
            // 
            // rpDocTeBetalenVoorschotDerde
            // 
            resources.ApplyResources(this.rpDocTeBetalenVoorschotDerde, "rpDocTeBetalenVoorschotDerde");
            this.rpDocTeBetalenVoorschotDerde.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocTeBetalenVoorschotDerde.Buttons"))))});
            this.rpDocTeBetalenVoorschotDerde.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocTeBetalenVoorschotDerde.Columns"), resources.GetString("rpDocTeBetalenVoorschotDerde.Columns1"), ((int)(resources.GetObject("rpDocTeBetalenVoorschotDerde.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocTeBetalenVoorschotDerde.Columns3"))), resources.GetString("rpDocTeBetalenVoorschotDerde.Columns4"), ((bool)(resources.GetObject("rpDocTeBetalenVoorschotDerde.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocTeBetalenVoorschotDerde.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocTeBetalenVoorschotDerde.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocTeBetalenVoorschotDerde.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocTeBetalenVoorschotDerde.Columns9"), resources.GetString("rpDocTeBetalenVoorschotDerde.Columns10"))});
            this.rpDocTeBetalenVoorschotDerde.DisplayMember = "Naam";
            this.rpDocTeBetalenVoorschotDerde.Name = "rpDocTeBetalenVoorschotDerde";
            this.rpDocTeBetalenVoorschotDerde.ValueMember = "ID";
            // 
            // rpDocRappelHuurderHuureenheid
            // 
            resources.ApplyResources(this.rpDocRappelHuurderHuureenheid, "rpDocRappelHuurderHuureenheid");
            this.rpDocRappelHuurderHuureenheid.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocRappelHuurderHuureenheid.Buttons"))))});
            this.rpDocRappelHuurderHuureenheid.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocRappelHuurderHuureenheid.Columns"), resources.GetString("rpDocRappelHuurderHuureenheid.Columns1"), ((int)(resources.GetObject("rpDocRappelHuurderHuureenheid.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocRappelHuurderHuureenheid.Columns3"))), resources.GetString("rpDocRappelHuurderHuureenheid.Columns4"), ((bool)(resources.GetObject("rpDocRappelHuurderHuureenheid.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocRappelHuurderHuureenheid.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocRappelHuurderHuureenheid.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocRappelHuurderHuureenheid.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocRappelHuurderHuureenheid.Columns9"), resources.GetString("rpDocRappelHuurderHuureenheid.Columns10"))});
            this.rpDocRappelHuurderHuureenheid.DisplayMember = "Naam";
            this.rpDocRappelHuurderHuureenheid.Name = "rpDocRappelHuurderHuureenheid";
            this.rpDocRappelHuurderHuureenheid.ValueMember = "ID";
            // 
            // rpOpdrachtKantoor
            // 
            resources.ApplyResources(this.rpOpdrachtKantoor, "rpOpdrachtKantoor");
            this.rpOpdrachtKantoor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpOpdrachtKantoor.Buttons"))))});
            this.rpOpdrachtKantoor.Name = "rpOpdrachtKantoor";
            // 
            // rpOpdrachtRappelKantoor
            // 
            resources.ApplyResources(this.rpOpdrachtRappelKantoor, "rpOpdrachtRappelKantoor");
            this.rpOpdrachtRappelKantoor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpOpdrachtRappelKantoor.Buttons"))))});
            this.rpOpdrachtRappelKantoor.Name = "rpOpdrachtRappelKantoor";
            // 
            // rpVoorschotControleOpDatum
            // 
            resources.ApplyResources(this.rpVoorschotControleOpDatum, "rpVoorschotControleOpDatum");
            this.rpVoorschotControleOpDatum.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpVoorschotControleOpDatum.Buttons"))))});
            this.rpVoorschotControleOpDatum.Name = "rpVoorschotControleOpDatum";
            // 
            // rpVoorschotControleOpDatumDerde
            // 
            resources.ApplyResources(this.rpVoorschotControleOpDatumDerde, "rpVoorschotControleOpDatumDerde");
            this.rpVoorschotControleOpDatumDerde.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpVoorschotControleOpDatumDerde.Buttons"))))});
            this.rpVoorschotControleOpDatumDerde.Name = "rpVoorschotControleOpDatumDerde";
            // 
            // rpOpdrachtBestekKantoor
            // 
            resources.ApplyResources(this.rpOpdrachtBestekKantoor, "rpOpdrachtBestekKantoor");
            this.rpOpdrachtBestekKantoor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpOpdrachtBestekKantoor.Buttons"))))});
            this.rpOpdrachtBestekKantoor.Name = "rpOpdrachtBestekKantoor";
            // 
            // rpOpdrachtBestekRappelKantoor
            // 
            resources.ApplyResources(this.rpOpdrachtBestekRappelKantoor, "rpOpdrachtBestekRappelKantoor");
            this.rpOpdrachtBestekRappelKantoor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpOpdrachtBestekRappelKantoor.Buttons"))))});
            this.rpOpdrachtBestekRappelKantoor.Name = "rpOpdrachtBestekRappelKantoor";
            // 
            // rpOpdrachtRvm
            // 
            resources.ApplyResources(this.rpOpdrachtRvm, "rpOpdrachtRvm");
            this.rpOpdrachtRvm.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpOpdrachtRvm.Buttons"))))});
            this.rpOpdrachtRvm.Name = "rpOpdrachtRvm";
            // 
            // rpOpdrachtRappelRvm
            // 
            resources.ApplyResources(this.rpOpdrachtRappelRvm, "rpOpdrachtRappelRvm");
            this.rpOpdrachtRappelRvm.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpOpdrachtRappelRvm.Buttons"))))});
            this.rpOpdrachtRappelRvm.Name = "rpOpdrachtRappelRvm";
            // 
            // rpOpdrachtBestekRvm
            // 
            resources.ApplyResources(this.rpOpdrachtBestekRvm, "rpOpdrachtBestekRvm");
            this.rpOpdrachtBestekRvm.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpOpdrachtBestekRvm.Buttons"))))});
            this.rpOpdrachtBestekRvm.Name = "rpOpdrachtBestekRvm";
            // 
            // rpOpdrachtBestekRappelRvm
            // 
            resources.ApplyResources(this.rpOpdrachtBestekRappelRvm, "rpOpdrachtBestekRappelRvm");
            this.rpOpdrachtBestekRappelRvm.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpOpdrachtBestekRappelRvm.Buttons"))))});
            this.rpOpdrachtBestekRappelRvm.Name = "rpOpdrachtBestekRappelRvm";
            // 
            // rpMedia
            // 
            resources.ApplyResources(this.rpMedia, "rpMedia");
            this.rpMedia.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpMedia.Buttons"))))});
            this.rpMedia.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpMedia.Columns"), resources.GetString("rpMedia.Columns1"), ((int)(resources.GetObject("rpMedia.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpMedia.Columns3"))), resources.GetString("rpMedia.Columns4"), ((bool)(resources.GetObject("rpMedia.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpMedia.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpMedia.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpMedia.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpMedia.Columns9"), resources.GetString("rpMedia.Columns10"))});
            this.rpMedia.DisplayMember = "Naam";
            this.rpMedia.Name = "rpMedia";
            this.rpMedia.ValueMember = "ID";
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.MaxLength = 80;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // rpBetaalopdrachtTekst
            // 
            resources.ApplyResources(this.rpBetaalopdrachtTekst, "rpBetaalopdrachtTekst");
            this.rpBetaalopdrachtTekst.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpBetaalopdrachtTekst.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpBetaalopdrachtTekst.Buttons1"))))});
            this.rpBetaalopdrachtTekst.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpBetaalopdrachtTekst.Columns"), resources.GetString("rpBetaalopdrachtTekst.Columns1"), ((int)(resources.GetObject("rpBetaalopdrachtTekst.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpBetaalopdrachtTekst.Columns3"))), resources.GetString("rpBetaalopdrachtTekst.Columns4"), ((bool)(resources.GetObject("rpBetaalopdrachtTekst.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpBetaalopdrachtTekst.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpBetaalopdrachtTekst.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpBetaalopdrachtTekst.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpBetaalopdrachtTekst.Columns9"), resources.GetString("rpBetaalopdrachtTekst.Columns10"))});
            this.rpBetaalopdrachtTekst.DisplayMember = "Omschrijving";
            this.rpBetaalopdrachtTekst.Name = "rpBetaalopdrachtTekst";
            this.rpBetaalopdrachtTekst.ValueMember = "ID";
            // 
            // rpOpdrachtOorsprongList
            // 
            resources.ApplyResources(this.rpOpdrachtOorsprongList, "rpOpdrachtOorsprongList");
            this.rpOpdrachtOorsprongList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpOpdrachtOorsprongList.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpOpdrachtOorsprongList.Buttons1"))))});
            this.rpOpdrachtOorsprongList.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpOpdrachtOorsprongList.Columns"), resources.GetString("rpOpdrachtOorsprongList.Columns1"), ((int)(resources.GetObject("rpOpdrachtOorsprongList.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpOpdrachtOorsprongList.Columns3"))), resources.GetString("rpOpdrachtOorsprongList.Columns4"), ((bool)(resources.GetObject("rpOpdrachtOorsprongList.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpOpdrachtOorsprongList.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpOpdrachtOorsprongList.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpOpdrachtOorsprongList.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpOpdrachtOorsprongList.Columns9"), resources.GetString("rpOpdrachtOorsprongList.Columns10"))});
            this.rpOpdrachtOorsprongList.DisplayMember = "Omschrijving";
            this.rpOpdrachtOorsprongList.Name = "rpOpdrachtOorsprongList";
            this.rpOpdrachtOorsprongList.ValueMember = "ID";
            // 
            // rpBtwCommissieHuurder
            // 
            resources.ApplyResources(this.rpBtwCommissieHuurder, "rpBtwCommissieHuurder");
            this.rpBtwCommissieHuurder.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpBtwCommissieHuurder.Buttons"))))});
            this.rpBtwCommissieHuurder.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpBtwCommissieHuurder.Columns"), resources.GetString("rpBtwCommissieHuurder.Columns1"), ((int)(resources.GetObject("rpBtwCommissieHuurder.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpBtwCommissieHuurder.Columns3"))), resources.GetString("rpBtwCommissieHuurder.Columns4"), ((bool)(resources.GetObject("rpBtwCommissieHuurder.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpBtwCommissieHuurder.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpBtwCommissieHuurder.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpBtwCommissieHuurder.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpBtwCommissieHuurder.Columns9"), resources.GetString("rpBtwCommissieHuurder.Columns10"))});
            this.rpBtwCommissieHuurder.DisplayMember = "Code";
            this.rpBtwCommissieHuurder.Name = "rpBtwCommissieHuurder";
            this.rpBtwCommissieHuurder.ValueMember = "ID";
            // 
            // rpBtwCommissieEigenaar
            // 
            resources.ApplyResources(this.rpBtwCommissieEigenaar, "rpBtwCommissieEigenaar");
            this.rpBtwCommissieEigenaar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpBtwCommissieEigenaar.Buttons"))))});
            this.rpBtwCommissieEigenaar.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpBtwCommissieEigenaar.Columns"), resources.GetString("rpBtwCommissieEigenaar.Columns1"), ((int)(resources.GetObject("rpBtwCommissieEigenaar.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpBtwCommissieEigenaar.Columns3"))), resources.GetString("rpBtwCommissieEigenaar.Columns4"), ((bool)(resources.GetObject("rpBtwCommissieEigenaar.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpBtwCommissieEigenaar.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpBtwCommissieEigenaar.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpBtwCommissieEigenaar.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpBtwCommissieEigenaar.Columns9"), resources.GetString("rpBtwCommissieEigenaar.Columns10"))});
            this.rpBtwCommissieEigenaar.DisplayMember = "Code";
            this.rpBtwCommissieEigenaar.Name = "rpBtwCommissieEigenaar";
            this.rpBtwCommissieEigenaar.ValueMember = "ID";
            // 
            // rpBasisStndGezondheidsindex
            // 
            resources.ApplyResources(this.rpBasisStndGezondheidsindex, "rpBasisStndGezondheidsindex");
            this.rpBasisStndGezondheidsindex.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpBasisStndGezondheidsindex.Buttons"))))});
            this.rpBasisStndGezondheidsindex.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpBasisStndGezondheidsindex.Columns"), resources.GetString("rpBasisStndGezondheidsindex.Columns1"), ((int)(resources.GetObject("rpBasisStndGezondheidsindex.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpBasisStndGezondheidsindex.Columns3"))), resources.GetString("rpBasisStndGezondheidsindex.Columns4"), ((bool)(resources.GetObject("rpBasisStndGezondheidsindex.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpBasisStndGezondheidsindex.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpBasisStndGezondheidsindex.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpBasisStndGezondheidsindex.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpBasisStndGezondheidsindex.Columns9"), resources.GetString("rpBasisStndGezondheidsindex.Columns10"))});
            this.rpBasisStndGezondheidsindex.DisplayMember = "Omschrijving";
            this.rpBasisStndGezondheidsindex.Name = "rpBasisStndGezondheidsindex";
            this.rpBasisStndGezondheidsindex.ValueMember = "ID";
            // 
            // rpBasisStndConsumptieindex
            // 
            resources.ApplyResources(this.rpBasisStndConsumptieindex, "rpBasisStndConsumptieindex");
            this.rpBasisStndConsumptieindex.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpBasisStndConsumptieindex.Buttons"))))});
            this.rpBasisStndConsumptieindex.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpBasisStndConsumptieindex.Columns"), resources.GetString("rpBasisStndConsumptieindex.Columns1"), ((int)(resources.GetObject("rpBasisStndConsumptieindex.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpBasisStndConsumptieindex.Columns3"))), resources.GetString("rpBasisStndConsumptieindex.Columns4"), ((bool)(resources.GetObject("rpBasisStndConsumptieindex.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpBasisStndConsumptieindex.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpBasisStndConsumptieindex.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpBasisStndConsumptieindex.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpBasisStndConsumptieindex.Columns9"), resources.GetString("rpBasisStndConsumptieindex.Columns10"))});
            this.rpBasisStndConsumptieindex.DisplayMember = "Omschrijving";
            this.rpBasisStndConsumptieindex.Name = "rpBasisStndConsumptieindex";
            this.rpBasisStndConsumptieindex.ValueMember = "ID";
            // 
            // rpLeverancier
            // 
            resources.ApplyResources(this.rpLeverancier, "rpLeverancier");
            this.rpLeverancier.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpLeverancier.Buttons"))))});
            this.rpLeverancier.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpLeverancier.Columns"), resources.GetString("rpLeverancier.Columns1"), ((int)(resources.GetObject("rpLeverancier.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpLeverancier.Columns3"))), resources.GetString("rpLeverancier.Columns4"), ((bool)(resources.GetObject("rpLeverancier.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpLeverancier.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpLeverancier.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpLeverancier.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpLeverancier.Columns9"), resources.GetString("rpLeverancier.Columns10"))});
            this.rpLeverancier.DisplayMember = "Naam";
            this.rpLeverancier.Name = "rpLeverancier";
            this.rpLeverancier.ValueMember = "ID";
            // 
            // rpStandaardOmschrijving
            // 
            resources.ApplyResources(this.rpStandaardOmschrijving, "rpStandaardOmschrijving");
            this.rpStandaardOmschrijving.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpStandaardOmschrijving.Buttons"))))});
            this.rpStandaardOmschrijving.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpStandaardOmschrijving.Columns"), resources.GetString("rpStandaardOmschrijving.Columns1"), ((int)(resources.GetObject("rpStandaardOmschrijving.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpStandaardOmschrijving.Columns3"))), resources.GetString("rpStandaardOmschrijving.Columns4"), ((bool)(resources.GetObject("rpStandaardOmschrijving.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpStandaardOmschrijving.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpStandaardOmschrijving.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpStandaardOmschrijving.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpStandaardOmschrijving.Columns9"), resources.GetString("rpStandaardOmschrijving.Columns10"))});
            this.rpStandaardOmschrijving.DisplayMember = "OmschrijvingN";
            this.rpStandaardOmschrijving.Name = "rpStandaardOmschrijving";
            this.rpStandaardOmschrijving.ValueMember = "ID";
            // 
            // rpLeverancierHuurder
            // 
            resources.ApplyResources(this.rpLeverancierHuurder, "rpLeverancierHuurder");
            this.rpLeverancierHuurder.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpLeverancierHuurder.Buttons"))))});
            this.rpLeverancierHuurder.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpLeverancierHuurder.Columns"), resources.GetString("rpLeverancierHuurder.Columns1"), ((int)(resources.GetObject("rpLeverancierHuurder.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpLeverancierHuurder.Columns3"))), resources.GetString("rpLeverancierHuurder.Columns4"), ((bool)(resources.GetObject("rpLeverancierHuurder.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpLeverancierHuurder.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpLeverancierHuurder.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpLeverancierHuurder.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpLeverancierHuurder.Columns9"), resources.GetString("rpLeverancierHuurder.Columns10"))});
            this.rpLeverancierHuurder.DisplayMember = "Naam";
            this.rpLeverancierHuurder.Name = "rpLeverancierHuurder";
            this.rpLeverancierHuurder.ValueMember = "ID";
            // 
            // rpLeverancierEigenaar
            // 
            resources.ApplyResources(this.rpLeverancierEigenaar, "rpLeverancierEigenaar");
            this.rpLeverancierEigenaar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpLeverancierEigenaar.Buttons"))))});
            this.rpLeverancierEigenaar.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpLeverancierEigenaar.Columns"), resources.GetString("rpLeverancierEigenaar.Columns1"), ((int)(resources.GetObject("rpLeverancierEigenaar.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpLeverancierEigenaar.Columns3"))), resources.GetString("rpLeverancierEigenaar.Columns4"), ((bool)(resources.GetObject("rpLeverancierEigenaar.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpLeverancierEigenaar.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpLeverancierEigenaar.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpLeverancierEigenaar.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpLeverancierEigenaar.Columns9"), resources.GetString("rpLeverancierEigenaar.Columns10"))});
            this.rpLeverancierEigenaar.DisplayMember = "Naam";
            this.rpLeverancierEigenaar.Name = "rpLeverancierEigenaar";
            this.rpLeverancierEigenaar.ValueMember = "ID";
            // 
            // rpStandaardOmschrijvingHuurder
            // 
            resources.ApplyResources(this.rpStandaardOmschrijvingHuurder, "rpStandaardOmschrijvingHuurder");
            this.rpStandaardOmschrijvingHuurder.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpStandaardOmschrijvingHuurder.Buttons"))))});
            this.rpStandaardOmschrijvingHuurder.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpStandaardOmschrijvingHuurder.Columns"), resources.GetString("rpStandaardOmschrijvingHuurder.Columns1"), ((int)(resources.GetObject("rpStandaardOmschrijvingHuurder.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpStandaardOmschrijvingHuurder.Columns3"))), resources.GetString("rpStandaardOmschrijvingHuurder.Columns4"), ((bool)(resources.GetObject("rpStandaardOmschrijvingHuurder.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpStandaardOmschrijvingHuurder.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpStandaardOmschrijvingHuurder.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpStandaardOmschrijvingHuurder.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpStandaardOmschrijvingHuurder.Columns9"), resources.GetString("rpStandaardOmschrijvingHuurder.Columns10"))});
            this.rpStandaardOmschrijvingHuurder.DisplayMember = "OmschrijvingN";
            this.rpStandaardOmschrijvingHuurder.Name = "rpStandaardOmschrijvingHuurder";
            this.rpStandaardOmschrijvingHuurder.ValueMember = "ID";
            // 
            // rpStandaardOmschrijvingEigenaar
            // 
            resources.ApplyResources(this.rpStandaardOmschrijvingEigenaar, "rpStandaardOmschrijvingEigenaar");
            this.rpStandaardOmschrijvingEigenaar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpStandaardOmschrijvingEigenaar.Buttons"))))});
            this.rpStandaardOmschrijvingEigenaar.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpStandaardOmschrijvingEigenaar.Columns"), resources.GetString("rpStandaardOmschrijvingEigenaar.Columns1"), ((int)(resources.GetObject("rpStandaardOmschrijvingEigenaar.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpStandaardOmschrijvingEigenaar.Columns3"))), resources.GetString("rpStandaardOmschrijvingEigenaar.Columns4"), ((bool)(resources.GetObject("rpStandaardOmschrijvingEigenaar.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpStandaardOmschrijvingEigenaar.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpStandaardOmschrijvingEigenaar.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpStandaardOmschrijvingEigenaar.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpStandaardOmschrijvingEigenaar.Columns9"), resources.GetString("rpStandaardOmschrijvingEigenaar.Columns10"))});
            this.rpStandaardOmschrijvingEigenaar.DisplayMember = "OmschrijvingN";
            this.rpStandaardOmschrijvingEigenaar.Name = "rpStandaardOmschrijvingEigenaar";
            this.rpStandaardOmschrijvingEigenaar.ValueMember = "ID";
            // 
            // rpAfrekeningEigenaarControleDatumOp
            // 
            resources.ApplyResources(this.rpAfrekeningEigenaarControleDatumOp, "rpAfrekeningEigenaarControleDatumOp");
            this.rpAfrekeningEigenaarControleDatumOp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpAfrekeningEigenaarControleDatumOp.Buttons"))))});
            this.rpAfrekeningEigenaarControleDatumOp.Name = "rpAfrekeningEigenaarControleDatumOp";
            // 
            // rpAfrekeningHuurderControleDatumOp
            // 
            resources.ApplyResources(this.rpAfrekeningHuurderControleDatumOp, "rpAfrekeningHuurderControleDatumOp");
            this.rpAfrekeningHuurderControleDatumOp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpAfrekeningHuurderControleDatumOp.Buttons"))))});
            this.rpAfrekeningHuurderControleDatumOp.Name = "rpAfrekeningHuurderControleDatumOp";
            // 
            // rpDocVergaderingDagorde
            // 
            resources.ApplyResources(this.rpDocVergaderingDagorde, "rpDocVergaderingDagorde");
            this.rpDocVergaderingDagorde.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocVergaderingDagorde.Buttons"))))});
            this.rpDocVergaderingDagorde.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocVergaderingDagorde.Columns"), resources.GetString("rpDocVergaderingDagorde.Columns1"), ((int)(resources.GetObject("rpDocVergaderingDagorde.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocVergaderingDagorde.Columns3"))), resources.GetString("rpDocVergaderingDagorde.Columns4"), ((bool)(resources.GetObject("rpDocVergaderingDagorde.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocVergaderingDagorde.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocVergaderingDagorde.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocVergaderingDagorde.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocVergaderingDagorde.Columns9"), resources.GetString("rpDocVergaderingDagorde.Columns10"))});
            this.rpDocVergaderingDagorde.DisplayMember = "Naam";
            this.rpDocVergaderingDagorde.Name = "rpDocVergaderingDagorde";
            this.rpDocVergaderingDagorde.ValueMember = "ID";
            // 
            // rpDocVergaderingDagordeVisible
            // 
            resources.ApplyResources(this.rpDocVergaderingDagordeVisible, "rpDocVergaderingDagordeVisible");
            this.rpDocVergaderingDagordeVisible.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocVergaderingDagordeVisible.Buttons"))))});
            this.rpDocVergaderingDagordeVisible.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocVergaderingDagordeVisible.Columns"), resources.GetString("rpDocVergaderingDagordeVisible.Columns1"), ((int)(resources.GetObject("rpDocVergaderingDagordeVisible.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocVergaderingDagordeVisible.Columns3"))), resources.GetString("rpDocVergaderingDagordeVisible.Columns4"), ((bool)(resources.GetObject("rpDocVergaderingDagordeVisible.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocVergaderingDagordeVisible.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocVergaderingDagordeVisible.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocVergaderingDagordeVisible.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocVergaderingDagordeVisible.Columns9"), resources.GetString("rpDocVergaderingDagordeVisible.Columns10"))});
            this.rpDocVergaderingDagordeVisible.DisplayMember = "Naam";
            this.rpDocVergaderingDagordeVisible.Name = "rpDocVergaderingDagordeVisible";
            this.rpDocVergaderingDagordeVisible.ValueMember = "ID";
            // 
            // rpDocVergaderingVerslag
            // 
            resources.ApplyResources(this.rpDocVergaderingVerslag, "rpDocVergaderingVerslag");
            this.rpDocVergaderingVerslag.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocVergaderingVerslag.Buttons"))))});
            this.rpDocVergaderingVerslag.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocVergaderingVerslag.Columns"), resources.GetString("rpDocVergaderingVerslag.Columns1"), ((int)(resources.GetObject("rpDocVergaderingVerslag.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocVergaderingVerslag.Columns3"))), resources.GetString("rpDocVergaderingVerslag.Columns4"), ((bool)(resources.GetObject("rpDocVergaderingVerslag.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocVergaderingVerslag.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocVergaderingVerslag.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocVergaderingVerslag.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocVergaderingVerslag.Columns9"), resources.GetString("rpDocVergaderingVerslag.Columns10"))});
            this.rpDocVergaderingVerslag.DisplayMember = "Naam";
            this.rpDocVergaderingVerslag.Name = "rpDocVergaderingVerslag";
            this.rpDocVergaderingVerslag.ValueMember = "ID";
            // 
            // rpDocVergaderingVerslagVisible
            // 
            resources.ApplyResources(this.rpDocVergaderingVerslagVisible, "rpDocVergaderingVerslagVisible");
            this.rpDocVergaderingVerslagVisible.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocVergaderingVerslagVisible.Buttons"))))});
            this.rpDocVergaderingVerslagVisible.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocVergaderingVerslagVisible.Columns"), resources.GetString("rpDocVergaderingVerslagVisible.Columns1"), ((int)(resources.GetObject("rpDocVergaderingVerslagVisible.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocVergaderingVerslagVisible.Columns3"))), resources.GetString("rpDocVergaderingVerslagVisible.Columns4"), ((bool)(resources.GetObject("rpDocVergaderingVerslagVisible.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocVergaderingVerslagVisible.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocVergaderingVerslagVisible.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocVergaderingVerslagVisible.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocVergaderingVerslagVisible.Columns9"), resources.GetString("rpDocVergaderingVerslagVisible.Columns10"))});
            this.rpDocVergaderingVerslagVisible.DisplayMember = "Naam";
            this.rpDocVergaderingVerslagVisible.Name = "rpDocVergaderingVerslagVisible";
            this.rpDocVergaderingVerslagVisible.ValueMember = "ID";
            // 
            // rpDocHuureenheid
            // 
            resources.ApplyResources(this.rpDocHuureenheid, "rpDocHuureenheid");
            this.rpDocHuureenheid.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocHuureenheid.Buttons"))))});
            this.rpDocHuureenheid.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocHuureenheid.Columns"), resources.GetString("rpDocHuureenheid.Columns1"), ((int)(resources.GetObject("rpDocHuureenheid.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocHuureenheid.Columns3"))), resources.GetString("rpDocHuureenheid.Columns4"), ((bool)(resources.GetObject("rpDocHuureenheid.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocHuureenheid.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocHuureenheid.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocHuureenheid.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocHuureenheid.Columns9"), resources.GetString("rpDocHuureenheid.Columns10"))});
            this.rpDocHuureenheid.DisplayMember = "Naam";
            this.rpDocHuureenheid.Name = "rpDocHuureenheid";
            this.rpDocHuureenheid.ValueMember = "ID";
            // 
            // rpDocMandaat
            // 
            resources.ApplyResources(this.rpDocMandaat, "rpDocMandaat");
            this.rpDocMandaat.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocMandaat.Buttons"))))});
            this.rpDocMandaat.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocMandaat.Columns"), resources.GetString("rpDocMandaat.Columns1"), ((int)(resources.GetObject("rpDocMandaat.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocMandaat.Columns3"))), resources.GetString("rpDocMandaat.Columns4"), ((bool)(resources.GetObject("rpDocMandaat.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocMandaat.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocMandaat.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocMandaat.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocMandaat.Columns9"), resources.GetString("rpDocMandaat.Columns10"))});
            this.rpDocMandaat.DisplayMember = "Naam";
            this.rpDocMandaat.Name = "rpDocMandaat";
            this.rpDocMandaat.ValueMember = "ID";
            // 
            // rpDocOfferte
            // 
            resources.ApplyResources(this.rpDocOfferte, "rpDocOfferte");
            this.rpDocOfferte.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocOfferte.Buttons"))))});
            this.rpDocOfferte.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocOfferte.Columns"), resources.GetString("rpDocOfferte.Columns1"), ((int)(resources.GetObject("rpDocOfferte.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocOfferte.Columns3"))), resources.GetString("rpDocOfferte.Columns4"), ((bool)(resources.GetObject("rpDocOfferte.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocOfferte.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocOfferte.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocOfferte.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocOfferte.Columns9"), resources.GetString("rpDocOfferte.Columns10"))});
            this.rpDocOfferte.DisplayMember = "Naam";
            this.rpDocOfferte.Name = "rpDocOfferte";
            this.rpDocOfferte.ValueMember = "ID";
            // 
            // rpDocBoeking
            // 
            resources.ApplyResources(this.rpDocBoeking, "rpDocBoeking");
            this.rpDocBoeking.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocBoeking.Buttons"))))});
            this.rpDocBoeking.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocBoeking.Columns"), resources.GetString("rpDocBoeking.Columns1"), ((int)(resources.GetObject("rpDocBoeking.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocBoeking.Columns3"))), resources.GetString("rpDocBoeking.Columns4"), ((bool)(resources.GetObject("rpDocBoeking.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocBoeking.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocBoeking.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocBoeking.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocBoeking.Columns9"), resources.GetString("rpDocBoeking.Columns10"))});
            this.rpDocBoeking.DisplayMember = "Naam";
            this.rpDocBoeking.Name = "rpDocBoeking";
            this.rpDocBoeking.ValueMember = "ID";
            // 
            // rpDocBevestiging
            // 
            resources.ApplyResources(this.rpDocBevestiging, "rpDocBevestiging");
            this.rpDocBevestiging.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocBevestiging.Buttons"))))});
            this.rpDocBevestiging.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocBevestiging.Columns"), resources.GetString("rpDocBevestiging.Columns1"), ((int)(resources.GetObject("rpDocBevestiging.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocBevestiging.Columns3"))), resources.GetString("rpDocBevestiging.Columns4"), ((bool)(resources.GetObject("rpDocBevestiging.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocBevestiging.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocBevestiging.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocBevestiging.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocBevestiging.Columns9"), resources.GetString("rpDocBevestiging.Columns10"))});
            this.rpDocBevestiging.DisplayMember = "Naam";
            this.rpDocBevestiging.Name = "rpDocBevestiging";
            this.rpDocBevestiging.ValueMember = "ID";
            // 
            // rpDocVerwittiging
            // 
            resources.ApplyResources(this.rpDocVerwittiging, "rpDocVerwittiging");
            this.rpDocVerwittiging.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocVerwittiging.Buttons"))))});
            this.rpDocVerwittiging.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocVerwittiging.Columns"), resources.GetString("rpDocVerwittiging.Columns1"), ((int)(resources.GetObject("rpDocVerwittiging.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocVerwittiging.Columns3"))), resources.GetString("rpDocVerwittiging.Columns4"), ((bool)(resources.GetObject("rpDocVerwittiging.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocVerwittiging.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocVerwittiging.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocVerwittiging.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocVerwittiging.Columns9"), resources.GetString("rpDocVerwittiging.Columns10"))});
            this.rpDocVerwittiging.DisplayMember = "Naam";
            this.rpDocVerwittiging.Name = "rpDocVerwittiging";
            this.rpDocVerwittiging.ValueMember = "ID";
            // 
            // rpAnnulatievormOptie
            // 
            resources.ApplyResources(this.rpAnnulatievormOptie, "rpAnnulatievormOptie");
            this.rpAnnulatievormOptie.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpAnnulatievormOptie.Buttons"))))});
            this.rpAnnulatievormOptie.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpAnnulatievormOptie.Columns"), resources.GetString("rpAnnulatievormOptie.Columns1"), ((int)(resources.GetObject("rpAnnulatievormOptie.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpAnnulatievormOptie.Columns3"))), resources.GetString("rpAnnulatievormOptie.Columns4"), ((bool)(resources.GetObject("rpAnnulatievormOptie.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpAnnulatievormOptie.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpAnnulatievormOptie.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpAnnulatievormOptie.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpAnnulatievormOptie.Columns9"), resources.GetString("rpAnnulatievormOptie.Columns10"))});
            this.rpAnnulatievormOptie.DisplayMember = "Omschrijving";
            this.rpAnnulatievormOptie.Name = "rpAnnulatievormOptie";
            this.rpAnnulatievormOptie.ValueMember = "ID";
            // 
            // rpAnnulatievormContract
            // 
            resources.ApplyResources(this.rpAnnulatievormContract, "rpAnnulatievormContract");
            this.rpAnnulatievormContract.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpAnnulatievormContract.Buttons"))))});
            this.rpAnnulatievormContract.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpAnnulatievormContract.Columns"), resources.GetString("rpAnnulatievormContract.Columns1"), ((int)(resources.GetObject("rpAnnulatievormContract.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpAnnulatievormContract.Columns3"))), resources.GetString("rpAnnulatievormContract.Columns4"), ((bool)(resources.GetObject("rpAnnulatievormContract.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpAnnulatievormContract.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpAnnulatievormContract.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpAnnulatievormContract.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpAnnulatievormContract.Columns9"), resources.GetString("rpAnnulatievormContract.Columns10"))});
            this.rpAnnulatievormContract.DisplayMember = "Omschrijving";
            this.rpAnnulatievormContract.Name = "rpAnnulatievormContract";
            this.rpAnnulatievormContract.ValueMember = "ID";
            // 
            // rpBeginDagDeel
            // 
            resources.ApplyResources(this.rpBeginDagDeel, "rpBeginDagDeel");
            this.rpBeginDagDeel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpBeginDagDeel.Buttons"))))});
            this.rpBeginDagDeel.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpBeginDagDeel.Columns"), resources.GetString("rpBeginDagDeel.Columns1"), ((int)(resources.GetObject("rpBeginDagDeel.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpBeginDagDeel.Columns3"))), resources.GetString("rpBeginDagDeel.Columns4"), ((bool)(resources.GetObject("rpBeginDagDeel.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpBeginDagDeel.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpBeginDagDeel.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpBeginDagDeel.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpBeginDagDeel.Columns9"), resources.GetString("rpBeginDagDeel.Columns10"))});
            this.rpBeginDagDeel.DisplayMember = "OmschrijvingN";
            this.rpBeginDagDeel.Name = "rpBeginDagDeel";
            this.rpBeginDagDeel.ValueMember = "ID";
            // 
            // rpEindDagDeel
            // 
            resources.ApplyResources(this.rpEindDagDeel, "rpEindDagDeel");
            this.rpEindDagDeel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpEindDagDeel.Buttons"))))});
            this.rpEindDagDeel.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpEindDagDeel.Columns"), resources.GetString("rpEindDagDeel.Columns1"), ((int)(resources.GetObject("rpEindDagDeel.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpEindDagDeel.Columns3"))), resources.GetString("rpEindDagDeel.Columns4"), ((bool)(resources.GetObject("rpEindDagDeel.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpEindDagDeel.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpEindDagDeel.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpEindDagDeel.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpEindDagDeel.Columns9"), resources.GetString("rpEindDagDeel.Columns10"))});
            this.rpEindDagDeel.DisplayMember = "OmschrijvingN";
            this.rpEindDagDeel.Name = "rpEindDagDeel";
            this.rpEindDagDeel.ValueMember = "ID";
            // 
            // rpDocAffiche
            // 
            resources.ApplyResources(this.rpDocAffiche, "rpDocAffiche");
            this.rpDocAffiche.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocAffiche.Buttons"))))});
            this.rpDocAffiche.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocAffiche.Columns"), resources.GetString("rpDocAffiche.Columns1"), ((int)(resources.GetObject("rpDocAffiche.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocAffiche.Columns3"))), resources.GetString("rpDocAffiche.Columns4"), ((bool)(resources.GetObject("rpDocAffiche.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocAffiche.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocAffiche.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocAffiche.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocAffiche.Columns9"), resources.GetString("rpDocAffiche.Columns10"))});
            this.rpDocAffiche.DisplayMember = "Naam";
            this.rpDocAffiche.Name = "rpDocAffiche";
            this.rpDocAffiche.ValueMember = "ID";
            // 
            // repositoryItemButtonEdit2
            // 
            resources.ApplyResources(this.repositoryItemButtonEdit2, "repositoryItemButtonEdit2");
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // rpRekeningstelsel
            // 
            resources.ApplyResources(this.rpRekeningstelsel, "rpRekeningstelsel");
            this.rpRekeningstelsel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpRekeningstelsel.Buttons"))))});
            this.rpRekeningstelsel.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpRekeningstelsel.Columns"), resources.GetString("rpRekeningstelsel.Columns1"), ((int)(resources.GetObject("rpRekeningstelsel.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpRekeningstelsel.Columns3"))), resources.GetString("rpRekeningstelsel.Columns4"), ((bool)(resources.GetObject("rpRekeningstelsel.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpRekeningstelsel.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpRekeningstelsel.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpRekeningstelsel.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpRekeningstelsel.Columns9"), resources.GetString("rpRekeningstelsel.Columns10"), ((int)(resources.GetObject("rpRekeningstelsel.Columns11"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpRekeningstelsel.Columns12"))), resources.GetString("rpRekeningstelsel.Columns13"), ((bool)(resources.GetObject("rpRekeningstelsel.Columns14"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpRekeningstelsel.Columns15"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpRekeningstelsel.Columns16"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpRekeningstelsel.Columns17")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpRekeningstelsel.Columns18"), resources.GetString("rpRekeningstelsel.Columns19"))});
            this.rpRekeningstelsel.DisplayMember = "DisplayValue";
            this.rpRekeningstelsel.Name = "rpRekeningstelsel";
            this.rpRekeningstelsel.ValueMember = "ID";
            // 
            // rpDocAfrekeningGebouw
            // 
            this.rpDocAfrekeningGebouw.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocAfrekeningGebouw.Buttons"))))});
            this.rpDocAfrekeningGebouw.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocAfrekeningGebouw.Columns"), resources.GetString("rpDocAfrekeningGebouw.Columns1"), ((int)(resources.GetObject("rpDocAfrekeningGebouw.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocAfrekeningGebouw.Columns3"))), resources.GetString("rpDocAfrekeningGebouw.Columns4"), ((bool)(resources.GetObject("rpDocAfrekeningGebouw.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocAfrekeningGebouw.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocAfrekeningGebouw.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocAfrekeningGebouw.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocAfrekeningGebouw.Columns9"), resources.GetString("rpDocAfrekeningGebouw.Columns10"))});
            this.rpDocAfrekeningGebouw.DisplayMember = "Naam";
            this.rpDocAfrekeningGebouw.Name = "rpDocAfrekeningGebouw";
            resources.ApplyResources(this.rpDocAfrekeningGebouw, "rpDocAfrekeningGebouw");
            this.rpDocAfrekeningGebouw.ValueMember = "ID";
            // 
            // rpDocVerslagGebouw
            // 
            this.rpDocVerslagGebouw.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpDocVerslagGebouw.Buttons"))))});
            this.rpDocVerslagGebouw.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocVerslagGebouw.Columns"), resources.GetString("rpDocVerslagGebouw.Columns1"), ((int)(resources.GetObject("rpDocVerslagGebouw.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpDocVerslagGebouw.Columns3"))), resources.GetString("rpDocVerslagGebouw.Columns4"), ((bool)(resources.GetObject("rpDocVerslagGebouw.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpDocVerslagGebouw.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpDocVerslagGebouw.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpDocVerslagGebouw.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpDocVerslagGebouw.Columns9"), resources.GetString("rpDocVerslagGebouw.Columns10"))});
            this.rpDocVerslagGebouw.DisplayMember = "Naam";
            this.rpDocVerslagGebouw.Name = "rpDocVerslagGebouw";
            resources.ApplyResources(this.rpDocVerslagGebouw, "rpDocVerslagGebouw");
            this.rpDocVerslagGebouw.ValueMember = "ID";
            // 
            // rpBrieftypeVerkoopsbrief
            // 
            this.rpBrieftypeVerkoopsbrief.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpBrieftypeVerkoopsbrief.Buttons"))))});
            this.rpBrieftypeVerkoopsbrief.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpBrieftypeVerkoopsbrief.Columns"), resources.GetString("rpBrieftypeVerkoopsbrief.Columns1"), ((int)(resources.GetObject("rpBrieftypeVerkoopsbrief.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpBrieftypeVerkoopsbrief.Columns3"))), resources.GetString("rpBrieftypeVerkoopsbrief.Columns4"), ((bool)(resources.GetObject("rpBrieftypeVerkoopsbrief.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpBrieftypeVerkoopsbrief.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpBrieftypeVerkoopsbrief.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpBrieftypeVerkoopsbrief.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpBrieftypeVerkoopsbrief.Columns9"), resources.GetString("rpBrieftypeVerkoopsbrief.Columns10")),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpBrieftypeVerkoopsbrief.Columns11"), resources.GetString("rpBrieftypeVerkoopsbrief.Columns12"))});
            this.rpBrieftypeVerkoopsbrief.DisplayMember = "Omschrijving";
            this.rpBrieftypeVerkoopsbrief.Name = "rpBrieftypeVerkoopsbrief";
            resources.ApplyResources(this.rpBrieftypeVerkoopsbrief, "rpBrieftypeVerkoopsbrief");
            this.rpBrieftypeVerkoopsbrief.ValueMember = "ID";
            // 
            // editorRow1
            // 
            this.editorRow1.Name = "editorRow1";
            // 
            // repositoryItemButtonEdit1
            // 
            resources.ApplyResources(this.repositoryItemButtonEdit1, "repositoryItemButtonEdit1");
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ReadOnly = true;
            // 
            // splitControlSettings
            // 
            this.splitControlSettings.ClsGuid = "366208AB-3CB8-4D1F-BDF5-8A2DAE897428";
            resources.ApplyResources(this.splitControlSettings, "splitControlSettings");
            this.splitControlSettings.Name = "splitControlSettings";
            // 
            // splitControlSettings.Panel1
            // 
            this.splitControlSettings.Panel1.Controls.Add(this.treeList1);
            this.splitControlSettings.Panel1.Location = ((System.Drawing.Point)(resources.GetObject("splitControlSettings.Panel1.Location")));
            this.splitControlSettings.Panel1.Name = "";
            this.splitControlSettings.Panel1.Size = ((System.Drawing.Size)(resources.GetObject("splitControlSettings.Panel1.Size")));
            this.splitControlSettings.Panel1.TabIndex = ((int)(resources.GetObject("splitControlSettings.Panel1.TabIndex")));
            this.splitControlSettings.Panel1.Text = resources.GetString("splitControlSettings.Panel1.Text");
            // 
            // splitControlSettings.Panel2
            // 
            this.splitControlSettings.Panel2.Controls.Add(this.propertyGridControl1);
            this.splitControlSettings.Panel2.Location = ((System.Drawing.Point)(resources.GetObject("splitControlSettings.Panel2.Location")));
            this.splitControlSettings.Panel2.Name = "";
            this.splitControlSettings.Panel2.Size = ((System.Drawing.Size)(resources.GetObject("splitControlSettings.Panel2.Size")));
            this.splitControlSettings.Panel2.TabIndex = ((int)(resources.GetObject("splitControlSettings.Panel2.TabIndex")));
            this.splitControlSettings.Panel2.Text = resources.GetString("splitControlSettings.Panel2.Text");
            this.splitControlSettings.SplitterPosition = 245;
            // 
            // repositoryItemButtonEdit8
            // 
            resources.ApplyResources(this.repositoryItemButtonEdit8, "repositoryItemButtonEdit8");
            this.repositoryItemButtonEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit8.Name = "repositoryItemButtonEdit8";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            // 
            // rpSupplierNextYear
            // 
            resources.ApplyResources(this.rpSupplierNextYear, "rpSupplierNextYear");
            this.rpSupplierNextYear.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpSupplierNextYear.Buttons"))))});
            this.rpSupplierNextYear.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpSupplierNextYear.Columns"), resources.GetString("rpSupplierNextYear.Columns1"), ((int)(resources.GetObject("rpSupplierNextYear.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpSupplierNextYear.Columns3"))), resources.GetString("rpSupplierNextYear.Columns4"), ((bool)(resources.GetObject("rpSupplierNextYear.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpSupplierNextYear.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpSupplierNextYear.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpSupplierNextYear.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpSupplierNextYear.Columns9"), resources.GetString("rpSupplierNextYear.Columns10"))});
            this.rpSupplierNextYear.DisplayMember = "Naam";
            this.rpSupplierNextYear.Name = "rpSupplierNextYear";
            this.rpSupplierNextYear.ValueMember = "ID";
            // 
            // rpCostDescriptionNextYear
            // 
            resources.ApplyResources(this.rpCostDescriptionNextYear, "rpCostDescriptionNextYear");
            this.rpCostDescriptionNextYear.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpCostDescriptionNextYear.Buttons"))))});
            this.rpCostDescriptionNextYear.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpCostDescriptionNextYear.Columns"), resources.GetString("rpCostDescriptionNextYear.Columns1"), ((int)(resources.GetObject("rpCostDescriptionNextYear.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("rpCostDescriptionNextYear.Columns3"))), resources.GetString("rpCostDescriptionNextYear.Columns4"), ((bool)(resources.GetObject("rpCostDescriptionNextYear.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("rpCostDescriptionNextYear.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("rpCostDescriptionNextYear.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpCostDescriptionNextYear.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rpCostDescriptionNextYear.Columns9"), resources.GetString("rpCostDescriptionNextYear.Columns10"))});
            this.rpCostDescriptionNextYear.DisplayMember = "OmschrijvingN";
            this.rpCostDescriptionNextYear.Name = "rpCostDescriptionNextYear";
            this.rpCostDescriptionNextYear.ValueMember = "ID";
            // 
            // FUserSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClsGuid = "3EA971A5-91F5-43A7-A63A-2C06CA8D4133";
            this.Controls.Add(this.splitControlSettings);
            this.Controls.Add(this.panelControl1);
            this.MinimizeBox = true;
            this.Name = "FUserSetting";
            this.Load += new System.EventHandler(this.FUserSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocKlant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocLev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocProvisie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocAfrekening)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocRappel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocGegAfrek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpPrinterAfrGeg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpSTekstGegAfr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpSTekstGegAfrEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocOpdracht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocBestek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocContract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocAfrekeningHuurder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocAfrekeningEigenaar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocTeBetalenVoorschotEigenaar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocTeBetalenVoorschotDerde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocRappelHuurderHuureenheid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpOpdrachtKantoor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpOpdrachtRappelKantoor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpVoorschotControleOpDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpVoorschotControleOpDatumDerde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpOpdrachtBestekKantoor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpOpdrachtBestekRappelKantoor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpOpdrachtRvm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpOpdrachtRappelRvm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpOpdrachtBestekRvm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpOpdrachtBestekRappelRvm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpMedia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpBetaalopdrachtTekst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpOpdrachtOorsprongList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpBtwCommissieHuurder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpBtwCommissieEigenaar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpBasisStndGezondheidsindex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpBasisStndConsumptieindex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpLeverancier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpStandaardOmschrijving)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpLeverancierHuurder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpLeverancierEigenaar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpStandaardOmschrijvingHuurder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpStandaardOmschrijvingEigenaar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpAfrekeningEigenaarControleDatumOp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpAfrekeningHuurderControleDatumOp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocVergaderingDagorde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocVergaderingDagordeVisible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocVergaderingVerslag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocVergaderingVerslagVisible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocHuureenheid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocMandaat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocOfferte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocBoeking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocBevestiging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocVerwittiging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpAnnulatievormOptie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpAnnulatievormContract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpBeginDagDeel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpEindDagDeel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocAffiche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpRekeningstelsel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocAfrekeningGebouw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDocVerslagGebouw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpBrieftypeVerkoopsbrief)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitControlSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpSupplierNextYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpCostDescriptionNextYear)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
