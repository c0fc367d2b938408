/*
 * Edits the program's settings through a tree of setting categories beside a property grid. On
 * load, reflection collects every type that implements an interface named ISettingsBase and
 * carries UserSettingAttribute. Each type becomes a root node whose Tag holds the Type, sorted by
 * the attribute's Naam. Moving the focus in the tree calls UpdateGridControl, which binds the
 * matching static Settings instance (Application, User or Firma) to the grid. A custom find-panel
 * handler physically removes non-matching rows and highlights the match; clearing the text
 * rebuilds the rows. Saving validates with ControleDocumentParameters before writing all three
 * settings objects and closing.
 */
namespace Cytato.Generic.Forms {
    #region Using
    // Custom Framework
    using Controls;
    using Wellevel.Framework.Extensions;
    using MessageBox = Wellevel.Framework.UI.MessageBox;
    using Vertalingen;
    using Data.Settings;
    using Application = Cytato.Data.Settings.Application;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;
    using Dornera.Framework.Mail.Models;
    using Dornera.Identity.Authenticator.Stores;

    // .NET Framework
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using System.Net;

    // 3rd Party Framework
    using DevExpress.XtraEditors.Controls;
    using Wellevel.Framework.Attributes;
    using Data.Reflection;
    #endregion Using

    /// <seealso cref="FGenericExtraForm" />
    public partial class FUserSetting : FGenericExtraForm
    {
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit _afrekeningGegroepeerdKantoorLocatie;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _btnBackupDagAfschriftLocatie;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _btnBetaalOpdrachtBestandLocatie;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _btnBrieftypeBestandLocatie;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _btnDagAfschriftCodaBestandLocatie;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _btnVeniceAanvraagmap;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _btnVeniceFactuurbeeldenmap;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _btnVeniceProgrammamap;
        private IList<Cytato.Data.Modules.DOC.Data.Documentgroep> _docGroepAfrekGeg;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _mailTestButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _mailTestButtonUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit _onlineManualPaswoord;
        private IList<Cytato.Data.Modules.HOP.Data.OpdrachtOorsprong> _opdrachtOorsprongList;
        private IList<string> _printers;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit _reportFtpPassword;
        private IList<Cytato.Data.Modules.SYS.Data.Standaardtekst> _standaardteksten;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _txtBriefwisselingAangetekend;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _txtBriefwisselingAfdruk;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _txtBriefwisselingFax;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _txtBriefwisselingGebruikCommBestek;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _txtBriefwisselingGebruikCommMailing;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _txtBriefwisselingGebruikCommOpdracht;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _txtBriefwisselingGebruikCommProvisie;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _txtBriefwisselingGebruikCommQuotiteiten;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _txtBriefwisselingGebruikCommRappel;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _txtBriefwisselingGebruikCommUitnodigingAv;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit _txtLifeUpdatePassword;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit _txtMailPassword;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit _txtVeniceDagboekcode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit _txtVeniceWachtwoord;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _btnDefaultDirectoryExportDocument;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _btnInlezenMbMap;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit _maxDagenAlleMailsSpinEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit _maxDagenFoutieveMailsSpinEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup _rpRadioGroup;
        /// <summary>
        /// Category tree; each node's Tag holds the settings Type that UpdateGridControl reads
        /// back.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        /// <summary>
        /// Property grid bound to the selected settings object; its rows are cleared and rebuilt by
        /// UpdateGridControl, ResetGridStructure and the find-panel handler.
        /// </summary>
        private CustomPropertyGridControl propertyGridControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private Cytato.Generic.Controls.SplitterControl splitControlSettings;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit8;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
        /// <summary>
        /// Radio group editor whose value changes trigger ControleDocumentParameters, wired in
        /// FUserSetting_Load.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocKlant;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocLev;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocProvisie;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocAfrekening;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocRappel;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocGegAfrek;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpPrinterAfrGeg;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpSTekstGegAfr;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpSTekstGegAfrEmail;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocOpdracht;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocBestek;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocContract;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocAfrekeningHuurder;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocAfrekeningEigenaar;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocTeBetalenVoorschotEigenaar;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocTeBetalenVoorschotDerde;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocRappelHuurderHuureenheid;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit rpOpdrachtKantoor;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit rpOpdrachtRappelKantoor;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit rpVoorschotControleOpDatum;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit rpVoorschotControleOpDatumDerde;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit rpOpdrachtBestekKantoor;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit rpOpdrachtBestekRappelKantoor;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit rpOpdrachtRvm;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit rpOpdrachtRappelRvm;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit rpOpdrachtBestekRvm;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit rpOpdrachtBestekRappelRvm;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpMedia;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpBetaalopdrachtTekst;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpOpdrachtOorsprongList;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpBtwCommissieHuurder;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpBtwCommissieEigenaar;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpBasisStndGezondheidsindex;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpBasisStndConsumptieindex;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpLeverancier;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpStandaardOmschrijving;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpLeverancierHuurder;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpStandaardOmschrijvingHuurder;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpLeverancierEigenaar;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpStandaardOmschrijvingEigenaar;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit rpAfrekeningHuurderControleDatumOp;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit rpAfrekeningEigenaarControleDatumOp;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocVergaderingDagorde;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocVergaderingDagordeVisible;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocVergaderingVerslag;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocVergaderingVerslagVisible;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocHuureenheid;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocMandaat;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocOfferte;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocBoeking;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocBevestiging;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocVerwittiging;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpAnnulatievormOptie;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpAnnulatievormContract;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpBeginDagDeel;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpEindDagDeel;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocAffiche;
        /// <summary>
        /// Button-only editor (its text box is hidden in FUserSetting_Load) whose clicks are
        /// dispatched on the focused row's field name.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpRekeningstelsel;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocVerslagGebouw;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpBrieftypeVerkoopsbrief;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpDocAfrekeningGebouw;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpSupplierNextYear;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpCostDescriptionNextYear;
        /// <summary>
        /// Builds the name-to-type map that feeds the tree, from ClassInfo.Instance's sorted class
        /// list. The result is keyed by UserSettingAttribute.Naam, so tree order follows that name
        /// rather than the class name. SortedList.Add throws ArgumentException when two attributed
        /// types share the same Naam, and ArgumentNullException when Naam is null.
        /// </summary>
        private SortedList<string, Type> GetUserClasses() {
            SortedList<string, Type> classList = new SortedList<string, Type>();
            SortedList<string, Type> allClasses = ClassInfo.Instance.SortedClassList();
            
            foreach (KeyValuePair<string, Type> item in allClasses) {
                Type classType = item.Value;

                // The interface is looked up by its simple name only, so an ISettingsBase from any
                // namespace passes this check. Type.GetInterface throws AmbiguousMatchException if
                // a type implements more than one interface with that name.
                if (classType.GetInterface("ISettingsBase") == null) continue;

                // Types that implement the interface but lack the attribute are left out of the
                // tree.
                var attribute = classType.GetAttribute<UserSettingAttribute>();

                if (attribute != null) {
                    classList.Add(attribute.Naam, classType);
                }
            }

            return classList;
        }

        /// <summary>
        /// Fills the tree with one root node per settings type; nodes are appended with a null
        /// parent, so the tree is flat.
        /// </summary>
        private void LoadUserSettingObjects() {
            var classList = GetUserClasses();
            // Begin/EndUnboundLoad bracket the appends so the tree refreshes once, not once per
            // node.
            treeList1.BeginUnboundLoad();

            foreach (var item in classList) {
                string nodeText = item.Key;
                Type classType = item.Value;

                var childNode = treeList1.AppendNode(new object[] { nodeText }, null);
                // UpdateGridControl later casts this Tag back to Type to choose the object to
                // bind.
                childNode.Tag = classType;
            }

            treeList1.EndUnboundLoad();
            // Focuses the category whose Naam sorts last. FUserSetting_Load passes this focused
            // node to UpdateGridControl explicitly afterwards.
            treeList1.FocusedNode = treeList1.Nodes.LastNode;
        }

        /// <summary>
        /// Binds the grid to the settings object for the given node. The filter, rows and selection
        /// are cleared first, so nothing from the previous category survives. A null node leaves
        /// the grid empty.
        /// </summary>
        private void UpdateGridControl(TreeListNode node) {
            propertyGridControl1.FindFilterText = null;
            propertyGridControl1.Rows.Clear();
            propertyGridControl1.SelectedObject = null;

            if (node == null) {
                return;
            } else {
                Type classType = node.Tag as Type;

                // Only three types are mapped here. A node tagged with any other type leaves the
                // grid with no object, though the expand and find-panel steps below still run.
                if (classType != null) {
                    if (classType == typeof(Application)) {
                        propertyGridControl1.SelectedObject = Application.Settings;
                    } else if (classType == typeof(User)) {
                        propertyGridControl1.SelectedObject = User.Settings;
                    } else if (classType == typeof(Firma)) {
                        // Only Firma.Settings is reloaded before binding; Application and User
                        // settings are bound as they currently are in memory.
                        Firma.Settings.ReloadSettings();
                        propertyGridControl1.SelectedObject = Firma.Settings;
                    }
                }

                // Expands the first visible row fully and opens the find panel, whose text goes
                // through PropertyGridControl1_ParseFindPanelText.
                propertyGridControl1.FullExpandRow(propertyGridControl1.GetFirstVisible());
                propertyGridControl1.ShowFindPanel();
            }
        }

        /// <summary>
        /// Shows or hides the first row with the given field name. Only the children of top-level
        /// rows are searched, so a top-level or deeper row is never matched. The search stops at
        /// the first hit, and no match changes nothing.
        /// </summary>
        private void SetRowVisibleByName(string pFieldName, bool pVisible) {
            foreach (var item in propertyGridControl1.Rows) {
                foreach (var childRow in item.ChildRows) {
                    if (childRow.Properties.FieldName == pFieldName) {
                        childRow.Visible = pVisible;

                        return;
                    }
                }
            }
        }

        private bool ZijnAlleVerplichteVeldenIngevuld() {

            return true;
        }

        /// <summary>
        /// Builds SMTP sender settings from either the User (userSettings true) or the Firma
        /// settings. These include address, display name, server, port, credentials, SSL and BCC.
        /// Retry count and timeout always come from Firma; the timeout is multiplied by 1000, so a
        /// MailTimeout of 30 gives 30000. CustomerGuid is null when AuthStore.AuthResponse is null,
        /// because of the null-conditional access.
        /// </summary>
        private MailSenderSettings GetMailSettings(bool userSettings) {
            string bcc = userSettings ? User.Settings.MailBccEmail : Firma.Settings.MailBccEmail;
            return new MailSenderSettings()
                   {
                       CustomerGuid = AuthStore.AuthResponse?.CustomerFSID,
                       FromEmail = userSettings ? User.Settings.MailEmail : Firma.Settings.MailEmail,
                       FromName = userSettings ? User.Settings.Weergavenaam : Firma.Settings.Weergavenaam,
                       RetryCountOnFail = Firma.Settings.MailRetry,
                       TimeoutAmount = Firma.Settings.MailTimeout * 1000,
                       SmtpServer = userSettings ? User.Settings.MailSendServer : Firma.Settings.MailSendServer,
                       SmtpPort = userSettings ? User.Settings.MailServerPort : Firma.Settings.MailServerPort,
                       SmtpCredentials = new NetworkCredential(userSettings ? User.Settings.MailUsername : Firma.Settings.MailUsername, userSettings ? User.Settings.MailPassword : Firma.Settings.MailPassword),
                       SmtpSsl = userSettings ? User.Settings.MailUseSSL : Firma.Settings.MailUseSsl,
                       BccEmail = bcc
                   };
        }

        /// <summary>
        /// Rebuilds the grid's rows from the currently selected object, undoing rows removed by the
        /// find handler and any highlight. Passing through null makes the final assignment a real
        /// change of SelectedObject rather than the same object again, so the rows are regenerated.
        /// </summary>
        private void ResetGridStructure() {
            propertyGridControl1.Rows.Clear();
            object obj = propertyGridControl1.SelectedObject;
            propertyGridControl1.SelectedObject = null;
            propertyGridControl1.SelectedObject = obj;
        }

        #region  -   Events   -

        #region  -   Form   -

        /// <summary>
        /// Handles the Load event of the FUserSetting control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void FUserSetting_Load(object sender, EventArgs e) {
            // Tree nodes must exist before ExpandAll and before the focused node is bound. Event
            // handlers are attached only after the first binding.
            LoadUserSettingObjects();
            treeList1.ExpandAll();
            UpdateGridControl(treeList1.FocusedNode);
            // A change in the radio group runs the document-parameter check at once, so a
            // conflicting combination is reported while editing, not only on save; the returned
            // bool is ignored here.
            repositoryItemRadioGroup1.EditValueChanged += RepositoryItemRadioGroup1_EditValueChanged;

            propertyGridControl1.ParseFindPanelText += PropertyGridControl1_ParseFindPanelText;
            // Pairs with the find handler: because filtering removes rows physically, an empty
            // find text must rebuild the full row set.
            propertyGridControl1.RowFilterChanged += PropertyGridControl1_RowFilterChanged;

            repositoryItemButtonEdit2.TextEditStyle = TextEditStyles.HideTextEditor;
            repositoryItemButtonEdit2.ButtonClick += RepositoryItemButtonEdit2_ButtonClick;
        }

        /// <summary>
        /// Restores every row once the find text is empty or null; a non-empty filter is left to
        /// ParseFindPanelText.
        /// </summary>
        private void PropertyGridControl1_RowFilterChanged(object sender, EventArgs e) {
            if (string.IsNullOrEmpty(propertyGridControl1.FindFilterText)) {
                ResetGridStructure();
            }
        }

        /// <summary>
        /// Replaces the grid's own find parsing with pruning across two row levels. It always
        /// starts from the full row set, so narrowing or widening the text works from scratch each
        /// time. A top-level row whose caption contains the text (case-insensitive) keeps all its
        /// children. Otherwise only the matching children stay, and the row is removed if none are
        /// left. For example, with text "ab", a category "Xab" keeps every child, while a category
        /// "Cd" with children "Abc" and "De" keeps only "Abc". Rows below the second level are not
        /// examined.
        /// </summary>
        private void PropertyGridControl1_ParseFindPanelText(object sender, DevExpress.Data.ParseFindPanelTextEventArgs e) {
            //Remove text highlight
            ResetGridStructure();

            //Removes un-matched filter values
            foreach (var row in propertyGridControl1.Rows.ToList()) {
                // ToList snapshots each collection, so rows can be removed inside the loop without
                // changing the sequence being enumerated.
                if (row.Properties.Caption.IndexOf(e.FindPanelText, StringComparison.OrdinalIgnoreCase) < 0) {
                    foreach (var childRow in row.ChildRows.ToList()) {
                        if (childRow.Properties.Caption.IndexOf(e.FindPanelText, StringComparison.OrdinalIgnoreCase) < 0) {
                            row.ChildRows.Remove(childRow);
                        }
                    }

                    if (row.ChildRows.Count == 0) {
                        propertyGridControl1.Rows.Remove(row);
                    }
                }
            }

            // Highlight filter search terms
            e.SetFindCriteriaAndHighlightedRangesGetterFromDisplayTextAndFieldName(null, (x, y) => {
                // Passing null as the criteria means the grid applies no filter of its own; the
                // pruning above does the filtering, and this getter only highlights.
                var result = new DevExpress.Data.DisplayTextHighlightRange[1];

                // Only the first case-insensitive occurrence is highlighted. For display text
                // "MailEmail" and find text "email", index is 4 and the range is (4, 5).
                var index = x.IndexOf(e.FindPanelText, StringComparison.OrdinalIgnoreCase);
                // No match yields an empty range array, so the cell is drawn without highlight.
                if (index < 0) return new DevExpress.Data.DisplayTextHighlightRange[0];

                for (var i = 0; i < 1; i++) {
                    result[i] = new DevExpress.Data.DisplayTextHighlightRange(index, e.FindPanelText.Length);
                }
                return result;
            });
            // Marks the parse as handled, so the grid uses the getter above instead of its default
            // find behaviour.
            e.Handled = true;
        }

        /// <summary>
        /// Dispatches button clicks by the focused row's field name, compared in upper case. Only
        /// the two crash-reporting test fields do anything; other fields fall through the switch.
        /// </summary>
        private void RepositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            var fieldName = propertyGridControl1.FocusedRow.Properties.FieldName;

            switch (fieldName.ToUpper()) {
                case "TESTCRASHREPORTINGLOGHANDLER":
                case "TESTCRASHREPORTINGUNHANDLEDEXCEPTION":
                    // Only a Yes answer runs the test; No and Cancel both skip it.
                    if (MessageBox.ShowYesNoCancel("Wilt u de Crash-handler testen?\nDit zal Cytato mogelijks aflsuiten zonder je eventuele laatste wijzigingen op te slaan.", MessageBoxIcon.Warning) == DialogResult.Yes) {
                        switch (fieldName.ToUpper()) {
                            case "TESTCRASHREPORTINGLOGHANDLER":
                                try {
                                    // Throwing and catching gives the logged exception a real
                                    // stack trace before it is written as a Critical entry.
                                    throw new Exception("Manual Test of Crash Reporting (LogHandler)");
                                } catch (Exception ex) {
                                    Dornera.Framework.Logging.LogHandler.Instance.LogError(Dornera.Framework.Logging.Enums.LogTypeEnum.Critical, ex, "Manual Test of Crash Reporting", false);
                                }

                                MessageBox.ShowOK("Een log handler entry werd weggeschreven.", MessageBoxIcon.Information);
                                break;
                            case "TESTCRASHREPORTINGUNHANDLEDEXCEPTION":
                                // This exception is not caught here and leaves the event handler,
                                // so it reaches whatever unhandled-exception handling the
                                // application has.
                                throw new Exception("Manual Test of Crash Reporting (Unhandled Exception)");
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Re-runs the document-parameter check whenever the radio group value changes.
        /// </summary>
        private void RepositoryItemRadioGroup1_EditValueChanged(object sender, EventArgs e) {
            ControleDocumentParameters();
        }

        /// <summary>
        /// Handles the Click event of the btnSave control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnSave_Click(object sender, EventArgs e) {
            // Setting DialogResult to None keeps the form open when it is shown modally, so the
            // user can correct the values.
            if (!ControleDocumentParameters()) {
                DialogResult = DialogResult.None;
            } else {
                if (ZijnAlleVerplichteVeldenIngevuld()) {
                    // Application, Firma and User settings are saved in that order. If one Save
                    // throws, the later ones are not saved and Close is not reached.
                    Application.Settings.Save();
                    Firma.Settings.Save();
                    User.Settings.Save();

                    Close();
                } else {
                    DialogResult = DialogResult.None;
                }
            }
        }

        /// <summary>
        /// Rejects one combination of Firma settings: DocDragDropFicheAutoSave on while
        /// DocOmsAutomatischInvullen is off. In that case it shows a localized message and returns
        /// false. Every other combination returns true without a message. It is called both on
        /// radio group changes and before saving.
        /// </summary>
        private bool ControleDocumentParameters() {
            if (!Firma.Settings.DocOmsAutomatischInvullen && Firma.Settings.DocDragDropFicheAutoSave) {
                string message = Vertalingen.Literals.Resources.FUserSetting_ControleDocumentParameters_1;
                MessageBox.ShowOK(message, MessageBoxIcon.Information);
                return false;
            }

            return true;
        }

        #endregion  -   Form   -

        

        #region  -   PropertyGrid   -

        /// <summary>
        /// Re-binds the grid every time the tree focus moves, through UpdateGridControl.
        /// </summary>
        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e) {
            UpdateGridControl(e.Node);
        }

        /// <summary>
        /// When the license reports the mail API, cancels the editor for the five SMTP fields named
        /// below, so they cannot be edited. Without that license every field stays editable.
        /// Matching is by field name only, so a row of another settings object with the same name
        /// is blocked too.
        /// </summary>
        private void propertyGridControl1_ShowingEditor(object sender, CancelEventArgs e) {
            if(!Auth.Store.LicenseStore.Data.HasMailAPI()) return;
            var propertyName = propertyGridControl1.FocusedRow.Properties.FieldName;
            switch (propertyName) {
                case nameof(User.MailSendServer):
                case nameof(User.MailServerPort):
                case nameof(User.MailUseSSL):
                case nameof(User.MailUsername):
                case nameof(User.MailPassword):
                    e.Cancel = true;
                    return;
              
            }
        }

        /// <summary>
        /// With the mail API licensed, draws a fixed text in place of the values of the same five
        /// fields as the editor check. Only the drawn text changes; the stored values, including
        /// the password, are kept but not displayed.
        /// </summary>
        private void propertyGridControl1_CustomDrawValueCell(object sender, DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventArgs e) {
            if(!Auth.Store.LicenseStore.Data.HasMailAPI()) return;
            var propertyName = e.Row.Properties.FieldName;
            switch (propertyName) {
                case nameof(User.MailSendServer):
                case nameof(User.MailServerPort):
                case nameof(User.MailUseSSL):
                case nameof(User.MailUsername):
                case nameof(User.MailPassword):
                    e.CellText = "Cytato e-mail API - setting";
                    return;
            }
        }

        private void PropertyGridControl1_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e) {
            var propertyName = e.Row.Properties.FieldName;
           
        }
        #endregion  -   PropertyGrid   -

        #endregion  -   Events   -
    }
}
