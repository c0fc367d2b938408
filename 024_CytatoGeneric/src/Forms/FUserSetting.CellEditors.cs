/*
 * Chooses the cell editor for each row of the settings property grid: one event handler
 * upper-cases the row's field name and switches on it. Some editors are built anew on each request
 * and kept in fields (folder pickers, password boxes, Ja/Nee combos, radio groups); others are
 * designer repository items whose lists are filled the first time only, with the loaded lists
 * cached in fields such as _docGroepAfrekGeg, _standaardteksten, _printers and
 * _opdrachtOorsprongList and reused on later requests. Every folder button shares
 * btnEditSelectFolder_ButtonClick, and several rows lock themselves depending on a saved setting
 * or on the syndic portal licence. A field name that matches no case keeps the grid's default
 * editor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using Cytato.Auth.Store;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.HOP.Data.Enums;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings;
using Cytato.Data.Settings.Base;
using Cytato.Generic.Helper;
using Cytato.Generic.Vertalingen.Literals;
using DocumentHelper = Cytato.Generic.Helper.DocumentHelperClass;

namespace Cytato.Generic.Forms
{
    public partial class FUserSetting : FGenericExtraForm
    {
        #region Events

        /// <summary>
        /// Called by the grid each time it needs an editor for a row; assigning e.RepositoryItem
        /// replaces the row's editor, while cases that only touch e.RepositoryItem change the
        /// default editor the grid passed in.
        /// </summary>
        private void propertyGridControl1_CustomRecordCellEdit(object sender, GetCustomRowCellEditEventArgs e)
        {
            // Upper-casing lets the case labels match whatever casing the setting property has,
            // e.g. a field "PadDagafschriften" becomes "PADDAGAFSCHRIFTEN" and hits that case.
            var fieldName = e.Row.Properties.FieldName.ToUpper();
            switch (fieldName)
            {
                //locaties
                case "PADBETAALOPDRACHTAFREKENINGHUURDER":
                    // A new button edit is made on every request and stored in the same field for
                    // all eight payment-order path rows, so the field only holds the editor of the
                    // row asked most recently. The added Right button sits beside the editor's
                    // default button, and clicks on either reach btnEditSelectFolder_ButtonClick.
                    _btnBetaalOpdrachtBestandLocatie = new RepositoryItemButtonEdit();
                    _btnBetaalOpdrachtBestandLocatie.ButtonClick += btnEditSelectFolder_ButtonClick;
                    _btnBetaalOpdrachtBestandLocatie.Buttons.Add(new EditorButton(ButtonPredefines.Right));
                    e.RepositoryItem = _btnBetaalOpdrachtBestandLocatie;
                    break;
                // Same editor setup as the row above; each of these payment-order rows gets its
                // own fresh instance although they share one field.
                case "PADBETAALOPDRACHTAFREKENINGEIGENAAR":
                    _btnBetaalOpdrachtBestandLocatie = new RepositoryItemButtonEdit();
                    _btnBetaalOpdrachtBestandLocatie.ButtonClick += btnEditSelectFolder_ButtonClick;
                    _btnBetaalOpdrachtBestandLocatie.Buttons.Add(new EditorButton(ButtonPredefines.Right));
                    e.RepositoryItem = _btnBetaalOpdrachtBestandLocatie;
                    break;
                case "PADBETAALOPDRACHTKOST":
                    _btnBetaalOpdrachtBestandLocatie = new RepositoryItemButtonEdit();
                    _btnBetaalOpdrachtBestandLocatie.ButtonClick += btnEditSelectFolder_ButtonClick;
                    _btnBetaalOpdrachtBestandLocatie.Buttons.Add(new EditorButton(ButtonPredefines.Right));
                    e.RepositoryItem = _btnBetaalOpdrachtBestandLocatie;
                    break;
                case "PADBETAALOPDRACHTTEBETALENVOORSCHOTEIGENAAR":
                    _btnBetaalOpdrachtBestandLocatie = new RepositoryItemButtonEdit();
                    _btnBetaalOpdrachtBestandLocatie.ButtonClick += btnEditSelectFolder_ButtonClick;
                    _btnBetaalOpdrachtBestandLocatie.Buttons.Add(new EditorButton(ButtonPredefines.Right));
                    e.RepositoryItem = _btnBetaalOpdrachtBestandLocatie;
                    break;
                case "PADBETAALOPDRACHTFACTUUR":
                    _btnBetaalOpdrachtBestandLocatie = new RepositoryItemButtonEdit();
                    _btnBetaalOpdrachtBestandLocatie.ButtonClick += btnEditSelectFolder_ButtonClick;
                    _btnBetaalOpdrachtBestandLocatie.Buttons.Add(new EditorButton(ButtonPredefines.Right));
                    e.RepositoryItem = _btnBetaalOpdrachtBestandLocatie;
                    break;
                case "PADBETAALOPDRACHTPROVISIE":
                    _btnBetaalOpdrachtBestandLocatie = new RepositoryItemButtonEdit();
                    _btnBetaalOpdrachtBestandLocatie.ButtonClick += btnEditSelectFolder_ButtonClick;
                    _btnBetaalOpdrachtBestandLocatie.Buttons.Add(new EditorButton(ButtonPredefines.Right));
                    e.RepositoryItem = _btnBetaalOpdrachtBestandLocatie;
                    break;
                // Like the other payment-order path rows, this one is not made read-only, so the
                // path can still be typed as well as picked.
                case "PADBETAALOPDRACHTRAPPEL":
                    _btnBetaalOpdrachtBestandLocatie = new RepositoryItemButtonEdit();
                    _btnBetaalOpdrachtBestandLocatie.ButtonClick += btnEditSelectFolder_ButtonClick;
                    _btnBetaalOpdrachtBestandLocatie.Buttons.Add(new EditorButton(ButtonPredefines.Right));
                    e.RepositoryItem = _btnBetaalOpdrachtBestandLocatie;
                    break;
                case "PADBETAALOPDRACHTMANUELEBEWEGING":
                    _btnBetaalOpdrachtBestandLocatie = new RepositoryItemButtonEdit();
                    _btnBetaalOpdrachtBestandLocatie.ButtonClick += btnEditSelectFolder_ButtonClick;
                    _btnBetaalOpdrachtBestandLocatie.Buttons.Add(new EditorButton(ButtonPredefines.Right));
                    e.RepositoryItem = _btnBetaalOpdrachtBestandLocatie;
                    break;

                // Day statement and backup day statement paths each keep their own field but use
                // the same folder handler.
                case "PADDAGAFSCHRIFTEN":
                    _btnDagAfschriftCodaBestandLocatie = new RepositoryItemButtonEdit();
                    _btnDagAfschriftCodaBestandLocatie.ButtonClick += btnEditSelectFolder_ButtonClick;
                    _btnDagAfschriftCodaBestandLocatie.Buttons.Add(new EditorButton(ButtonPredefines.Right));
                    e.RepositoryItem = _btnDagAfschriftCodaBestandLocatie;
                    break;
                case "PADBACKUPDAGAFSCHRIFTEN":
                    _btnBackupDagAfschriftLocatie = new RepositoryItemButtonEdit();
                    _btnBackupDagAfschriftLocatie.ButtonClick += btnEditSelectFolder_ButtonClick;
                    _btnBackupDagAfschriftLocatie.Buttons.Add(new EditorButton(ButtonPredefines.Right));
                    e.RepositoryItem = _btnBackupDagAfschriftLocatie;
                    break;
                // Read-only here, unlike the payment-order rows, so the letter-type location
                // cannot be typed into the cell.
                case "BRIEFTYPEBESTANDLOCATIE":
                    _btnBrieftypeBestandLocatie = new RepositoryItemButtonEdit();
                    _btnBrieftypeBestandLocatie.ButtonClick += btnEditSelectFolder_ButtonClick;
                    _btnBrieftypeBestandLocatie.Buttons.Add(new EditorButton(ButtonPredefines.Right));
                    _btnBrieftypeBestandLocatie.ReadOnly = true;
                    e.RepositoryItem = _btnBrieftypeBestandLocatie;
                    break;
                case "DOCSTNDBRFKLANT":
                    // The lookup is filled only while it has no data source, so the query runs on
                    // the first request and later requests reuse the same collection loaded in the
                    // form's unit of work _uow.
                    if (rpDocKlant.DataSource == null)
                    {
                        // Customer variant of the document-group filter; the Opdracht and Bestek
                        // rows below pass an extra true to the same helper.
                        var crit = DocumentHelper.FilterDocumentgroepen(typeof(Klant), typeof(BriefwisselingDetail));
                        rpDocKlant.DataSource = new XPCollection<Documentgroep>(_uow, crit);
                    }
                    e.RepositoryItem = rpDocKlant;
                    break;
                case "DEFAULTDIRECTORYEXPORTDOCUMENT":
                    _btnDefaultDirectoryExportDocument = new RepositoryItemButtonEdit();
                    _btnDefaultDirectoryExportDocument.ButtonClick += btnEditSelectFolder_ButtonClick;
                    _btnDefaultDirectoryExportDocument.Buttons.Add(new EditorButton(ButtonPredefines.Right));
                    _btnDefaultDirectoryExportDocument.ReadOnly = true;
                    e.RepositoryItem = _btnDefaultDirectoryExportDocument;
                    break;
                case "SHOWSAVEFILEDIALOGEXPORTDOCUMENT":
                    // Locks the default editor of this row while no default export directory is
                    // stored in SettingsBase<User>.Settings, e.g. an empty
                    // DefaultDirectoryExportDocument makes the row read-only.
                    e.RepositoryItem.ReadOnly =
                        string.IsNullOrEmpty(SettingsBase<User>.Settings.DefaultDirectoryExportDocument);
                    break;
                case "INLEZENMBMAP":
                    _btnInlezenMbMap = new RepositoryItemButtonEdit();
                    _btnInlezenMbMap.ButtonClick += btnEditSelectFolder_ButtonClick;
                    _btnInlezenMbMap.Buttons.Add(new EditorButton(ButtonPredefines.Right));
                    _btnInlezenMbMap.ReadOnly = true;
                    e.RepositoryItem = _btnInlezenMbMap;
                    break;
                // Supplier variant of the document-group lookup, filled once in the same way as
                // the customer one.
                case "DOCSTNDBRFLEVERANCIER":
                    if (rpDocLev.DataSource == null)
                    {
                        var crit = DocumentHelper.FilterDocumentgroepen(typeof(Leverancier),
                            typeof(BriefwisselingDetail));
                        rpDocLev.DataSource = new XPCollection<Documentgroep>(_uow, crit);
                    }
                    e.RepositoryItem = rpDocLev;
                    break;
                case "DOCSTNDOPDRACHT":
                    if (rpDocOpdracht.DataSource == null)
                    {
                        var crit = DocumentHelper.FilterDocumentgroepen(typeof(Opdracht), typeof(BriefwisselingDetail),
                            true);
                        rpDocOpdracht.DataSource = new XPCollection<Documentgroep>(_uow, crit);
                    }
                    e.RepositoryItem = rpDocOpdracht;
                    break;
                case "DOCSTNDBESTEK":
                    if (rpDocBestek.DataSource == null)
                    {
                        var crit = DocumentHelper.FilterDocumentgroepen(typeof(Bestek), typeof(BriefwisselingDetail),
                            true);
                        rpDocBestek.DataSource = new XPCollection<Documentgroep>(_uow, crit);
                    }
                    e.RepositoryItem = rpDocBestek;
                    break;

                //credentials
                case "MAILPASSWORD":
                    // Setting PasswordChar after assigning the editor still applies, because
                    // e.RepositoryItem refers to the same instance; the typed text shows as
                    // asterisks.
                    _txtMailPassword = new RepositoryItemTextEdit();
                    e.RepositoryItem = _txtMailPassword;
                    _txtMailPassword.PasswordChar = '*';
                    break;
                case "REPORTFTPPASWOORD":
                    _reportFtpPassword = new RepositoryItemTextEdit();
                    e.RepositoryItem = _reportFtpPassword;
                    _reportFtpPassword.PasswordChar = '*';
                    break;
                case "LIFEUPDATEPASWOORD":
                    _txtLifeUpdatePassword = new RepositoryItemTextEdit();
                    e.RepositoryItem = _txtLifeUpdatePassword;
                    _txtLifeUpdatePassword.PasswordChar = '*';
                    break;
                case "ONLINEMANUALPASWOORD":
                    _onlineManualPaswoord = new RepositoryItemTextEdit();
                    e.RepositoryItem = _onlineManualPaswoord;
                    _onlineManualPaswoord.PasswordChar = '*';
                    break;

                // The editor's own first button is turned into a captioned glyph button and the
                // text part is hidden, so the cell shows only a test button.
                case "MAILTEST":
                    _mailTestButton = new RepositoryItemButtonEdit();
                    _mailTestButton.Buttons[0].Kind = ButtonPredefines.Glyph;
                    _mailTestButton.Buttons[0].Caption =
                        Resources.FUserSetting_propertyGridControl1_CustomRecordCellEdit_Test_E_mail;
                    // The firm row tags its button with 100 and the user row below with 200, and
                    // each row also wires its own click handler.
                    _mailTestButton.Buttons[0].Tag = 100;
                    _mailTestButton.TextEditStyle = TextEditStyles.HideTextEditor;
                    _mailTestButton.ButtonClick += MailTestButtonFirma_ButtonClick;
                    e.RepositoryItem = _mailTestButton;
                    break;
                case "MAILTESTUSER":
                    _mailTestButtonUser = new RepositoryItemButtonEdit();
                    _mailTestButtonUser.Buttons[0].Kind = ButtonPredefines.Glyph;
                    _mailTestButtonUser.Buttons[0].Caption =
                        Resources.FUserSetting_propertyGridControl1_CustomRecordCellEdit_Test_E_mail;
                    _mailTestButtonUser.Buttons[0].Tag = 200;
                    _mailTestButtonUser.TextEditStyle = TextEditStyles.HideTextEditor;
                    _mailTestButtonUser.ButtonClick += MailTestButtonUser_ButtonClick;
                    e.RepositoryItem = _mailTestButtonUser;
                    break;

                case "BRIEFWISSELINGAPARTAFDRUK":
                    // Choice stored as a bool: true shows the "print separately" text with image
                    // 4, false the "one document" text with image 3, both images taken from
                    // imageCollection1.
                    _txtBriefwisselingAfdruk = new RepositoryItemImageComboBox { SmallImages = imageCollection1 };
                    _txtBriefwisselingAfdruk.Items.Add(new ImageComboBoxItem(
                        Resources
                            .FUserSetting_propertyGridControl1_CustomRecordCellEdit_Documenten_apart_afdrukken,
                        true, 4));
                    _txtBriefwisselingAfdruk.Items.Add(new ImageComboBoxItem(
                        Resources
                            .FUserSetting_propertyGridControl1_CustomRecordCellEdit_In_één_document_afdrukken,
                        false, 3));
                    e.RepositoryItem = _txtBriefwisselingAfdruk;
                    break;
                // Same two bool choices as the print row, each row with its own new combo
                // instance.
                case "BRIEFWISSELINGAPARTFAX":
                    _txtBriefwisselingFax = new RepositoryItemImageComboBox { SmallImages = imageCollection1 };
                    _txtBriefwisselingFax.Items.Add(new ImageComboBoxItem(
                        Resources
                            .FUserSetting_propertyGridControl1_CustomRecordCellEdit_Documenten_apart_afdrukken,
                        true, 4));
                    _txtBriefwisselingFax.Items.Add(new ImageComboBoxItem(
                        Resources
                            .FUserSetting_propertyGridControl1_CustomRecordCellEdit_In_één_document_afdrukken,
                        false, 3));
                    e.RepositoryItem = _txtBriefwisselingFax;
                    break;
                case "BRIEFWISSELINGAPARTAANGETEKEND":
                    _txtBriefwisselingAangetekend = new RepositoryItemImageComboBox { SmallImages = imageCollection1 };
                    _txtBriefwisselingAangetekend.Items.Add(new ImageComboBoxItem(
                        Resources
                            .FUserSetting_propertyGridControl1_CustomRecordCellEdit_Documenten_apart_afdrukken,
                        true, 4));
                    _txtBriefwisselingAangetekend.Items.Add(new ImageComboBoxItem(
                        Resources
                            .FUserSetting_propertyGridControl1_CustomRecordCellEdit_In_één_document_afdrukken,
                        false, 3));
                    e.RepositoryItem = _txtBriefwisselingAangetekend;
                    break;
                // Stored as a number: 1 for Ja, 0 for Nee and 2 for e-mail only, with images 1, 0
                // and 5 from imageCollection2.
                case "BRIEFWISSELINGGEBRUIKCOMMAILING":
                    _txtBriefwisselingGebruikCommMailing =
                        new RepositoryItemImageComboBox { SmallImages = imageCollection2 };
                    _txtBriefwisselingGebruikCommMailing.Items.Add(new ImageComboBoxItem(
                        Resources.FUserSetting_propertyGridControl1_CustomRecordCellEdit_Ja, 1, 1));
                    _txtBriefwisselingGebruikCommMailing.Items.Add(new ImageComboBoxItem(
                        Resources.FUserSetting_propertyGridControl1_CustomRecordCellEdit_Nee, 0, 0));
                    _txtBriefwisselingGebruikCommMailing.Items.Add(new ImageComboBoxItem(
                        Resources
                            .FUserSetting_propertyGridControl1_CustomRecordCellEdit_Enkel_e_mail, 2, 5));
                    e.RepositoryItem = _txtBriefwisselingGebruikCommMailing;
                    break;
                // Only Ja and Nee are offered here, so this row never gets the value 2; the Rappel
                // row below is limited the same way.
                case "BRIEFWISSELINGGEBRUIKCOMPROVISIE":
                    _txtBriefwisselingGebruikCommProvisie =
                        new RepositoryItemImageComboBox { SmallImages = imageCollection2 };
                    _txtBriefwisselingGebruikCommProvisie.Items.Add(new ImageComboBoxItem(
                        Resources.FUserSetting_propertyGridControl1_CustomRecordCellEdit_Ja, 1, 1));
                    _txtBriefwisselingGebruikCommProvisie.Items.Add(new ImageComboBoxItem(
                        Resources.FUserSetting_propertyGridControl1_CustomRecordCellEdit_Nee, 0, 0));
                    e.RepositoryItem = _txtBriefwisselingGebruikCommProvisie;
                    break;
                case "BRIEFWISSELINGGEBRUIKCOMRAPPEL":
                    _txtBriefwisselingGebruikCommRappel =
                        new RepositoryItemImageComboBox { SmallImages = imageCollection2 };
                    _txtBriefwisselingGebruikCommRappel.Items.Add(new ImageComboBoxItem(
                        Resources.FUserSetting_propertyGridControl1_CustomRecordCellEdit_Ja, 1, 1));
                    _txtBriefwisselingGebruikCommRappel.Items.Add(new ImageComboBoxItem(
                        Resources.FUserSetting_propertyGridControl1_CustomRecordCellEdit_Nee, 0, 0));
                    e.RepositoryItem = _txtBriefwisselingGebruikCommRappel;
                    break;
                // Offers all three values 1, 0 and 2, like the mailing row.
                case "BRIEFWISSELINGGEBRUIKCOMUITNODINGAV":
                    _txtBriefwisselingGebruikCommUitnodigingAv =
                        new RepositoryItemImageComboBox { SmallImages = imageCollection2 };
                    _txtBriefwisselingGebruikCommUitnodigingAv.Items.Add(new ImageComboBoxItem(
                        Resources.FUserSetting_propertyGridControl1_CustomRecordCellEdit_Ja, 1, 1));
                    _txtBriefwisselingGebruikCommUitnodigingAv.Items.Add(new ImageComboBoxItem(
                        Resources.FUserSetting_propertyGridControl1_CustomRecordCellEdit_Nee, 0, 0));
                    _txtBriefwisselingGebruikCommUitnodigingAv.Items.Add(new ImageComboBoxItem(
                        Resources
                            .FUserSetting_propertyGridControl1_CustomRecordCellEdit_Enkel_e_mail, 2, 5));
                    e.RepositoryItem = _txtBriefwisselingGebruikCommUitnodigingAv;
                    break;
                case "BRIEFWISSELINGGEBRUIKCOMQUOTITEITEN":
                    _txtBriefwisselingGebruikCommQuotiteiten =
                        new RepositoryItemImageComboBox { SmallImages = imageCollection2 };
                    _txtBriefwisselingGebruikCommQuotiteiten.Items.Add(new ImageComboBoxItem(
                        Resources.FUserSetting_propertyGridControl1_CustomRecordCellEdit_Ja, 1, 1));
                    _txtBriefwisselingGebruikCommQuotiteiten.Items.Add(new ImageComboBoxItem(
                        Resources.FUserSetting_propertyGridControl1_CustomRecordCellEdit_Nee, 0, 0));
                    _txtBriefwisselingGebruikCommQuotiteiten.Items.Add(new ImageComboBoxItem(
                        Resources
                            .FUserSetting_propertyGridControl1_CustomRecordCellEdit_Enkel_e_mail, 2, 5));
                    e.RepositoryItem = _txtBriefwisselingGebruikCommQuotiteiten;
                    break;
                case "BRIEFWISSELINGGEBRUIKCOMOPDRACHT":
                    _txtBriefwisselingGebruikCommOpdracht = new RepositoryItemImageComboBox
                    {
                        SmallImages = imageCollection2
                    };
                    _txtBriefwisselingGebruikCommOpdracht.Items.Add(new ImageComboBoxItem(
                        Resources.FUserSetting_propertyGridControl1_CustomRecordCellEdit_Ja, 1, 1));
                    _txtBriefwisselingGebruikCommOpdracht.Items.Add(new ImageComboBoxItem(
                        Resources.FUserSetting_propertyGridControl1_CustomRecordCellEdit_Nee, 0, 0));
                    _txtBriefwisselingGebruikCommOpdracht.Items.Add(new ImageComboBoxItem(
                        Resources
                            .FUserSetting_propertyGridControl1_CustomRecordCellEdit_Enkel_e_mail, 2, 5));
                    e.RepositoryItem = _txtBriefwisselingGebruikCommOpdracht;
                    break;
                case "BRIEFWISSELINGGEBRUIKCOMBESTEK":
                    _txtBriefwisselingGebruikCommBestek = new RepositoryItemImageComboBox
                    {
                        SmallImages = imageCollection2
                    };
                    _txtBriefwisselingGebruikCommBestek.Items.Add(new ImageComboBoxItem(
                        Resources.FUserSetting_propertyGridControl1_CustomRecordCellEdit_Ja, 1, 1));
                    _txtBriefwisselingGebruikCommBestek.Items.Add(new ImageComboBoxItem(
                        Resources.FUserSetting_propertyGridControl1_CustomRecordCellEdit_Nee, 0, 0));
                    _txtBriefwisselingGebruikCommBestek.Items.Add(new ImageComboBoxItem(
                        Resources
                            .FUserSetting_propertyGridControl1_CustomRecordCellEdit_Enkel_e_mail, 2, 5));
                    e.RepositoryItem = _txtBriefwisselingGebruikCommBestek;
                    break;

                // The filtered list is built once and cached in _docGroepAfrekGeg, and the
                // lookup's data source is only set while it is still empty.
                case "AFREKENINGGEGROEPEERDDOCUMENTGROEP":
                    if (rpDocGegAfrek.DataSource == null)
                    {
                        if (_docGroepAfrekGeg == null)
                        {
                            List<int> ids = new List<int>();
                            foreach (var documentGroep in _uow.Query<Documentgroep>())
                            {
                                // A group starts as allowed when DocMogelijkNoChildGroepen(true)
                                // holds, and is dropped when it is a locked folder for Klant.
                                bool add = documentGroep.DocMogelijkNoChildGroepen(true);
                                if (documentGroep.LockFolder(typeof(Klant).ClsGuid()))
                                    add = false;
                                // Groups for Applicatie.Algemeen are always kept; any other group
                                // must contain every flag of the current application, e.g. a group
                                // flagged A|B is kept when the current application is A, a group
                                // flagged B only is dropped.
                                if (documentGroep.Applicatie != Applicatie.Algemeen)
                                {
                                    if (!((documentGroep.Applicatie & Cytato.Data.Global.Data.Applicatie) ==
                                          Cytato.Data.Global.Data.Applicatie))
                                        add = false;
                                }
                                if (add)
                                    ids.Add(documentGroep.ID);
                            }
                            // The kept IDs are queried again and materialised into a list, so the
                            // lookup binds to a fixed list instead of a live query.
                            _docGroepAfrekGeg = _uow.Query<Documentgroep>().Where(l=>ids.Contains(l.ID)).ToList();
                        }
                        rpDocGegAfrek.DataSource = _docGroepAfrekGeg;
                    }
                    e.RepositoryItem = rpDocGegAfrek;
                    break;

                case "AFREKENINGGEGROEPEERDPRINTER":
                    // Printers are read once; if reading the installed list throws, the error is
                    // logged and, when _printers is still null, the next request tries again.
                    // Names added before a failure stay in the combo.
                    if (_printers == null)
                    {
                        try
                        {
                            _printers = Wellevel.Framework.Global.Data.InstalledPrintersList;
                            foreach (var printer in _printers)
                            {
                                rpPrinterAfrGeg.Items.Add(printer);
                            }
                        }
                        catch (Exception ex)
                        {
                            Dornera.Framework.Logging.LogHandler.Instance.LogError(
                                Dornera.Framework.Logging.Enums.LogTypeEnum.Error, ex,
                                "FUserSetting - propertyGridControl1_CustomRecordCellEdit - Load installed printers");
                        }
                    }
                    e.RepositoryItem = rpPrinterAfrGeg;
                    break;
                case "AFREKENINGGEGROEPEERDSTANDAARDTEKST":
                    if (rpSTekstGegAfr.DataSource == null)
                    {
                        // _standaardteksten is shared by the three standard-text rows: the first
                        // row asked loads the detail texts of the current application and the
                        // others reuse that list.
                        if (_standaardteksten == null)
                            _standaardteksten = _uow.Query<Standaardtekst>().
                                Where(l => l.GebruikDetailTekst && l.Applicatie == Cytato.Data.Global.Data.Applicatie).ToList();
                        rpSTekstGegAfr.DataSource = _standaardteksten;
                        // Hooking the click inside the data-source check attaches the handler only
                        // once, however often the grid asks for this row.
                        rpSTekstGegAfr.ButtonClick += btnEditSelectFolder_ButtonClick;
                    }
                    e.RepositoryItem = rpSTekstGegAfr;
                    break;
                case "AFREKENINGGEGROEPEERDSTANDAARDTEKSTEMAIL":
                    if (rpSTekstGegAfrEmail.DataSource == null)
                    {
                        if (_standaardteksten == null)
                            _standaardteksten = _uow.Query<Standaardtekst>().
                                Where(l => l.GebruikDetailTekst && l.Applicatie == Cytato.Data.Global.Data.Applicatie).ToList();
                        rpSTekstGegAfrEmail.DataSource = _standaardteksten;
                        rpSTekstGegAfrEmail.ButtonClick += btnEditSelectFolder_ButtonClick;
                    }
                    e.RepositoryItem = rpSTekstGegAfrEmail;
                    break;
                case "STANDAARDTEKSTBETAALOPDRACHT":
                    if (rpBetaalopdrachtTekst.DataSource == null)
                    {
                        if (_standaardteksten == null)
                            _standaardteksten = _uow.Query<Standaardtekst>().
                                Where(l => l.GebruikDetailTekst && l.Applicatie == Cytato.Data.Global.Data.Applicatie).ToList();
                        // Here the handler is attached before the data source is set; within the
                        // one-time block that order makes no difference.
                        rpBetaalopdrachtTekst.ButtonClick += btnEditSelectFolder_ButtonClick;
                        rpBetaalopdrachtTekst.DataSource = _standaardteksten;
                    }
                    e.RepositoryItem = rpBetaalopdrachtTekst;
                    break;
                case "AFREKENINGGEGROEPEERDKANTOORLOCATIE":
                    // Queried on every request: only when no non-head-office location exists for
                    // the current application does the row get a disabled, read-only text editor;
                    // otherwise the default editor stays.
                    var kantoorlocatie = _uow.Query<KantoorLocatie>()
                        .FirstOrDefault(k => k.Hoofdkantoor == false && k.Licentie.Applicatie == Cytato.Data.Global.Data.Applicatie);
                    if (kantoorlocatie == null)
                    {
                        _afrekeningGegroepeerdKantoorLocatie = new RepositoryItemTextEdit
                        {
                            Enabled = false,
                            ReadOnly = true
                        };
                        e.RepositoryItem = _afrekeningGegroepeerdKantoorLocatie;
                    }
                    break;

                case "OORSPRONGOPDRACHTVIAPORTAAL":
                    // Origins are loaded once and cached; the licence check also runs only on this
                    // first fill.
                    if (rpOpdrachtOorsprongList.DataSource == null)
                    {
                        if (_opdrachtOorsprongList == null)
                            _opdrachtOorsprongList = _uow.Query<OpdrachtOorsprong>().ToList();
                        // Without the syndic portal licence the list is read-only and gets no
                        // click handler; with it, clicks go to the shared folder handler.
                        if (!LicenseStore.Data.HasSyndicPortaal())
                        {
                            rpOpdrachtOorsprongList.ReadOnly = true;
                        }
                        else
                        {
                            rpOpdrachtOorsprongList.ButtonClick += btnEditSelectFolder_ButtonClick;
                        }
                        rpOpdrachtOorsprongList.DataSource = _opdrachtOorsprongList;
                    }
                    e.RepositoryItem = rpOpdrachtOorsprongList;
                    break;

                case "OPDRACHTPORTAAL":
                    // Same licence rule as the origin row, but applied to the row's default editor
                    // on every request.
                    if (!LicenseStore.Data.HasSyndicPortaal())
                    {
                        e.RepositoryItem.ReadOnly = true;
                    }
                    break;

                case "OPDRACHTKANTOOR":
                    // Checked-combo items come from the OpdrachtEmailKantoorType flags and a
                    // select-all entry is shown; these settings are applied again on every
                    // request.
                    rpOpdrachtKantoor.SelectAllItemVisible = true;
                    rpOpdrachtKantoor.HighlightedItemStyle = HighlightStyle.Skinned;
                    rpOpdrachtKantoor.SetFlags(typeof(OpdrachtEmailKantoorType));
                    e.RepositoryItem = rpOpdrachtKantoor;
                    break;
                case "OPDRACHTRAPPELKANTOOR":
                    rpOpdrachtRappelKantoor.SelectAllItemVisible = true;
                    rpOpdrachtRappelKantoor.HighlightedItemStyle = HighlightStyle.Skinned;
                    rpOpdrachtRappelKantoor.SetFlags(typeof(OpdrachtEmailKantoorType));
                    e.RepositoryItem = rpOpdrachtRappelKantoor;
                    break;
                case "OPDRACHTBESTEKKANTOOR":
                    rpOpdrachtBestekKantoor.SelectAllItemVisible = true;
                    rpOpdrachtBestekKantoor.HighlightedItemStyle = HighlightStyle.Skinned;
                    rpOpdrachtBestekKantoor.SetFlags(typeof(OpdrachtEmailKantoorType));
                    e.RepositoryItem = rpOpdrachtBestekKantoor;
                    break;
                case "OPDRACHTBESTEKRAPPELKANTOOR":
                    rpOpdrachtBestekRappelKantoor.SelectAllItemVisible = true;
                    rpOpdrachtBestekRappelKantoor.HighlightedItemStyle = HighlightStyle.Skinned;
                    rpOpdrachtBestekRappelKantoor.SetFlags(typeof(OpdrachtEmailKantoorType));
                    e.RepositoryItem = rpOpdrachtBestekRappelKantoor;
                    break;

                // The four RVM rows repeat the office setup with RaadVanMedeeigendomType as the
                // flag type.
                case "OPDRACHTRVM":
                    rpOpdrachtRvm.SelectAllItemVisible = true;
                    rpOpdrachtRvm.HighlightedItemStyle = HighlightStyle.Skinned;
                    rpOpdrachtRvm.SetFlags(typeof(RaadVanMedeeigendomType));
                    e.RepositoryItem = rpOpdrachtRvm;
                    break;
                case "OPDRACHTRAPPELRVM":
                    rpOpdrachtRappelRvm.SelectAllItemVisible = true;
                    rpOpdrachtRappelRvm.HighlightedItemStyle = HighlightStyle.Skinned;
                    rpOpdrachtRappelRvm.SetFlags(typeof(RaadVanMedeeigendomType));
                    e.RepositoryItem = rpOpdrachtRappelRvm;
                    break;
                case "OPDRACHTBESTEKRVM":
                    rpOpdrachtBestekRvm.SelectAllItemVisible = true;
                    rpOpdrachtBestekRvm.HighlightedItemStyle = HighlightStyle.Skinned;
                    rpOpdrachtBestekRvm.SetFlags(typeof(RaadVanMedeeigendomType));
                    e.RepositoryItem = rpOpdrachtBestekRvm;
                    break;
                case "OPDRACHTBESTEKRAPPELRVM":
                    rpOpdrachtBestekRappelRvm.SelectAllItemVisible = true;
                    rpOpdrachtBestekRappelRvm.HighlightedItemStyle = HighlightStyle.Skinned;
                    rpOpdrachtBestekRappelRvm.SetFlags(typeof(RaadVanMedeeigendomType));
                    e.RepositoryItem = rpOpdrachtBestekRappelRvm;
                    break;

                case "INTRESTENN":
                    // One shared text editor serves all eight interest and bank-cost rows, so they
                    // share its 80-character limit and any other setting made on it.
                    repositoryItemTextEdit1.MaxLength = 80;
                    e.RepositoryItem = repositoryItemTextEdit1;
                    break;
                case "INTRESTENF":
                    repositoryItemTextEdit1.MaxLength = 80;
                    e.RepositoryItem = repositoryItemTextEdit1;
                    break;
                case "INTRESTENE":
                    repositoryItemTextEdit1.MaxLength = 80;
                    e.RepositoryItem = repositoryItemTextEdit1;
                    break;
                case "INTRESTEND":
                    repositoryItemTextEdit1.MaxLength = 80;
                    e.RepositoryItem = repositoryItemTextEdit1;
                    break;
                case "BANKKOSTENN":
                    repositoryItemTextEdit1.MaxLength = 80;
                    e.RepositoryItem = repositoryItemTextEdit1;
                    break;
                case "BANKKOSTENF":
                    repositoryItemTextEdit1.MaxLength = 80;
                    e.RepositoryItem = repositoryItemTextEdit1;
                    break;
                case "BANKKOSTENE":
                    repositoryItemTextEdit1.MaxLength = 80;
                    e.RepositoryItem = repositoryItemTextEdit1;
                    break;
                case "BANKKOSTEND":
                    repositoryItemTextEdit1.MaxLength = 80;
                    e.RepositoryItem = repositoryItemTextEdit1;
                    break;

                // The three Venice folders follow the read-only folder-picker pattern used for the
                // export directory.
                case "VENICEPROGRAMMAMAP":
                    _btnVeniceProgrammamap = new RepositoryItemButtonEdit();
                    _btnVeniceProgrammamap.ButtonClick += btnEditSelectFolder_ButtonClick;
                    _btnVeniceProgrammamap.Buttons.Add(new EditorButton(ButtonPredefines.Right));
                    _btnVeniceProgrammamap.ReadOnly = true;
                    e.RepositoryItem = _btnVeniceProgrammamap;
                    break;
                case "VENICEAANVRAAGMAP":
                    _btnVeniceAanvraagmap = new RepositoryItemButtonEdit();
                    _btnVeniceAanvraagmap.ButtonClick += btnEditSelectFolder_ButtonClick;
                    _btnVeniceAanvraagmap.Buttons.Add(new EditorButton(ButtonPredefines.Right));
                    _btnVeniceAanvraagmap.ReadOnly = true;
                    e.RepositoryItem = _btnVeniceAanvraagmap;
                    break;
                case "VENICEFACTUURBEELDENMAP":
                    _btnVeniceFactuurbeeldenmap = new RepositoryItemButtonEdit();
                    _btnVeniceFactuurbeeldenmap.ButtonClick += btnEditSelectFolder_ButtonClick;
                    _btnVeniceFactuurbeeldenmap.Buttons.Add(new EditorButton(ButtonPredefines.Right));
                    _btnVeniceFactuurbeeldenmap.ReadOnly = true;
                    e.RepositoryItem = _btnVeniceFactuurbeeldenmap;
                    break;
                case "VENICEWACHTWOORD":
                    _txtVeniceWachtwoord = new RepositoryItemTextEdit();
                    e.RepositoryItem = _txtVeniceWachtwoord;
                    _txtVeniceWachtwoord.PasswordChar = '*';
                    break;
                case "VENICEDAGBOEK":
                    // Journal codes are limited to 5 characters by the editor.
                    _txtVeniceDagboekcode = new RepositoryItemTextEdit { MaxLength = 5 };
                    e.RepositoryItem = _txtVeniceDagboekcode;
                    break;
                // Both rows get a fresh Ja/Nee radio group with bool values true and false; the
                // field holds whichever row asked last, and each instance raises
                // _rpRadioGroup_EditValueChanged.
                case "DOCDRAGDROPFICHEAUTOSAVE":
                case "DOCOMSAUTOMATISCHINVULLEN":
                    _rpRadioGroup = new RepositoryItemRadioGroup();
                    _rpRadioGroup.Items.AddRange(new[]
                    {
                        new RadioGroupItem(true,
                            Resources.FUserSetting_propertyGridControl1_CustomRecordCellEdit_Ja),
                        new RadioGroupItem(false,
                            Resources.FUserSetting_propertyGridControl1_CustomRecordCellEdit_Nee)

                    });
                    _rpRadioGroup.EditValueChanged += _rpRadioGroup_EditValueChanged;
                    e.RepositoryItem = _rpRadioGroup;
                    break;
                // Both crash-reporting test rows reuse the single designer button editor
                // repositoryItemButtonEdit2.
                case "TESTCRASHREPORTINGLOGHANDLER":
                case "TESTCRASHREPORTINGUNHANDLEDEXCEPTION":
                    e.RepositoryItem = repositoryItemButtonEdit2;
                    break;

                case "MAXDAGENALLEMAILS":
                    // Built once and reused, unlike the per-request editors above, allowing whole
                    // days from 0 to 365 in steps of 1.
                    if (_maxDagenAlleMailsSpinEdit == null)
                    {
                        _maxDagenAlleMailsSpinEdit = new RepositoryItemSpinEdit
                        {
                            MaxValue = 365,
                            MinValue = 0,
                            Increment = 1,
                            EditMask = "N0"
                        };
                        // The N0 mask also formats the shown value, so a stored 30 displays as
                        // "30" without decimals, and placeholders show while typing.
                        _maxDagenAlleMailsSpinEdit.Mask.UseMaskAsDisplayFormat = true;
                        _maxDagenAlleMailsSpinEdit.Mask.AutoComplete = AutoCompleteType.Default;
                        _maxDagenAlleMailsSpinEdit.Mask.IgnoreMaskBlank = true;
                        _maxDagenAlleMailsSpinEdit.Mask.ShowPlaceHolders = true;
                    }
                    e.RepositoryItem = _maxDagenAlleMailsSpinEdit;
                    break;

                // Separate instance with the same 0 to 365 range and mask, so changing one spin
                // editor does not affect the other.
                case "MAXDAGENFOUTIEVEMAILS":
                    if (_maxDagenFoutieveMailsSpinEdit == null)
                    {
                        _maxDagenFoutieveMailsSpinEdit = new RepositoryItemSpinEdit
                        {
                            MaxValue = 365,
                            MinValue = 0,
                            Increment = 1,
                            EditMask = "N0"
                        };
                        _maxDagenFoutieveMailsSpinEdit.Mask.UseMaskAsDisplayFormat = true;
                        _maxDagenFoutieveMailsSpinEdit.Mask.AutoComplete = AutoCompleteType.Default;
                        _maxDagenFoutieveMailsSpinEdit.Mask.IgnoreMaskBlank = true;
                        _maxDagenFoutieveMailsSpinEdit.Mask.ShowPlaceHolders = true;
                    }
                    e.RepositoryItem = _maxDagenFoutieveMailsSpinEdit;
                    break;
            }
        }
        #endregion
    }
}
