/*
 * Shows a tree of Documentgroep records beside a grid of DocumentLink rows for the focused group,
 * with a file preview below the grid. A host first calls an InitializeData overload to set the
 * session, an optional link filter and the owning record. On Load, SetData wires the tree
 * handlers, builds the group filter and counts documents per group. Focusing a node rebuilds
 * _expression, and rebinding the grid makes the instant-feedback source call GetQueryable, which
 * combines it with _expressionType. Buttons, keys, Outlook import and drag/drop all funnel into
 * MaakDocument, which creates the Document and its DocumentLink rows and commits through
 * SaveRecord.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.UI;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.DOC.Data.Enums;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings;
using Cytato.Data.Settings.Base;
using Cytato.Generic.Controllers;
using Cytato.Generic.DesignerExtensions;
using Cytato.Generic.Helper;
using Cytato.Generic.Logic;
using Cytato.Generic.Vertalingen.Literals;
using MessageBox = Wellevel.Framework.UI.MessageBox;

namespace Cytato.Generic.Controls
{
    /// <summary>
    /// Implements IClsGuid through the ClsGuid property, which the constructor fills and LoadLayout
    /// and SaveLayout use as the key under which the grid layout is stored.
    /// </summary>
    public class UDocument : DevExpress.XtraEditors.XtraUserControl, IClsGuid
    {
        /// <summary>
        /// Created at the end of SetData, so it stays null until Load has run; every use in this
        /// class goes through a null check or the ?. operator.
        /// </summary>
        public UDocumentPreviewer DocumentPreviewer;
        /// <summary>
        /// Class GUID of the owning record's type, set by the InitializeData overloads that take an
        /// ICustomXPObject. MaakDocument compares it with the GUIDs of Gebouw, Klant, Leverancier
        /// and the other owner types to choose which links to create, and when it is empty node
        /// images are left to the host's CustomDrawNodeImages handler.
        /// </summary>
        public string HandleClsGuid;
        /// <summary>
        /// Session for the grid query, record lookups and new documents; GetQueryable and the tree
        /// focus handler replace it with a new UnitOfWork when it is no longer connected.
        /// </summary>
        public UnitOfWork Uow;

        //Documenten
        private readonly Documentbeheer _documentbeheerCytato = new Documentbeheer();
        /// <summary>
        /// Shared controller cache; MaakDocument asks it for the edit-dialog controller that
        /// matches the new document's BaseType, and the double-click handler opens the edit form
        /// through it.
        /// </summary>
        private readonly SearchControllerCache _searchControllerCache = Global.Data.SearchControllerCache;
        /// <summary>
        /// Set by ImportButton_ItemClick just before MaakDocument(null), so that call archives the
        /// current Outlook selection instead of a dropped file; every import branch in MaakDocument
        /// sets it back to false.
        /// </summary>
        private bool _bttnImportClicked;

        /// <summary>
        /// Grid hit recorded on an unmodified left press over a data row; gridView1_MouseMove
        /// starts a drag once the pointer leaves the drag rectangle around it, then clears it.
        /// </summary>
        private GridHitInfo _downHitInfo;
        /// <summary>
        /// Filter for the focused group, built by FilterGridWithExpressionFromDocumentgroep;
        /// GetQueryable applies it together with _expressionType on every rebind.
        /// </summary>
        private Expression _expression;
        /// <summary>
        /// Link filter handed in by the host through InitializeData. SetDataDocumenten and
        /// GetQueryable use it only when it is an Expression&lt;Func&lt;DocumentLink, bool&gt;&gt;;
        /// otherwise every link counts. A non-null value also hides the close panel in SetData.
        /// </summary>
        private Expression _expressionType;
        /// <summary>
        /// ID of the document last created or edited, or Int32.MinValue for none.
        /// GridView_AsyncCompleted locates that row after a reload when the value is positive;
        /// Completed and a focus change reset it.
        /// </summary>
        private int _documentID = Int32.MinValue;

        /// <summary>
        /// Owning record passed to InitializeData. MaakDocument creates new documents only when it
        /// is set, and the remove handler uses its session to decide where the deletion is
        /// committed.
        /// </summary>
        private ICustomXPObject _iCustomXpObject;
        /// <summary>
        /// Counts per group rebuilt by SetDataDocumenten and read when node captions are drawn;
        /// only groups with at least one counted link get an entry, and the list is null until the
        /// first rebuild.
        /// </summary>
        private IList<DocumentgroepCount> _lijstDocgroepAantal;    
        /// <summary>
        /// Display path of the focused document, filled by SetDocumentPath and GetDocumentPath. An
        /// empty value keeps the action buttons disabled and resets the previewer after a node
        /// change.
        /// </summary>
        private string _pathfile = "";
        /// <summary>
        /// Row handle saved by RefreshData before the source reloads and put back by
        /// GridView_AsyncCompleted; it starts at 0, the first data row.
        /// </summary>
        private int _restoreFocusedRow;
        /// <summary>
        /// Arms GridView_AsyncCompleted: Load and RefreshData set it, and the handler clears it
        /// after one pass, so only the first asynchronous completion after those calls restores
        /// focus.
        /// </summary>
        private bool _asyncCompleted;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Grid data source that raises GetQueryable whenever the grid is rebound or refreshed;
        /// InitializeComponent sets its key to the ID field of the projected rows.
        /// </summary>
        private DevExpress.Data.Linq.LinqInstantFeedbackSource linqInstantFeedbackSource1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// Tree of Documentgroep records; the tree-related public properties below forward to it.
        /// </summary>
        private UTreeviewControl uTreeviewControl1;
        private SplitterControl splitterControlDocumenten;
        /// <summary>
        /// ID column whose field name GridView_AsyncCompleted passes to LocateByValue when it
        /// refocuses a saved document.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        /// <summary>
        /// gridColumn11 to gridColumn14 are the unbound N, F, D and E columns. SetData gives them
        /// IsNullOrEmpty expressions, and GridView_CustomDrawCell paints the matching file icon
        /// over them.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        /// <summary>
        /// Tree icons; the node image handler draws positions 2, 3 and 4 directly, so changing the
        /// order of this collection changes which picture each DocumentgroepIcon value shows.
        /// </summary>
        public DevExpress.Utils.ImageCollection TreeImageCollection1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        /// <summary>
        /// Images for the grid's image combo editors and for the add and remove buttons, which use
        /// positions 0 and 1.
        /// </summary>
        private DevExpress.Utils.ImageCollection GridImageCollection;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Shows the slash-separated path of the focused node, or the name of the current drag
        /// effect while something is dragged over the tree.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblPathNode;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        /// <summary>
        /// Shows _pathfile for the focused document, or nothing when no path was found.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblPathDoc;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        /// <summary>
        /// Enabled by UpdateButtonState; gridView1_MouseMove also requires both this and bttnAppend
        /// to be enabled before a row can be dragged.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton bttnRemove;
        private DevExpress.XtraEditors.SimpleButton bttnAppend;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        /// <summary>
        /// Holds CloseButton; SetData hides it when a host link filter is set.
        /// </summary>
        public DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Panel2 of this splitter becomes the parent of the previewer created in SetData.
        /// </summary>
        private SplitterControl splitterControlPreview;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        /// <summary>
        /// Save, print and e-mail buttons; the row-focus handler enables them only for a row whose
        /// display path is not empty.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelDocumentActionButtons;
        private DevExpress.XtraEditors.SimpleButton btnEmail;
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;
        /// <summary>
        /// Click raises BttnCloseClick so the host can close the control.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton CloseButton;

        public bool DisableUowDispose { get; set; }

        /// <summary>
        /// These properties forward to the inner tree control so hosts can reach its tree and bar
        /// items directly.
        /// </summary>
        public TreeList TreeList => uTreeviewControl1.TreeList;
        /// <summary>
        /// Returns TreeImageCollection1, the same collection SetData assigns to the tree control.
        /// </summary>
        public ImageCollection GridImageList => TreeImageCollection1;
        public BarSubItem ZoekMenuItem => uTreeviewControl1.ZoekMenuItem;
        public BarButtonItem AddRootItemButton => uTreeviewControl1.AddRootItemButton;
        public BarButtonItem AddItemButton => uTreeviewControl1.AddItemButton;
        public BarButtonItem EditItemButton => uTreeviewControl1.EditItemButton;
        public BarButtonItem DeleteItemButton => uTreeviewControl1.DeleteItemButton;
        public BarButtonItem SelectItemButton => uTreeviewControl1.SelectItemButton;
        public BarButtonItem ExpandButton => uTreeviewControl1.ExpandButton;
        public BarButtonItem ZoekItemButton => uTreeviewControl1.ZoekItemButton;
        /// <summary>
        /// Turns true as soon as SetDataDocumenten assigns the count list, even when no root group
        /// is found afterwards; RefreshDataWithInitCheck relies on it.
        /// </summary>
        public bool Initialized => _lijstDocgroepAantal != null;

        //Voor het maken van een concept document (IsConcept)
        public bool DisableAddAndDelete { get; set; }

        /// <summary>
        /// Builds the child controls, sets the fixed ClsGuid used as layout key, and subscribes the
        /// control to its own DocumentCountChangedBroadcast so each raise of that event also
        /// repaints the tree.
        /// </summary>
        public UDocument()
        {
            InitializeComponent();
            ClsGuid = "C07DFA37-5CE3-4099-82CA-F95C52DFFB6A";            
            DocumentCountChangedBroadcast += UDocument_DocumentCountChangedBroadcast;
        }

        /// <summary>
        /// Detaches the self-subscription added in the constructor; Dispose removes it as well.
        /// </summary>
        ~UDocument()
        {
            DocumentCountChangedBroadcast -= UDocument_DocumentCountChangedBroadcast;
        }

        // Gets or sets the class GUID
        public string ClsGuid { get; set; }

        #region Events

        //Open externe click event
        public event CloseClickEventHandler BttnCloseClick;

        //Drag/drop events
        public event DragDropEventHandeler DragDrop;

        //Open externe CustomDrawNodeImages event
        public event CustomDrawNodeImagesEventHandler CustomDrawNodeImages;

        //Open externe 'Voor document verwijderen click'
        public event BeforeDeleteDocumentEventHandler BeforeDeleteDocument;

        //Open externe 'Na document opslaan click'
        public event AfterMaakDocumentEventHandler AfterMaakDocument;

        //Open externe 'Na document verwijderen click'
        public event DocumentCountChangedBroadcastEventHandler DocumentCountChangedBroadcast;

        /// <summary>
        /// Detaches the handlers attached in InitializeComponent and SetData, disposes the inner
        /// tree and the preview's file viewers, and then lets the component container and the base
        /// class release the rest. The handler removal runs for both values of disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            bttnRemove.Click -= bttnRemove_Click;
            CloseButton.Click -= bttnClose_Click;
            bttnAppend.Click -= bttnAppend_Click;
            btnSave.Click -= btnSave_Click;
            btnPrint.Click -= btnPrint_Click;
            Leave -= uDocument_Leave;

            if (linqInstantFeedbackSource1 != null)
                linqInstantFeedbackSource1.GetQueryable -= linqInstantFeedbackSource1_GetQueryable;

            if (GridView != null)
            {
                GridView.RowClick -= gridView1_RowClick;
                GridView.DoubleClick -= gridView1_DoubleClick;
            }

            // Handlers that SetData added to the tree, its TreeList and its ExpandButton are
            // removed before the tree itself is disposed.
            if (uTreeviewControl1 != null)
            {
                uTreeviewControl1.TreeList.FilterNode -= TreeList_FilterNode;
                uTreeviewControl1.FocusedNodeDeleted -= uTreeviewControl1_FocusedNodeDeleted;
                uTreeviewControl1.ExpandButton.ItemClick -= ExpandButton_ItemClick;
                uTreeviewControl1.CustomDrawNodeCell -= uTreeviewControl1_CustomDrawNodeCell;
                uTreeviewControl1.CustomDrawNodeImages -= uTreeviewControl1_CustomDrawNodeImages;
                uTreeviewControl1.DragDrop -= uTreeviewControl1_DragDrop;
                uTreeviewControl1.DragOver -= uTreeviewControl1_DragOver;
                uTreeviewControl1.DragEnter -= uTreeviewControl1_DragEnter;
                uTreeviewControl1.Dispose();
            }

            DocumentCountChangedBroadcast -= UDocument_DocumentCountChangedBroadcast;

            // _expression captures the focused group and its child ID list; clearing both
            // expressions drops those references.
            _expression = null;
            _expressionType = null;

            // Closes any file viewers the preview pane still holds.
            DocumentPreviewer?.DisposeAllFileViewers();

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
        #region Behaviour

        /// <summary>
        ///     Toont in het kader het pad van het geseleceerde document
        /// </summary>
        private void SetDocumentPath()
        {
            // Cleared first so a focused row without an ID or without a group leaves the label
            // empty.
            _pathfile = "";

            // Grid rows come from the anonymous projection in the public GetQueryable, so the ID
            // is read by reflection; a null row or a row type without ID stops at the ?. chain.
            object grid = GridView.GetRow(GridView.FocusedRowHandle);
            var property = grid?.GetType().GetProperty("ID");
            if (property != null)
            {
                //Mag wel
                int id = (int)property.GetValue(grid, null);
                // Loads straight from Uow, whereas GetRecord walks up nested units of work first.
                var document = Uow.GetObjectByKey<Document>(id);

                if (document?.Documentgroep != null)
                {
                    string path = "";
                    // The first non-empty file name in the order N, F, D, E is shown; for example
                    // a document with only BestandsnaamD and BestandsnaamE set shows the D file.
                    if (!String.IsNullOrEmpty(document.BestandsnaamN))
                    {
                        path = document.BestandsnaamN;
                    }
                    else if (!String.IsNullOrEmpty(document.BestandsnaamF))
                    {
                        path = document.BestandsnaamF;
                    }
                    else if (!String.IsNullOrEmpty(document.BestandsnaamD))
                    {
                        path = document.BestandsnaamD;
                    }
                    else if (!String.IsNullOrEmpty(document.BestandsnaamE))
                    {
                        path = document.BestandsnaamE;
                    }

                    // The display path is built from the chosen file name together with the
                    // document's group ID.
                    _pathfile = _documentbeheerCytato.ToonPath(path, document.Documentgroep.ID);
                }
            }
            lblPathDoc.Text = _pathfile;
        }

        /// <summary>
        ///     Voegt bij de documentgroepen aan wie documenten gekoppeld zijn een icon (wenkbrauwen)
        /// </summary>
        private void SetDocumentIcons()
        {
            // Runs over every Documentgroep in the tree control's own session, not Uow, and lets
            // each one set its icon for the owner type in HandleClsGuid; each InitializeData
            // overload calls it after loading the tree.
            foreach (Documentgroep docGroep in uTreeviewControl1.Uow.Query<Documentgroep>())
            {
                docGroep.SetIcon(HandleClsGuid, false);
            }
        }

        /// <summary>
        ///     Toont een voorbeeld van het geselecteerde document
        /// </summary>
        private void SetSelectedRowPreview(int rij)
        {            
            // All viewers are reset before row rij's path is resolved into _pathfile, which is
            // then handed to the previewer to load.
            DocumentPreviewer?.ResetAllViewers(false);

            GetDocumentPath(rij);
            if(DocumentPreviewer != null)
                DocumentPreviewer.DocumentFullName = _pathfile;            

            DocumentPreviewer?.SetDocumentPreview();            
        }
                
        /// <summary>
        ///     Behandeld een document (afdrukken,opslaan, ed)
        /// </summary>
        private void HandleDocument(DocumentHandlerHandlingType handlingType)
        {
            // Wraps the focused document in a one-item list for DocumentHandler; a row whose
            // document or group cannot be loaded is ignored without a message.
            Document document = GetRecord(GridView.FocusedRowHandle);
            if (document?.Documentgroep == null) return;

            IList<Document> docList = new List<Document>();
            docList.Add(document);

            var handler = new DocumentHandler();
            handler.Handle(docList, handlingType);
        }


        /// <summary>
        ///     Sla de record op in de linqInstantFeedbackSource
        /// </summary>
        private void SaveRecord()
        {            
            // Commits Uow and, when it is exactly a NestedUnitOfWork, also the owning record's
            // session in the parent and then each parent transaction further out. The grid is then
            // rebound and the counts rebuilt. Errors are logged and rethrown to the caller.
            try
            {
                Uow.CommitChanges();
                // An exact type test, so a subclass of NestedUnitOfWork takes the plain path and
                // only Uow itself is committed.
                if (Uow.GetType() == typeof (NestedUnitOfWork))
                {
                    // GetParentObject maps the owning record into the parent session; that copy's
                    // DefaultSession is the next unit to commit.
                    ICustomXPObject icustomXpObject =
                        ((NestedUnitOfWork) Uow).GetParentObject<ICustomXPObject>(_iCustomXpObject);
                    var sess = icustomXpObject?.DefaultSession as UnitOfWork;
                    if (sess != null)
                    {
                        sess.CommitChanges();
                        if (sess.GetType() == typeof (NestedUnitOfWork))
                        {
                            // Commits the parent of each nested level and steps outward while the
                            // parent is itself nested. For a chain Nested A, Nested B, UnitOfWork
                            // C with sess = A, it commits B, moves to B, commits C, and stops
                            // because C is not nested.
                            for (var dad = sess as NestedUnitOfWork; dad?.Parent != null; dad = dad.Parent as NestedUnitOfWork)
                            {
                                dad.Parent.CommitTransaction();
                            }
                        }
                    }
                }
                // Setting DataSource to null and back forces the instant-feedback source to query
                // again through GetQueryable.
                gridControl1.DataSource = null;
                gridControl1.DataSource = linqInstantFeedbackSource1;
                SetDataDocumenten();
            }
            catch (Exception ex)
            {
                Dornera.Framework.Logging.LogHandler.Instance.LogError(Dornera.Framework.Logging.Enums.LogTypeEnum.Diagnostics, ex, "UDocument - SaveRecord");
                throw;
            }
        }


        /// <summary>
        ///     Toon het aantal documenten bij elke node
        /// </summary>
        private void SetDataDocumenten()
        {
            // Counts with a new UnitOfWork, so changes still pending in Uow are not included. Any
            // error is logged and swallowed, leaving whatever entries were added before it.
            try
            {
                using (var uow = new UnitOfWork())
                {
                    // A new list is assigned before the root lookup, so Initialized becomes true
                    // here even when no root is found.
                    _lijstDocgroepAantal = new List<DocumentgroepCount>();
                    Documentgroep rootNode;
                    // Counting starts from the record behind the first top-level tree node and
                    // covers that group and its descendants.
                    if (TreeList.Nodes.FirstNode != null)
                    {
                        //Grootouder
                        rootNode = uTreeviewControl1.TreeList.GetDataRecordByNode(TreeList.Nodes.FirstNode) as Documentgroep;
                    }
                    else
                    {
                        //Fallback
                        int minValue = uow.Query<Documentgroep>().Min(a => a.ID);
                        rootNode = uow.Query<Documentgroep>().FirstOrDefault(a => a.ID == minValue);
                    }
                    if (rootNode == null)
                        return;

                    var queryHelp = new XPQuery<DocumentLink>(uow);
                    
                    
                    //Omdat Linq NotSupportedException gooit op de verschillende expressionTypes ('if-else' van onderstaande code) eerst checken
                    //Normaal zit bij elke expressionType ReferentieType en  ReferentieID in de where clausule
                    var linkExpr = _expressionType as Expression<Func<DocumentLink, bool>>;
                    if (linkExpr == null)
                    {
                        //Algemene documenten raadplegen
                        var lijstDocs = uow.Query<DocumentLink>().Select(l => l);

                        // Both branches hand the same kind of link query to the recursive counter;
                        // only its Where clause differs.
                        GetDataDocumenten(rootNode, lijstDocs);
                    }
                    else
                    {
                        //Bouwmeester, Gebouw, Onderhoudscontract, Opdracht, OpdrachtOpvolging, Verzekering
                        var lijstDocs = queryHelp.Where(linkExpr).Select(l => l);

                        GetDataDocumenten(rootNode, lijstDocs);
                    }                    
                }
            }
            catch (Exception ex)
            {
                Dornera.Framework.Logging.LogHandler.Instance.LogError(Dornera.Framework.Logging.Enums.LogTypeEnum.Diagnostics, ex, "UDocument - SetDataDocumenten");
            }
         
        }

        /// <summary>
        ///     Toon het aantal documenten bij elke node - recursief toevoegen van de docs
        /// </summary>
        private void GetDataDocumenten(Documentgroep documentgroep, IQueryable<DocumentLink> lijstdocumenten)
        {
            // Walks the tree depth-first: branch children recurse, leaf children are counted by
            // their own ID, and then the group itself is counted. A link counts only when its
            // group is not hidden and its ReferentieID is non-zero. For a group A with leaf B
            // holding 2 such links and leaf C holding none, B gets 2, C gets no entry, and A gets
            // the count over the IDs FindChildren collects.
            int aantalDocs;
            DocumentgroepCount doccount;
            if (documentgroep.Children.Count > 0)
            {
                foreach (Documentgroep subGroep in documentgroep.Children)
                {
                    // HasChildRecords, not the Children count, chooses between recursing and
                    // counting directly.
                    if (subGroep.HasChildRecords)
                    {
                        GetDataDocumenten(subGroep, lijstdocumenten);
                    }
                    else
                    {
                        aantalDocs =
                            lijstdocumenten.Count(
                                a => a.Documentgroep != null && !a.Documentgroep.Verborgen && a.Documentgroep.ID == subGroep.ID &&
                                     a.ReferentieID != 0);
                        // Groups without counted links get no entry, so their node caption stays
                        // plain.
                        if (aantalDocs <= 0) continue;

                        var cnt = new DocumentgroepCount
                            {
                                ID = subGroep.ID,
                                Aantal = aantalDocs
                            };

                        _lijstDocgroepAantal.Add(cnt);
                    }
                }
            }

            //Bijhouden welke documenten zich reeds hebben gekweken.
            IList<int> listOfIds = new List<int>();
            // A branch group is counted over the IDs FindChildren gathers, so its total includes
            // links in nested groups; a leaf is counted by its own ID only.
            if (documentgroep.HasChildRecords)
            {
                documentgroep.FindChildren(listOfIds);

                //Elk child met eventuele child ophalen
                aantalDocs =
                    lijstdocumenten.Count(
                        a =>
                        a.Documentgroep != null && !a.Documentgroep.Verborgen &&
                        listOfIds.Contains(a.Documentgroep.ID) &&
                        a.ReferentieID != 0);
            }
            else
            {
                //Child
                aantalDocs =
                    lijstdocumenten.Count(
                        a =>
                        a.Documentgroep != null && !a.Documentgroep.Verborgen && a.Documentgroep.ID == documentgroep.ID &&
                        a.ReferentieID != 0);
            }

            // A group whose total is zero gets no entry, even when it has sub-groups.
            if (aantalDocs <= 0) return;

            //Documentgroepen die zelf geen documenten bevatten, maar wel subdocumentgroepen, gaan hier bijvoorbeeld in
            doccount = new DocumentgroepCount
                {
                    ID = documentgroep.ID,
                    Aantal = aantalDocs
                };

            // A branch group can get a second entry here for an ID already added by a recursive
            // call; the caption handler uses the first entry it finds.
            _lijstDocgroepAantal.Add(doccount);
        }

        /// <summary>
        ///     Archiveer de email aan het document
        /// </summary>
        /// <returns></returns>        
        private bool ArchiveerDocument(DragEventArgs e, Document document, Taal taal)
        {
            // Returns true only after the item has been archived onto document. A
            // FileGroupDescriptor payload is handled by reading the active Outlook explorer's
            // selection rather than the drag data; a FileDrop payload is checked and archived as a
            // file; any other payload, a refusal or a COM error returns false.
            if (e.Data.GetDataPresent("FileGroupDescriptor"))
            {
                try
                {
                    //Snel aan e-mail provider vragen welk document/welke documenten aanwezig zijn
                    Type officeType = Type.GetTypeFromCLSID(new Guid("0006F03A-0000-0000-C000-000000000046"));
                    // Creates the COM object for the class ID and casts it to the Outlook
                    // Application interface; a failure anywhere in this block ends in the catch
                    // and its no-mail-client message.
                    var outlookApp = (Microsoft.Office.Interop.Outlook.Application)Activator.CreateInstance(officeType);
                    Microsoft.Office.Interop.Outlook.Selection select = outlookApp.ActiveExplorer().Selection;
                    if (select == null)
                    {
                        Nar(outlookApp);
                        return false;
                    }
                    // Only the first selected item is considered; when it is not a MailItem, for
                    // example a contact, the import is refused even if later items are mails.
                    Microsoft.Office.Interop.Outlook.MailItem mailItem =
                       select.Cast<object>().Select(mailitem => mailitem as Microsoft.Office.Interop.Outlook.MailItem).FirstOrDefault();
                    if (mailItem == null)
                    {
                        MessageBox.ShowOK("Het importeren van dit e-mailbericht is niet mogelijk.",
                           MessageBoxIcon.Information);

                        // Nar releases each reference until its count reaches zero; the mail item
                        // itself is released once with ReleaseComObject.
                        Nar(select);
                        Nar(outlookApp);
                        return false;
                    }

                    //Bij eerste document in group
                    _documentbeheerCytato.ArchiveerEmail(mailItem, document, taal);

                    Marshal.ReleaseComObject(mailItem);
                    Nar(select);
                    Nar(outlookApp);
                }
                catch
                {
                    MessageBox.ShowOK("Email kon niet geïmporteerd worden. Er is mogelijk geen email client geïnstalleerd.",
                        MessageBoxIcon.Error);
                    return false;
                }
            }
            else if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                //bestand
                if (((Array)e.Data.GetData(DataFormats.FileDrop)).Length > 1)
                {
                    //Er kan maar 1 document gekoppeld worden
                    MessageBox.ShowOK(Resources.UDocument_ArchiveerDocument_Er_kan_maar_één_bestand_gekoppeld_worden_,
                        MessageBoxIcon.Information);
                    return false;
                }

                // Runs at most once, because drops with more than one entry are refused just
                // above.
                for (int i = 0; i < ((Array)e.Data.GetData(DataFormats.FileDrop)).Length; i++)
                {
                    string filename = ((string[])e.Data.GetData(DataFormats.FileDrop))[i];
                    var fi = new FileInfo(filename);

                    long mSize = SettingsBase<Firma>.Settings.DocumentSize;

                    // A dropped folder is refused with the same single-file message.
                    if ((fi.Attributes & FileAttributes.Directory) == FileAttributes.Directory)
                    {
                        MessageBox.ShowOK(Resources.UDocument_ArchiveerDocument_Er_kan_maar_één_bestand_gekoppeld_worden_,
                            MessageBoxIcon.Information);
                        return false;
                    }

                    // The size in KB uses integer division before the comparison; a 2,600,000-byte
                    // file is 2539 KB and is refused when DocumentSize is 2000.
                    if ((fi.Length/1024) > mSize)
                    {
                        string content = String.Format(Resources.UDocument_ArchiveerDocument_, mSize);

                        MessageBox.ShowOK(content, MessageBoxIcon.Information);
                        return false;
                    }

                    // Archives the file onto document with the language the caller passed in.
                    _documentbeheerCytato.Archiveerbestand(filename, document, taal);
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///     Klap alle nodes uit
        /// </summary>
        private void ExpandNode(TreeListNodes treeListNodes)
        {
            // Expands each node and then recurses into its children, so the whole subtree under
            // the given collection opens.
            foreach (TreeListNode node in treeListNodes)
            {
                node.Expanded = true;
                ExpandNode(node.Nodes);
            }
        }

        /// <summary>
        ///     Converteer icon naar bitmap
        /// </summary>
        private static Bitmap ConvertFromIconToBitmap(Icon ic, Size sz)
        {
            // The icon is stretched to fill sz on a transparent background; the caller owns and
            // disposes the returned bitmap.
            var img = new Bitmap(sz.Width, sz.Height);
            using (Graphics g = Graphics.FromImage(img))
            {
                g.Clear(Color.Transparent);
                g.DrawIcon(ic, new Rectangle(0, 0, sz.Width, sz.Height));
            }
            return img;
        }

        /// <summary>
        ///     Drag/drop effect
        /// </summary>
        private DragDropEffects GetEffect(DragEventArgs e)
        {
            // Maps the screen point to the tree node under it. Every rejection below returns None,
            // and DragDrop acts only on Copy.
            TreeListNode hitTest = TreeList.ViewInfo.GetHitTest(TreeList.PointToClient(new Point(e.X, e.Y))).Node;
            var documentgroep = TreeList.GetDataRecordByNode(hitTest) as Documentgroep;

            if (documentgroep == null)
            {
                return DragDropEffects.None;
            }             

            //Bij subnode - geen doc ...
            if (documentgroep.HasChildRecords)
            {
                // Groups with child groups never accept a drop.
                return DragDropEffects.None;
            }

            //Beschermde documentgroep 
            if (documentgroep.LockFolder(HandleClsGuid))
            {
                // Groups locked for the owner type in HandleClsGuid refuse drops.
                return DragDropEffects.None;
            }

            //Geen drag/drop damogelijk
            if (!documentgroep.DocsMogelijk)
            {
                return DragDropEffects.None;
            }

            // A group that passes the earlier checks gets Copy only when DocMogelijkNoChildGroepen
            // agrees; otherwise the effect already on the drag is kept, and DragDrop still creates
            // nothing unless that effect is Copy.
            if (documentgroep.DocMogelijkNoChildGroepen(false))
            {
                //Stemt met filter overeen .. geef toestemming
                return DragDropEffects.Copy;
            }

            return e.Effect;
        }        

        /// <summary>
        ///     Query om data op te vragen
        /// </summary>
        private IQueryable GetQueryable(Expression expression)
        {
            // Before an InitializeData overload has set Uow there is no query to give the source.
            if (Uow == null) return null;
            // A disconnected session is replaced by a new UnitOfWork, which also becomes the
            // session that later lookups and new documents use.
            if (!Uow.IsConnected) Uow = new UnitOfWork();

            // A filter that is missing or of another type becomes an always-true lambda, so the
            // public overload always gets two predicates to chain.
            var e2 = _expressionType as Expression<Func<DocumentLink, bool>> ?? (g => true);
            var e1 = expression as Expression<Func<DocumentLink, bool>> ?? (g => true);

            return GetQueryable(e1, e2);
        }

        /// <summary>
        ///     Weergeef afbeeldingen en tabbladen
        /// </summary>
        private void SetData()
        {
            // Each unbound column is true when the matching file name is present;
            // GridView_CustomDrawCell then paints the file's icon over it.
            GridView.Columns["N"].UnboundExpression = "!IsNullOrEmpty([BestandsnaamN])";
            GridView.Columns["F"].UnboundExpression = "!IsNullOrEmpty([BestandsnaamF])";
            GridView.Columns["D"].UnboundExpression = "!IsNullOrEmpty([BestandsnaamD])";
            GridView.Columns["E"].UnboundExpression = "!IsNullOrEmpty([BestandsnaamE])";

            uTreeviewControl1.ImageCollection = TreeImageCollection1;

            var documentbeheer = new Documentbeheer();
            // Documentbeheer.CreateDirectory runs on Load before any document is shown.
            documentbeheer.CreateDirectory();

            //Manueel toevoegen
            GridView.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            GridView.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            GridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;

            //Documenttree events
            uTreeviewControl1.TreeList.FilterNode += TreeList_FilterNode;
            // These tree handlers are attached on Load rather than in InitializeComponent and are
            // removed again in Dispose.
            uTreeviewControl1.FocusedNodeDeleted += uTreeviewControl1_FocusedNodeDeleted;
            uTreeviewControl1.ExpandButton.Enabled = true;
            uTreeviewControl1.ExpandButton.ItemClick += ExpandButton_ItemClick;

            // Without a mail client the import handler is never attached, and both the e-mail
            // button and the import bar item are hidden.
            if (Cytato.Data.Global.Data.HasMailClient)
            {
                uTreeviewControl1.ImportButton.ItemClick += ImportButton_ItemClick;
            }
            else
            {
                btnEmail.Visible = false;
                uTreeviewControl1.ImportButton.Visibility = BarItemVisibility.Never;
            }
       
            // Adds the Documentgroep entry to the tree's search menu.
            AddZoekMenuItem(Resources.UDocument_SetData_Documentgroepen, typeof(Documentgroep));

            //Actie buttons en indien beveiligingsgroep en folder selectie, dan het juiste foldertitel buttons tonen
            UpdateButtonState();

            //Gebouw getoond
            if (_expressionType != null)
            {
                // With a host link filter the close button and its panel are hidden; with none
                // they stay visible.
                CloseButton.Visible = false;
                panelControl1.Visible = false;
            }

            // The grid filter is built for whichever node the tree focused while loading.
            FilterGridWithExpressionFromDocumentgroep();
            // With more than one node, focus is moved to the last node and back, so the first node
            // ends up focused.
            if (TreeList.Nodes.Count > 1)
            {
                //Refresh voor documenten met corresponderende icon
                TreeList.FocusedNode = TreeList.MoveLast();
                TreeList.FocusedNode = TreeList.MoveFirst();
            }

            // Counts are built after the filter and before the previewer is created.
            SetDataDocumenten();

            //Documentpreviewer
            DocumentPreviewer = new UDocumentPreviewer
            {
                ParentSplitterControlGroupPanel = splitterControlPreview.Panel2,
                TooLargeKbSize = SettingsBase<Firma>.Settings.DocumentSize
            };
        }

        /// <summary>
        /// Holding Shift while the control loads skips the stored layout and keeps the column setup
        /// from InitializeComponent.
        /// </summary>
        private void LoadLayout()
        {
            bool restore = (ModifierKeys & Keys.Shift) != 0;
            if (!restore)
            {
                GridView.LayoutFromStream(GridSettings.GetValue(ClsGuid, GridSettingType.Default));
            }
        }

        /// <summary>
        /// Stores the grid layout under ClsGuid; runs each time focus leaves the control.
        /// </summary>
        private void SaveLayout()
        {
            GridSettings.SetValue(ClsGuid, GridSettingType.Default, GridView.LayoutToStream());
        }
        
        /// <summary>
        ///     Haal dokument op door treelistindex als param
        /// </summary>
        private Document GetRecord(int p)
        {
            // Reads the row's ID by reflection and loads the Document. With a nested Uow it loads
            // from the first parent whose exact type is UnitOfWork instead of from Uow. Returns
            // null when there is no row or no such parent, and logs and returns null when the
            // lookup throws.
            int? documentId = null;

            var gridView = GridView?.GetRow(p);

            var property = gridView?.GetType().GetProperty("ID");
            if (property != null)
            {
                //Mag wel
                documentId = (int)property.GetValue(gridView, null);
            }

            Document result = null;
            try
            {
                if (Uow != null && Uow.GetType() == typeof (NestedUnitOfWork))
                {
                    // For Uow nested in nested in UnitOfWork, the first step's parent is nested
                    // and skipped, and the second step's parent is the UnitOfWork the document is
                    // loaded from.
                    for (var dad = Uow as NestedUnitOfWork; dad?.Parent != null; dad = dad.Parent as NestedUnitOfWork)
                    {
                        if (dad.Parent.GetType() == typeof (UnitOfWork))
                        {
                            result = dad.Parent.GetObjectByKey<Document>(documentId);
                            break;
                        }
                    }
                }
                else
                {
                    if (Uow != null) result = Uow.GetObjectByKey<Document>(documentId);
                }
            }
            catch (Exception ex)
            {
                Dornera.Framework.Logging.LogHandler.Instance.LogError(Dornera.Framework.Logging.Enums.LogTypeEnum.Operations, ex, "Failed to retrieve document.");
            }

            return result;
        }

        /// <summary>
        ///     Document aanmaken via drag/drop of wijzigen document
        /// </summary>        
        private void MaakDocument(DragEventArgs e)
        {
            // Covers three cases. With an owning record and no dragged Document, a new Document is
            // created in the focused group from an Outlook import, a dropped file or the add
            // button. Otherwise, including a Document dragged from this grid, WijzigDocument is
            // applied with the focused group and committed. Except after a failed import, the
            // saved ID is kept and the host events are raised.
            Documentgroep documentgroep = TreeList.GetDataRecordByNode(TreeList.FocusedNode) as Documentgroep;

            // The focused group is reloaded before it is cloned into Uow below.
            if (documentgroep != null)
            {
                //Conflicts vermijden (indien reeds aangemaakt in ander record)
                documentgroep.Reload();
            }
            
            // Only a Document placed in the drag data by gridView1_MouseMove is found here;
            // dropped files and mails leave it null.
            var document = e?.Data.GetData(typeof(Document)) as Document;
            if (document == null && _iCustomXpObject != null)
            {
                // New documents need a group that accepts documents and is not locked for the
                // owner type; otherwise the not-possible message is shown.
                if (documentgroep != null && documentgroep.DocMogelijkNoChildGroepen(false) &&
                    !documentgroep.LockFolder(HandleClsGuid))
                {
                    //Toevoegen via knop
                    var docGroep = documentgroep.Clone(Uow);
                    // The group is cloned into Uow and reloaded there, so the new document and its
                    // links reference the group in the same session.
                    Uow.Reload(docGroep);

                    //Document maken
                    document = new Document(Uow) {Documentgroep = docGroep};

                    // Groups that allow export and default to it mark new documents for export.
                    if (document.Documentgroep.ExportMogelijk && document.Documentgroep.ExportDefault)
                    {
                        document.Exporteren = true;
                    }

                    // deleteTempFile marks a failed import or drop: the document is deleted and
                    // that deletion committed before an early return. commit chooses at the end
                    // between saving and deleting the new document.
                    bool deleteTempFile = false;
                    bool commit = false;

                    if (_bttnImportClicked)
                    {
                        //Email archiveren
                        try
                        {
                            //Snel aan e-mail provider vragen welk document/welke documenten aanwezig zijn
                            var officeType = Type.GetTypeFromCLSID(new Guid("0006F03A-0000-0000-C000-000000000046"));
                            var outlookApp =
                                (Microsoft.Office.Interop.Outlook.Application) Activator.CreateInstance(officeType);
                            // With no active explorer the selection is null and the import is
                            // cancelled with a message.
                            var select = outlookApp.ActiveExplorer()?.Selection;
                            if (select == null)
                            {
                                MessageBox.ShowOK("Email kon niet geïmporteerd worden. Er is mogelijk geen actieve email client geselecteerd.",
                                    MessageBoxIcon.Error);

                                deleteTempFile = true;
                                document.Delete();
                                _bttnImportClicked = false;
                                //Release ...
                                Nar(outlookApp);
                            }
                            else
                            {
                                Microsoft.Office.Interop.Outlook.MailItem mailItem =
                                    select.Cast<object>()
                                        .Select(mailitem => mailitem as Microsoft.Office.Interop.Outlook.MailItem)
                                        .FirstOrDefault();
                                // Imported mails are archived with Taal.Nederlands, as are dropped
                                // files further down.
                                if (mailItem != null)
                                {
                                    //Bij eerste document in group
                                    _documentbeheerCytato.ArchiveerEmail(mailItem, document, Taal.Nederlands);

                                    //Release ...
                                    Nar(mailItem);
                                }
                                else
                                {
                                    MessageBox.ShowOK("Het importeren van dit e-mailbericht is niet mogelijk.",
                                        MessageBoxIcon.Information);

                                    deleteTempFile = true;
                                    document.Delete();
                                }                              

                                //Release ...
                                Nar(select);
                                Nar(outlookApp);
                                _bttnImportClicked = false;
                            }
                        }
                        catch
                        {
                            //Niet beschikbaar tot user-actie
                            deleteTempFile = true;
                            document.Delete();
                            _bttnImportClicked = false;
                            MessageBox.ShowOK("Email kon niet geïmporteerd worden. Er is mogelijk geen email client geïnstalleerd.",MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        // The add button and the Insert key pass null, so nothing is archived and
                        // the new document goes straight to the owner-specific step.
                        if (e != null)
                        {
                            if (!ArchiveerDocument(e, document, Taal.Nederlands))
                            {
                                deleteTempFile = true;
                                document.Delete();
                            }
                        }
                    }

                    ISearchController searcher;
                    // The deleted document is committed through SaveRecord, and the method returns
                    // before _documentID is set or the host events are raised.
                    if (deleteTempFile)
                    {
                        //Extra document in drag/drop gedeelte, word bij commit meegenomen (deze bij annulatie weghalen)
                        SaveRecord();
                        return;
                    }

                    // Each owner branch sets the owner fields, then sets commit either when a drop
                    // happened and DocDragDropFicheAutoSave is on, or when the edit dialog returns
                    // OK, and adds the DocumentLink rows; the links are created whichever way
                    // commit ends up.
                    if (HandleClsGuid == typeof(Gebouw).ClsGuid())
                    {
                        var gebouw = _iCustomXpObject as Gebouw;
                        if (gebouw != null)
                        {
                            document.Gebouw = gebouw;
                            document.RecordID = gebouw.ID;

                            //Niet opslaan 
                            searcher = _searchControllerCache.GetSearchControllerByDataClassType(document.BaseType);

                            //Auto save
                            if ((SettingsBase<Firma>.Settings.DocDragDropFicheAutoSave && e != null) || (searcher != null && searcher.ShowDialogEditForm(document) == DialogResult.OK))
                            {
                                commit = true;
                            }

                            // MaakLink takes both arguments by ref but only reads them.
                            MaakLink(typeof(Gebouw).ClsGuid(), gebouw.ID, ref document, ref docGroep);
                        }
                    }
                    else if (HandleClsGuid == typeof(Klant).ClsGuid())
                    {
                        var klant = _iCustomXpObject as Klant;
                        if (klant != null)
                        {
                            // Klant documents store the customer itself and get one link of the
                            // Klant type.
                            document.RecordID = klant.ID;
                            document.Klant = klant;

                            //Niet opslaan 
                            searcher = _searchControllerCache.GetSearchControllerByDataClassType(document.BaseType);

                            //Auto save
                            if ((SettingsBase<Firma>.Settings.DocDragDropFicheAutoSave && e != null) || (searcher != null && searcher.ShowDialogEditForm(document) == DialogResult.OK))
                            {
                                commit = true;
                            }

                            MaakLink(typeof(Klant).ClsGuid(), klant.ID, ref document, ref docGroep);
                        }
                    }
                    else if (HandleClsGuid == typeof(Leverancier).ClsGuid())
                    {
                        var leverancier = _iCustomXpObject as Leverancier;
                        if (leverancier != null)
                        {
                            document.RecordID = leverancier.ID;
                            document.Leverancier = leverancier;

                            //Niet opslaan 
                            searcher = _searchControllerCache.GetSearchControllerByDataClassType(document.BaseType);

                            //Auto save
                            if ((SettingsBase<Firma>.Settings.DocDragDropFicheAutoSave && e != null) || (searcher != null && searcher.ShowDialogEditForm(document) == DialogResult.OK))
                            {
                                commit = true;
                            }

                            MaakLink(typeof(Leverancier).ClsGuid(), leverancier.ID, ref document, ref docGroep);
                        }
                    }
                    else if (HandleClsGuid == typeof(Opdracht).ClsGuid())
                    {
                        var opdracht = _iCustomXpObject as Opdracht;
                        if (opdracht != null)
                        {
                            document.RecordID = opdracht.ID;
                            document.Opdracht = opdracht;

                            //Niet opslaan 
                            searcher = _searchControllerCache.GetSearchControllerByDataClassType(document.BaseType);

                            //Auto save
                            if ((SettingsBase<Firma>.Settings.DocDragDropFicheAutoSave && e != null) || (searcher != null && searcher.ShowDialogEditForm(document) == DialogResult.OK))
                            {
                                commit = true;
                            }

                            // A task's document is also linked to the task's supplier, so a link
                            // filter on either record finds it.
                            MaakLink(typeof(Opdracht).ClsGuid(), opdracht.ID, ref document, ref docGroep);

                            //Link naar leverancier opdracht
                            if (opdracht.Leverancier != null)
                            {
                                MaakLink(typeof(Leverancier).ClsGuid(), opdracht.Leverancier.ID, ref document,
                                         ref docGroep);
                            }
                        }
                    }
                    else if (HandleClsGuid == typeof(OpdrachtOpvolging).ClsGuid())
                    {
                        var opdrachtOpvolging = _iCustomXpObject as OpdrachtOpvolging;
                        if (opdrachtOpvolging != null)
                        {
                            document.RecordID = opdrachtOpvolging.ID;
                            // A follow-up stores its Opdracht on the document and gets links for
                            // the follow-up, its task and, when present, that task's supplier.
                            document.Opdracht = opdrachtOpvolging.Opdracht;

                            //Niet opslaan 
                            searcher = _searchControllerCache.GetSearchControllerByDataClassType(document.BaseType);

                            //Auto save
                            if ((SettingsBase<Firma>.Settings.DocDragDropFicheAutoSave && e != null) || (searcher != null && searcher.ShowDialogEditForm(document) == DialogResult.OK))
                            {
                                commit = true;
                            }

                            MaakLink(typeof(OpdrachtOpvolging).ClsGuid(), opdrachtOpvolging.ID, ref document,
                                     ref docGroep);

                            if (opdrachtOpvolging.Opdracht != null)
                            {
                                MaakLink(typeof(Opdracht).ClsGuid(), opdrachtOpvolging.Opdracht.ID, ref document,
                                         ref docGroep);

                                //Link naar leverancier opdracht
                                if (opdrachtOpvolging.Opdracht.Leverancier != null)
                                {
                                    MaakLink(typeof(Leverancier).ClsGuid(), opdrachtOpvolging.Opdracht.Leverancier.ID,
                                             ref document,
                                             ref docGroep);
                                }
                            }
                        }
                    }
                    else if (HandleClsGuid == typeof(Onderhoudscontract).ClsGuid())
                    {
                        var onderhoudscontract = _iCustomXpObject as Onderhoudscontract;
                        if (onderhoudscontract != null)
                        {
                            document.RecordID = onderhoudscontract.ID;
                            // Contract documents carry the contract's building, cloned into Uow,
                            // and are linked both to the contract and to that building.
                            document.Gebouw = onderhoudscontract.Gebouw.Clone(Uow);

                            //Niet opslaan 
                            searcher = _searchControllerCache.GetSearchControllerByDataClassType(document.BaseType);

                            //Auto save
                            if ((SettingsBase<Firma>.Settings.DocDragDropFicheAutoSave && e != null) || (searcher != null && searcher.ShowDialogEditForm(document) == DialogResult.OK))
                            {
                                commit = true;
                            }

                            MaakLink(typeof(Onderhoudscontract).ClsGuid(), onderhoudscontract.ID, ref document,
                                     ref docGroep);
                            MaakLink(typeof(Gebouw).ClsGuid(), onderhoudscontract.Gebouw.ID, ref document, ref docGroep);
                        }
                    }
                    else if (HandleClsGuid == typeof(Verzekering).ClsGuid())
                    {
                        var verzekering = _iCustomXpObject as Verzekering;
                        if (verzekering != null)
                        {
                            document.RecordID = verzekering.ID;
                            // Insurance documents follow the same pattern as contracts: the
                            // building is cloned into Uow and both the insurance and the building
                            // get a link.
                            document.Gebouw = verzekering.Gebouw.Clone(Uow);

                            //Niet opslaan 
                            searcher = _searchControllerCache.GetSearchControllerByDataClassType(document.BaseType);

                            //Auto save
                            if ((SettingsBase<Firma>.Settings.DocDragDropFicheAutoSave && e != null) || (searcher != null && searcher.ShowDialogEditForm(document) == DialogResult.OK))
                            {
                                commit = true;
                            }

                            MaakLink(typeof(Verzekering).ClsGuid(), verzekering.ID, ref document, ref docGroep);
                            MaakLink(typeof(Gebouw).ClsGuid(), verzekering.Gebouw.ID, ref document, ref docGroep);
                        }
                    }
                    else if (HandleClsGuid == typeof(Bijlage).ClsGuid())
                    {
                        var bijlage = _iCustomXpObject as Bijlage;
                        if (bijlage != null)
                        {
                            // Bijlage documents get only RecordID and a single link.
                            document.RecordID = bijlage.ID;

                            //Niet opslaan 
                            searcher = _searchControllerCache.GetSearchControllerByDataClassType(document.BaseType);

                            //Auto save
                            if ((SettingsBase<Firma>.Settings.DocDragDropFicheAutoSave && e != null) || (searcher != null && searcher.ShowDialogEditForm(document) == DialogResult.OK))
                            {
                                commit = true;
                            }

                            MaakLink(typeof(Bijlage).ClsGuid(), bijlage.ID, ref document, ref docGroep);
                        }
                    }
                    else
                    {
                        // Any other owner type goes to HandleMaakDocument, which returns false in
                        // this class, so the new document is removed below; a subclass can
                        // override it with its own links.
                        commit = HandleMaakDocument(documentgroep, document, ref _iCustomXpObject, e);
                    }

                    // A confirmed document is saved only when Uow is set.
                    if (commit)
                    {
                        //Opslaan
                        if (Uow != null)
                            SaveRecord();
                    }
                    else
                    {
                        // On cancel the archived files are removed first and the object is then
                        // deleted; this deletion is not committed here.
                        _documentbeheerCytato.VerwijderBestanden(document);
                        document.Delete();
                    }
                }
                else
                {
                    MessageBox.ShowOK(Resources.UDocument_MaakDocument_Niet_mogelijk_om_voor_deze_documentgroep_documenten_toe_te_voegen,MessageBoxIcon.Information
                            );
                }
            }
            else
            {
                //Wijzigen van een document
                _documentbeheerCytato.WijzigDocument(document, documentgroep);
                // A dragged document is changed through WijzigDocument with the focused group and
                // committed at once.
                SaveRecord();
            }

            //Opgeslagen id
            _documentID = document?.ID ?? Int32.MinValue;

            // The ID stored just above lets the next asynchronous grid load refocus this document;
            // both events then notify the host.
            AfterMaakDocument?.Invoke(this, _iCustomXpObject);
            DocumentCountChangedBroadcast?.Invoke(this);
        }

        /// <summary>
        ///     Koppel het document aan het opgegeven record
        /// </summary>
        private void MaakLink(string type, int id, ref Document document, ref Documentgroep docGroep)
        {
            // The link is not kept in a variable; creating it in Uow is enough for the session to
            // track it and save it with the next commit.
            new DocumentLink(Uow)
            {
                ReferentieType = type,
                ReferentieID = id,
                Documentgroep = docGroep,
                Document = document
            };
        }

        //Update tooltip/button status
        private void UpdateButtonState()
        {
            // In concept mode add, remove and the action panel are disabled, and the grid's add
            // and delete options are left unchanged.
            if (DisableAddAndDelete)
            {
                bttnAppend.Enabled = false;
                bttnRemove.Enabled = false;
                panelDocumentActionButtons.Enabled = false;
            }
            else
            {
                // Everything starts disabled; DocMogelijkNoChildGroepen then enables the buttons
                // and grid options, and LockFolder disables the buttons again, so a locked group
                // keeps its grid options but not its buttons. The action panel is disabled here
                // too until a row with a path gets focus.
                GridView.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
                GridView.OptionsBehavior.AllowAddRows = DefaultBoolean.False;

                bttnAppend.Enabled = false;
                bttnRemove.Enabled = false;

                var documentgroep = TreeList.GetDataRecordByNode(TreeList.FocusedNode) as Documentgroep;

                if (documentgroep != null)
                {
                    //Bij subnode - geen doc ...
                    if (documentgroep.HasChildRecords)
                    {
                        //Knoppen
                        bttnAppend.Enabled = false;
                        bttnRemove.Enabled = false;
                    }

                    //Geen drag/drop damogelijk
                    if (documentgroep.DocMogelijkNoChildGroepen(false))
                    {
                        //Knoppen
                        bttnAppend.Enabled = true;
                        bttnRemove.Enabled = true;

                        //Grid focus
                        GridView.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
                        GridView.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
                    }

                    //Beschermde documentgroep uit te houden
                    if (documentgroep.LockFolder(HandleClsGuid))
                    {
                        //Knoppen
                        bttnAppend.Enabled = false;
                        bttnRemove.Enabled = false;
                    }
                }
                else
                {
                    bttnAppend.Enabled = false;
                    bttnRemove.Enabled = false;
                }

                //Actieknoppen uit
                panelDocumentActionButtons.Enabled = false;
            }            
        }

        /// <summary>
        /// Calls ReleaseComObject until the count it returns reaches zero, dropping every reference
        /// the wrapper holds; any exception is logged and not passed on.
        /// </summary>
        private void Nar(object o)
        {
            try
            {
                while (Marshal.ReleaseComObject(o) > 0)
                {
                }
            }
            catch (Exception ex)
            {
                Dornera.Framework.Logging.LogHandler.Instance.LogError(Dornera.Framework.Logging.Enums.LogTypeEnum.Diagnostics, ex, "UDocument - Nar");
            }

        }

        /// <summary>
        ///     Huidige documentlocatie ophalen
        /// </summary>
        /// <param name="node"></param>
        /// <param name="path"></param>
        private void GetNodePath(TreeListNode node, ref string path)
        {
            // Prepends each node's first visible column text and walks up to the root, so the
            // result always ends in a slash; a node Facturen under Financieel gives
            // "Financieel/Facturen/".
            if (node == null)
            {
                return;
            }
            if (node.TreeList != null)
            {
                path = node.GetDisplayText(node.TreeList.VisibleColumns[0]) + "/" + path;
            }
            if (node.ParentNode != null)
            {
                GetNodePath(node.ParentNode, ref path);
            }
        }

        /// <summary>
        ///     Haal documentpath op voor weergave
        /// </summary>
        private void GetDocumentPath(int p)
        {
            // Uses the same N, F, D, E preference as SetDocumentPath but for row p and through
            // GetRecord; when the document or its group is missing only the label is cleared and
            // _pathfile keeps its previous value.
            lblPathDoc.Text = string.Empty;

            Document document = GetRecord(p);
            if (document?.Documentgroep == null) return;

            string path = "";
            if (!String.IsNullOrEmpty(document.BestandsnaamN))
            {
                path = document.BestandsnaamN;
            }
            else if (!String.IsNullOrEmpty(document.BestandsnaamF))
            {
                path = document.BestandsnaamF;
            }
            else if (!String.IsNullOrEmpty(document.BestandsnaamD))
            {
                path = document.BestandsnaamD;
            }
            else if (!String.IsNullOrEmpty(document.BestandsnaamE))
            {
                path = document.BestandsnaamE;
            }

            _pathfile = _documentbeheerCytato.ToonPath(path, document.Documentgroep.ID);
            lblPathDoc.Text = _pathfile;
        }

        /// <summary>
        ///     Focus na opslaan
        /// </summary>
        private void Completed(object arguments)
        {
            // Callback of LocateByValue with the located row handle; a negative handle leaves the
            // focus and _documentID unchanged.
            var rowHandle = Convert.ToInt32(arguments);
            if (rowHandle >= 0)
            {
                GridView.FocusedRowHandle = Convert.ToInt32(arguments);
                _documentID = Int32.MinValue;
            }
        }

        /// <summary>
        ///     Voeg een toe-aan-zoekmenu knop toe aan de zoekpulldown
        /// </summary>
        public void AddZoekMenuItem(string caption, Type dataType)
        {
            // The data type is stored in the new item's Tag.
            var item = new BarButtonItem { Caption = caption, Tag = dataType };
            ZoekMenuItem.AddItem(item);
        }

        /// <summary>
        ///     Vernieuw de data
        /// </summary>
        public void RefreshData()
        {
            //Vernieuw de treenode geselecteerd met icons                
            SetDataDocumenten();
            // Counts are rebuilt before the tree repaints so the node captions show the new
            // totals.
            uTreeviewControl1.Refresh();

            if (linqInstantFeedbackSource1 != null)
            {
                // The focused row is saved and _asyncCompleted armed so that the next
                // GridView_AsyncCompleted restores the focus once the reloaded rows arrive.
                _restoreFocusedRow = GridView.FocusedRowHandle;
                linqInstantFeedbackSource1.Refresh();
                _asyncCompleted = true;               
                gridControl1.RefreshDataSource(); //Linq bron   
            }            
        }

        /// <summary>
        ///     Vernieuw de data met check of documentgrids reeds geintialiseerd zijn
        /// </summary>
        public void RefreshDataWithInitCheck()
        {
            // Before SetDataDocumenten has run the refresh is skipped.
            if (!Initialized) return;
            RefreshData();
        }

        /// <summary>
        ///     Filter de grid dmv. de expression op basis van de documentgroep
        /// </summary>
        public void FilterGridWithExpressionFromDocumentgroep()
        {
            // Does nothing when no group is focused, so the previous filter stays in place.
            if (uTreeviewControl1?.TreeList?.GetDataRecordByNode(TreeList.FocusedNode) is Documentgroep documentgroep)
            {
                //IList om het extra geheugengeruik te vermijden voor relaties met groot aantal.
                documentgroep.Reload();

                IList<int> listOfIds = new List<int>();
                // A branch group matches links whose group ID is among the IDs FindChildren
                // collects; a leaf matches its own ID. Both skip hidden groups and links with
                // ReferentieID 0, the same rule the counts use.
                if (documentgroep.HasChildRecords)
                {
                    documentgroep.FindChildren(listOfIds);
                    _expression = (Expression<Func<DocumentLink, bool>>)
                        (a => a.ReferentieID != 0 && a.Documentgroep != null && !a.Documentgroep.Verborgen && listOfIds.Contains(a.Documentgroep.ID));
                }
                else
                {
                    _expression = (Expression<Func<DocumentLink, bool>>)
                        (a => a.ReferentieID != 0 && a.Documentgroep != null && !a.Documentgroep.Verborgen && a.Documentgroep.ID == documentgroep.ID);
                }

                //Herladen ...
                gridControl1.DataSource = null;
                // Rebinding makes the instant-feedback source call GetQueryable, which now reads
                // the new _expression.
                gridControl1.DataSource = linqInstantFeedbackSource1;
            }
        }

        /// <summary>
        /// Query om data op te vragen
        /// </summary>
        public virtual IQueryable GetQueryable(Expression<Func<DocumentLink, bool>> expression1, Expression<Func<DocumentLink, bool>> expression2)
        {
            // Projects each matching link to an anonymous row whose ID is the document's ID; that
            // ID is the source key and the value the reflection lookups read. The query runs over
            // links, so a document with several matching links can appear more than once.
            var queryHelp = Uow.Query<DocumentLink>();
            return queryHelp.Where(expression1). Where(expression2).Select(l => new
            {
                ID = l.Document.ID,
                Documentgroep = l.Documentgroep.Omschrijving,
                l.Document.Datum,
                l.Document.OmschrijvingN,
                l.Document.OmschrijvingF,
                l.Document.OmschrijvingD,
                l.Document.OmschrijvingE,
                l.Document.BestandsnaamN,
                l.Document.BestandsnaamF,
                l.Document.BestandsnaamD,
                l.Document.BestandsnaamE,
                l.Document.Exporteren,
                Gebouw = l.Document.Gebouw.Naam,
                Klant = l.Document.Klant.Naam,
                Leverancier = l.Document.Leverancier.Naam
            });
        }

        /// <summary>
        ///     Document aanmaken via drag/drop
        /// </summary>
        public virtual bool HandleMaakDocument(Documentgroep documentgroep, Document document,
            ref ICustomXPObject customXPObject, DragEventArgs e)
        {
            // Creates nothing and returns false, so MaakDocument deletes the new document for
            // owner types it has no branch for.
            return false;
        }

        /// <summary>
        /// Sets only Uow, so HandleClsGuid and _iCustomXpObject keep their values; loads the tree
        /// for id, sets group icons and applies the saved layout before Load runs SetData.
        /// </summary>
        public virtual void InitializeData<T>(int? id, Expression expression, UnitOfWork uow) where T : CustomXPTreelistObject<T>
        {
            Uow = uow;            
            GridView.OptionsBehavior.AutoPopulateColumns = true;
            uTreeviewControl1.InitializeData<T>(id);
            SetDocumentIcons();

            LoadLayout();
        }

        /// <summary>
        /// Stores the link filter, the owner and its class GUID, loads the tree with false as
        /// second option, passes the GUID to the tree, then sets group icons and applies the saved
        /// layout. SetData reads _expressionType on Load, so calling this after Load leaves the
        /// close panel as it was.
        /// </summary>
        public virtual void InitializeData<T>(int? id, Expression expression, UnitOfWork uow, ICustomXPObject m) where T : CustomXPTreelistObject<T>
        {
            Uow = uow;
            _expressionType = expression;

            HandleClsGuid = m.GetType().ClsGuid();

            _iCustomXpObject = m;
            GridView.OptionsBehavior.AutoPopulateColumns = true;
            uTreeviewControl1.InitializeData<T>(id, false);
            uTreeviewControl1.ClsGuid = HandleClsGuid;
            SetDocumentIcons();

            LoadLayout();
        }

        /// <summary>
        /// Same steps as the overload above; uow is passed by ref but only read.
        /// </summary>
        public virtual void InitializeData<T>(int? id, Expression expression, ref UnitOfWork uow, ICustomXPObject m) where T : CustomXPTreelistObject<T>
        {                               
            Uow = uow;
            _expressionType = expression;

            HandleClsGuid = m.GetType().ClsGuid();

            _iCustomXpObject = m;            
            GridView.OptionsBehavior.AutoPopulateColumns = true;
            uTreeviewControl1.InitializeData<T>(id, false);
            uTreeviewControl1.ClsGuid = HandleClsGuid;
            SetDocumentIcons();

            LoadLayout();
        }

        #endregion
        #region Events

        /// <summary>
        /// Arms _asyncCompleted and subscribes to AsyncCompleted before SetData triggers the first
        /// query, so the first load restores focus.
        /// </summary>
        private void UDocument_Load(object sender, EventArgs e)
        {
            _asyncCompleted = true;
            GridView.AsyncCompleted += GridView_AsyncCompleted;
            SetData();
        }

        /// <summary>
        /// Runs once per arming: restores the saved focused row, then, when a document was just
        /// created or edited, locates it by ID and lets Completed focus it.
        /// </summary>
        private void GridView_AsyncCompleted(object sender, EventArgs e)
        {
            if (!_asyncCompleted)
            {
                return;
            }

            GridView.FocusedRowHandle = _restoreFocusedRow;

            gridControl1.Refresh();

            if (_documentID > 0)
            {
                GridView.LocateByValue(colID.FieldName, _documentID, Completed);                
            }

            _asyncCompleted = false;
        }

        /// <summary>
        /// Called by the instant-feedback source on each bind or refresh; _expression is read at
        /// that moment.
        /// </summary>
        private void linqInstantFeedbackSource1_GetQueryable(object sender, GetQueryableEventArgs e)
        {
            e.QueryableSource = GetQueryable(_expression);
        }

        private void uDocument_Leave(object sender, EventArgs e)
        {
            SaveLayout();
        }

        /// <summary>
        /// Stops when PathIsValid(true) fails; otherwise creates a document without drag data and
        /// repaints the tree.
        /// </summary>
        private void bttnAppend_Click(object sender, EventArgs e)
        {
            if (!_documentbeheerCytato.PathIsValid(true)) return;

            MaakDocument(null);
            uTreeviewControl1.Refresh();
        }

        private void bttnClose_Click(object sender, EventArgs e)
        {
            BttnCloseClick?.Invoke(sender, e);
        }

        /// <summary>
        /// Asks for confirmation, closes the preview's viewers and refuses while CheckFilesInUse
        /// reports the files in use. It then removes the files and deletes the Document. When the
        /// owner lives in a NestedUnitOfWork, the delete runs and is committed in the owner's
        /// parent session after BeforeDeleteDocument lets the host act there; otherwise Uow deletes
        /// and SaveRecord commits.
        /// </summary>
        private void bttnRemove_Click(object sender, EventArgs e)
        {
            if (!_documentbeheerCytato.PathIsValid(true)) return;

            if (
                MessageBox.ShowYesNo(Resources.UDocument_bttnRemove_Click_Wilt_u_dit_document_zeker_verwijderen__,
                                     MessageBoxIcon.Information) != DialogResult.Yes)
                return;

            // The ID is read by reflection from the anonymous row, as in SetDocumentPath.
            object grid = GridView.GetRow(GridView.FocusedRowHandle);
            var property = grid?.GetType().GetProperty("ID");
            if (property == null) return;

            // Ook hier mag het.
            int id = (int) property.GetValue(grid, null);
            var document = Uow.GetObjectByKey<Document>(id);

            if (document == null) return;

            DocumentPreviewer?.DisposeAllFileViewers();            

            if (_documentbeheerCytato.CheckFilesInUse(document))
            {
                MessageBox.ShowOK("Verwijderen niet mogelijk. Dit document is momenteel in gebruik.",
                    MessageBoxIcon.Information);
                RefreshDataWithInitCheck();
            }
            else
            {
                _documentbeheerCytato.VerwijderBestanden(document);

                if (_iCustomXpObject != null)
                    _iCustomXpObject.TransactionState = TransactionState.Delete;

                //Check voor nestedunitofwork
                if (_iCustomXpObject != null && _iCustomXpObject.DefaultSession != null && _iCustomXpObject.DefaultSession.GetType() == typeof(NestedUnitOfWork))
                {
                    var uow = _iCustomXpObject.DefaultSession as NestedUnitOfWork;
                    //Commit de verwijdering op de hoofd unitofwork.
                    if (uow != null)
                    {
                        //Propert casting 
                        ICustomXPObject iCustomXPObj = uow.GetParentObject<ICustomXPObject>(_iCustomXpObject);
                        // The owner's copy in the parent session provides the UnitOfWork in which
                        // the document is cloned, deleted and committed.
                        var unitOfWork = iCustomXPObj.DefaultSession as UnitOfWork;
                        if (unitOfWork != null)
                        {
                            BeforeDeleteDocument?.Invoke(this, document, unitOfWork);
                            //Weer object zoeken in unitofwork
                            unitOfWork.Delete(document.Clone(unitOfWork));                                                   

                            unitOfWork.CommitChanges();
                        }

                        //Force reload van document(en)
                        FilterGridWithExpressionFromDocumentgroep();
                    }
                }
                else
                {
                    Uow.Delete(document);

                    SaveRecord();

                    //Force reload van document(en)
                    FilterGridWithExpressionFromDocumentgroep();
                }

                // Counts, node captions and the host are refreshed on both delete paths.
                SetDataDocumenten();                

                uTreeviewControl1.Refresh(); //Node icon (wenkbrauwen)

                AfterMaakDocument?.Invoke(this, _iCustomXpObject);
                DocumentCountChangedBroadcast?.Invoke(this);                
            }
        }

        /// <summary>
        /// Expands the focused node and every node below it; with nothing focused a message is
        /// shown instead.
        /// </summary>
        private void ExpandButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Controleer of node() != null
            if (TreeList.FocusedNode != null)
            {
                TreeList.FocusedNode.Expanded = true;
                ExpandNode(TreeList.FocusedNode.Nodes);
                TreeList.Refresh();
            }
            else
            {
                MessageBox.ShowOK(Resources.UDocument_ExpandButton_ItemClick_Geen_groep_gekozen_op_uit_te_klappen_,
                    MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The save, print and e-mail buttons share HandleDocument and differ only in the handling
        /// type.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            HandleDocument(DocumentHandlerHandlingType.Save);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            HandleDocument(DocumentHandlerHandlingType.Print);
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            HandleDocument(DocumentHandlerHandlingType.Email);
        }


        /// <summary>
        /// A click only updates the path label; the preview follows focus changes in
        /// gridView1_FocusedRowObjectChanged.
        /// </summary>
        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {
            GetDocumentPath(e.RowHandle);
        }

        /// <summary>
        /// Disables the action buttons, then for a data row (handle above -1) loads the preview and
        /// re-enables them only when a display path was found; resetting _documentID stops a later
        /// load from jumping back to a saved document.
        /// </summary>
        private void gridView1_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            panelDocumentActionButtons.Enabled = false;
            if (e.FocusedRowHandle > -1)
            {
                SetSelectedRowPreview(e.FocusedRowHandle);
                if (!string.IsNullOrEmpty(_pathfile))
                {
                    panelDocumentActionButtons.Enabled = true;
                }
                _documentID = Int32.MinValue; 
            }
        }

        /// <summary>
        ///     Teken icon
        /// </summary>
        private void GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Paints only the N, F, D and E columns and loads the document through GetRecord for
            // each of those cells it draws.
            string fieldName = e.Column.FieldName;
            if (fieldName != "N" && fieldName != "F" && fieldName != "E" && fieldName != "D") return;

            Document document = GetRecord(e.RowHandle);
            if (document == null) return;

            string value = "";
            // Each column shows the icon of its own file only; a column whose file name is empty
            // gets no icon.
            if (!string.IsNullOrEmpty(document.BestandsnaamN) && e.Column.FieldName == "N")
            {
                value = document.BestandsnaamN;
            }
            else if (!string.IsNullOrEmpty(document.BestandsnaamF) && e.Column.FieldName == "F")
            {
                value = document.BestandsnaamF;
            }
            else if (!string.IsNullOrEmpty(document.BestandsnaamE) && e.Column.FieldName == "E")
            {
                value = document.BestandsnaamE;
            }
            else if (!string.IsNullOrEmpty(document.BestandsnaamD) && e.Column.FieldName == "D")
            {
                value = document.BestandsnaamD;
            }

            if (!string.IsNullOrEmpty(value))
            {
                // Only the trimmed file-name part of the stored path is passed to ShellIcon.
                using (System.Drawing.Icon smallIcon = ShellIcon.GetSmallIcon(Path.GetFileName(value.Trim())))
                {
                    if (smallIcon != null)
                    {
                        // The icon is rendered into a 32x32 bitmap and drawn as a square of the
                        // cell height at the cell's top-left corner.
                        var cellSize = new Size(32, 32);
                        using (Bitmap img = ConvertFromIconToBitmap(smallIcon, cellSize))
                        {
                            e.Graphics.DrawImage(img, e.Bounds.X, e.Bounds.Y, e.Bounds.Height, e.Bounds.Height);
                        }
                    }
                }
            }

            // Handled is set whenever the document was found, even without an icon, so the unbound
            // true/false value is never painted in these cells.
            e.Handled = true;
        }

        /// <summary>
        /// Double-clicking a file column opens that file: an existing valid path is started through
        /// the shell, otherwise ToonDocument resolves it with the group. Any other column opens the
        /// edit form, commits it and notifies the host. In both cases _documentID is set so the
        /// next reload refocuses the row.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (!_documentbeheerCytato.PathIsValid(true)) return;

            var view = (GridView) sender;
            // DoubleClick carries no coordinates, so the hit is computed from the current mouse
            // position.
            Point pt = gridControl1.PointToClient(Control.MousePosition);
            GridHitInfo info = view?.CalcHitInfo(pt);
            if (info == null || !info.InRow) return;

            // The document comes from the focused row, not from the hit info's row handle.
            Document document = GetRecord(GridView.FocusedRowHandle);
            if (document?.Documentgroep == null) return;

            if (info.Column != null && info.Column.FieldName == "N" && !string.IsNullOrEmpty(document.BestandsnaamN))
            {
                if (document.BestandsnaamN.IsValidFilePath() && File.Exists(document.BestandsnaamN))
                {
                    Process.Start(document.BestandsnaamN);
                }
                else
                {
                    _documentbeheerCytato.ToonDocument(document.BestandsnaamN, document.Documentgroep.ID);
                }
            }
            else if (info.Column != null && info.Column.FieldName == "F" && !string.IsNullOrEmpty(document.BestandsnaamF))
            {
                if (document.BestandsnaamF.IsValidFilePath() && File.Exists(document.BestandsnaamF))
                {
                    Process.Start(document.BestandsnaamF);
                }
                else
                {
                    _documentbeheerCytato.ToonDocument(document.BestandsnaamF, document.Documentgroep.ID);
                }
            }
            else if (info.Column != null && info.Column.FieldName == "D" && !string.IsNullOrEmpty(document.BestandsnaamD))
            {
                if (document.BestandsnaamD.IsValidFilePath() && File.Exists(document.BestandsnaamD))
                {
                    Process.Start(document.BestandsnaamD);
                }
                else
                {
                    _documentbeheerCytato.ToonDocument(document.BestandsnaamD, document.Documentgroep.ID);
                }
            }
            else if (info.Column != null && info.Column.FieldName == "E" && !string.IsNullOrEmpty(document.BestandsnaamE))
            {
                if (document.BestandsnaamE.IsValidFilePath() && File.Exists(document.BestandsnaamE))
                {
                    Process.Start(document.BestandsnaamE);
                }
                else
                {
                    _documentbeheerCytato.ToonDocument(document.BestandsnaamE, document.Documentgroep.ID);
                }
            }
            else
            {
                // Viewers are closed before the edit form opens.
                DocumentPreviewer?.DisposeAllFileViewers();

                _searchControllerCache.ShowDialogEditForm(document);
                SaveRecord();
 
                AfterMaakDocument?.Invoke(this, _iCustomXpObject);
                DocumentCountChangedBroadcast?.Invoke(this);
                RefreshDataWithInitCheck();
            }

            //Opgeslagen id
            _documentID = document.ID;  
        }        

        /// <summary>
        /// Hides hidden groups and groups whose Applicatie flags do not contain every flag of the
        /// running application; Algemeen groups always stay. When the running value has two flags,
        /// a group holding only one of them is hidden. Handled is set on every path, so the tree's
        /// own filtering never runs.
        /// </summary>
        private void TreeList_FilterNode(object sender, FilterNodeEventArgs e)
        {
            var documentGroep = uTreeviewControl1.TreeList.GetDataRecordByNode(e.Node) as Documentgroep;
            if (documentGroep != null)
            {
                if (documentGroep.Verborgen)
                {
                    e.Node.Visible = false;
                }
                else
                {
                    if (documentGroep.Applicatie == Applicatie.Algemeen)
                    {
                        e.Handled = true;
                        return;
                    }

                    if ((documentGroep.Applicatie & Cytato.Data.Global.Data.Applicatie) != Cytato.Data.Global.Data.Applicatie)
                    {
                        e.Node.Visible = false;
                    }
                }                
            }
            e.Handled = true;
        }


        /// <summary>
        ///     Node geselecteerd
        /// </summary>
        private void uTreeviewControl1_FocusedNodeMouseReleased(TreeListNode node)
        {
            // Wired to the tree's FocusedNodeRefeshData event. Updates the tree toolbar states and
            // captions, then the grid filter, node path label, button states and document path, in
            // that order.
            if (node == null) return;

            uTreeviewControl1.EditItemButton.Enabled = true;

            if (!Uow.IsConnected) Uow = new UnitOfWork();

            object value = uTreeviewControl1.TreeList.GetDataRecordByNode(node);
            var documentgroep = value as Documentgroep;
            if (documentgroep != null)
            {
                // Protected groups cannot be deleted.
                uTreeviewControl1.DeleteItemButton.Enabled = !documentgroep.Beschermd;
                // A new UnitOfWork checks whether the group already holds documents; sub-groups
                // can only be added to a group that allows them and holds none.
                using (var uow = new UnitOfWork())
                {
                    bool anyDocs = uow.Query<Document>().Any(a => a.Documentgroep != null && a.Documentgroep.ID == documentgroep.ID);
                    uTreeviewControl1.AddItemButton.Enabled = documentgroep.SubsMogelijk && !anyDocs;
                }
                uTreeviewControl1.SelectItemButton.Enabled = false;
            }
            else
            {
                uTreeviewControl1.DeleteItemButton.Enabled = false;                
                uTreeviewControl1.AddItemButton.Enabled = false;
                uTreeviewControl1.SelectItemButton.Enabled = false;
            }

            string title, addTitle, deleteTitle, choiceTitle;
            title = addTitle = deleteTitle = choiceTitle = "";

            // Any real node has level 0 or more, so all four captions use the Documentgroep text.
            if (node.Level > -1)
            {
                title = Resources.UDocument_uTreeviewControl1_FocusedNodeMouseReleased_Documentgroep;
                addTitle = Resources.UDocument_uTreeviewControl1_FocusedNodeMouseReleased_Documentgroep;
                deleteTitle = Resources.UDocument_uTreeviewControl1_FocusedNodeMouseReleased_Documentgroep;
                choiceTitle = Resources.UDocument_uTreeviewControl1_FocusedNodeMouseReleased_Documentgroep;
            }

            // Each caption is also copied into the second SuperTip item of its button, so every
            // one of these buttons needs a SuperTip with at least two items.
            uTreeviewControl1.EditItemButton.Caption = String.Format(Resources.UDocument_uTreeviewControl1_FocusedNodeMouseReleased__0__wijzigen, title);
            ((ToolTipItem)uTreeviewControl1.EditItemButton.SuperTip.Items[1]).Text = uTreeviewControl1.EditItemButton.Caption;
            uTreeviewControl1.AddItemButton.Caption = String.Format(Resources.UDocument_uTreeviewControl1_FocusedNodeMouseReleased__0__toevoegen, addTitle);
            ((ToolTipItem)uTreeviewControl1.AddItemButton.SuperTip.Items[1]).Text = uTreeviewControl1.AddItemButton.Caption;
            uTreeviewControl1.DeleteItemButton.Caption = String.Format(Resources.UDocument_uTreeviewControl1_FocusedNodeMouseReleased__0__verwijderen, deleteTitle);
            ((ToolTipItem)uTreeviewControl1.DeleteItemButton.SuperTip.Items[1]).Text = uTreeviewControl1.DeleteItemButton.Caption;
            uTreeviewControl1.SelectItemButton.Caption = String.Format(Resources.UDocument_uTreeviewControl1_FocusedNodeMouseReleased__0__kiezen, choiceTitle);
            ((ToolTipItem)uTreeviewControl1.SelectItemButton.SuperTip.Items[1]).Text = uTreeviewControl1.SelectItemButton.Caption;

            // Filteren op documentgroep
            FilterGridWithExpressionFromDocumentgroep();

            var result = "";
            GetNodePath(node, ref result);

            lblPathNode.Text = result;

            UpdateButtonState();

            // Path van het geselecteerde document
            SetDocumentPath();

            // With no document path the previewer is reset, so the pane does not keep showing a
            // file from the previous group.
            if (string.IsNullOrEmpty(_pathfile))
            {
                DocumentPreviewer?.ResetAllViewers(true);
            }  

        }

        /// <summary>
        ///     Event bij het verwijderen van documentgroepen (eerst een event omdat het bouwkundigvak/technieker te onpersoonlijk
        ///     is)
        /// </summary>
        private void uTreeviewControl1_FocusedNodeDeleted(TreeListNode focusedNode, ISearchController searcher)
        {
            // Deletes the group through the searcher only when it is not protected and no Document
            // points directly to it, checked in the group's own session; the node leaves the tree
            // only when DeleteRecord reports success.
            if (focusedNode == null)
                return;

            var documentgroep = TreeList.GetDataRecordByNode(focusedNode) as Documentgroep;
            if (searcher == null || documentgroep == null)
                return;

            if (documentgroep.Beschermd)
            {
                MessageBox.ShowOK(Resources.UDocument_uTreeviewControl1_FocusedNodeDeleted_Documentgroep_is_beschermd_en_kan_niet_verwijderd_worden,MessageBoxIcon.Information
                    );
                return;
            }

            //Geen documenten aanwezig die onder selected node (documentgroep) vallen
            var queryHelp = new XPQuery<Document>(documentgroep.Session);
            if (
                queryHelp.Any(
                    a =>
                    a.Documentgroep != null && a.Documentgroep.ID == documentgroep.ID))
            {
                MessageBox.ShowOK(Resources.UDocument_uTreeviewControl1_FocusedNodeDeleted_Documentgroep_kan_niet_verwijderd_worden_zolang_er_documenten_in_aanwezig_zijn_,
                                  MessageBoxIcon.Information);
                return;
            }

            if (searcher.DeleteRecord(documentgroep.ID))
            {
                TreeList.DeleteNode(focusedNode);
            }
        }

        /// <summary>
        ///     Refresh met aantal records per groep
        /// </summary>
        private void uTreeviewControl1_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // Appends the count in parentheses, so a group named Facturen with 3 counted links is
            // drawn as "Facturen (3)"; groups without an entry keep their plain caption.
            object value = uTreeviewControl1?.TreeList?.GetDataRecordByNode(e.Node);

            var documentGroep = value as Documentgroep;
            if (documentGroep == null || _lijstDocgroepAantal == null) return;

            DocumentgroepCount doccount = _lijstDocgroepAantal.FirstOrDefault(a => a.ID == documentGroep.ID);
            if (doccount != null)
            {
                if (doccount.Aantal > 0)
                {
                    e.CellText = String.Format("{0} ({1})", documentGroep.Naam, doccount.Aantal);
                }
            }
        }

        /// <summary>
        ///     Downcheck pictures
        /// </summary>
        private void uTreeviewControl1_CustomDrawNodeImages(object sender, CustomDrawNodeImagesEventArgs e)
        {
            // With an owner type set, three icon kinds are drawn over the select image from fixed
            // collection positions at 16 pixels, and Bullet and Folder keep the default drawing.
            // Without one, the host's CustomDrawNodeImages handler gets the event.
            if (!String.IsNullOrEmpty(HandleClsGuid))
            {
                var documentGroep = TreeList.GetDataRecordByNode(e.Node) as Documentgroep;

                if (documentGroep == null) return;

                switch (documentGroep.DocumentgroepIcon)
                {
                    case DocumentgroepIcon.Bullet:
                    case DocumentgroepIcon.Folder:
                        break;
                    case DocumentgroepIcon.FolderAdd:
                        // The image returned by ReturnNewImage is disposed right after it is
                        // drawn.
                        using (var img = TreeImageCollection1.Images[2].ReturnNewImage(16f))
                            e.Graphics.DrawImage(img, e.SelectImageLocation);
                        e.Handled = true;
                        break;
                    case DocumentgroepIcon.FolderLock:
                        using (var img = TreeImageCollection1.Images[3].ReturnNewImage(16f))
                            e.Graphics.DrawImage(img, e.SelectImageLocation);
                        e.Handled = true;
                        break;
                    case DocumentgroepIcon.OfficeBuilding:
                        using (var img = TreeImageCollection1.Images[4].ReturnNewImage(16f))
                            e.Graphics.DrawImage(img, e.SelectImageLocation);
                        e.Handled = true;
                        break;
                }
            }
            else
            {
                CustomDrawNodeImages?.Invoke(sender, e);
            }
        }

        /// <summary>
        ///     Drag/drop document
        /// </summary>
        private void uTreeviewControl1_DragDrop(object sender, DragEventArgs e)
        {
            // The effect is recomputed at drop time and only Copy goes on; an invalid document
            // path also stops the drop before the viewers are closed.
            e.Effect = GetEffect(e);
            if (e.Effect != DragDropEffects.Copy) return;
            if (!_documentbeheerCytato.PathIsValid(true)) return;

            DocumentPreviewer?.DisposeAllFileViewers();

            MaakDocument(e);
            // The host's DragDrop handler runs after MaakDocument has finished.
            DragDrop?.Invoke(sender, e);
        }

        /// <summary>
        /// Clears the node path label and sets the effect the target node allows.
        /// </summary>
        private void uTreeviewControl1_DragEnter(object sender, DragEventArgs e)
        {
            lblPathNode.Text = "";
            e.Effect = GetEffect(e);            
        }

        /// <summary>
        /// While dragging, the node path label shows the effect name, such as "Copy" or "None".
        /// </summary>
        private void uTreeviewControl1_DragOver(object sender, DragEventArgs e)
        {
            lblPathNode.Text = "";
            e.Effect = GetEffect(e);            
            lblPathNode.Text = e.Effect.ToString();
        }

        /// <summary>
        /// Starts a drag once the left-button pointer leaves the system drag rectangle centred on
        /// the press point; with a 4x4 drag size a press at (100, 50) gives a rectangle from (98,
        /// 48), so a move to (103, 50) starts the drag. The Document itself becomes the drag data
        /// that MaakDocument later reads.
        /// </summary>
        private void gridView1_MouseMove(object sender, MouseEventArgs e)
        {
            var view = sender as GridView;
            if (e.Button != MouseButtons.Left || _downHitInfo == null) return;

            Size dragSize = SystemInformation.DragSize;
            var dragRect = new Rectangle(
                new Point(_downHitInfo.HitPoint.X - dragSize.Width / 2, _downHitInfo.HitPoint.Y - dragSize.Height / 2),
                dragSize);

            if (dragRect.Contains(new Point(e.X, e.Y))) return;
            if (view == null) return;

            // The row is read from the handle recorded on mouse down, not from the current pointer
            // position.
            var row = view.GetRow(_downHitInfo.RowHandle);

            var objectId = row.GetType().GetProperty("ID");
            if (objectId != null)
            {
                var id = (int)objectId.GetValue(row, null);

                var documento = Uow.GetObjectByKey<Document>(id);

                //Helemaal beveiligen
                if (documento != null && bttnRemove.Enabled && bttnAppend.Enabled)
                    //Copy effect documentobject
                    view.GridControl.DoDragDrop(documento, DragDropEffects.All);
            }

            // After the pointer has left the rectangle the recorded hit is cleared, so each press
            // starts at most one drag.
            _downHitInfo = null;
            DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// Records the hit only for a left press without modifier keys on a data row (handle 0 or
        /// above); any other press leaves _downHitInfo null and no drag starts.
        /// </summary>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            var view = sender as GridView;
            _downHitInfo = null;

            if (view == null) return;

            GridHitInfo info = view.CalcHitInfo(new Point(e.X, e.Y));
            if (ModifierKeys != Keys.None) return;
            if (e.Button == MouseButtons.Left && info.RowHandle >= 0)
                _downHitInfo = info;
        }

        /// <summary>
        ///     DocumentCountChangedBroadcast event
        /// </summary>
        private void UDocument_DocumentCountChangedBroadcast(object sender)
        {
            //Elke node kan documenten bevatten (aantal per groep)
            TreeList.Refresh();
        }

        /// <summary>
        /// Sets the import flag so MaakDocument reads the Outlook selection; this handler is
        /// attached only when a mail client is present.
        /// </summary>
        private void ImportButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            _bttnImportClicked = true;
            MaakDocument(null);
        }

        /// <summary>
        /// Delete on a focused row clicks the remove button and Insert calls MaakDocument(null),
        /// each only when UpdateButtonState has allowed deletes or adds; Handled stops the grid's
        /// own key handling.
        /// </summary>
        private void gridControl1_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && GridView.OptionsBehavior.AllowDeleteRows == DefaultBoolean.True)
            {
                if (GridView.FocusedRowHandle > -1)
                {
                    bttnRemove.PerformClick();
                    e.Handled = true;
                }
            }
            else if (e.KeyCode == Keys.Insert && GridView.OptionsBehavior.AllowAddRows == DefaultBoolean.True)
            {
                //Documentgroep geselecteerd
                if (gridControl1.DataSource != null)
                {
                    MaakDocument(null);
                    e.Handled = true;
                }
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Creates the controls and lays them out: the tree and node path in the left panel of
        /// splitterControlDocumenten, and on the right the add and remove strip, the grid above the
        /// preview splitter, and the document path with its action buttons. It binds the grid to
        /// the instant-feedback source keyed on ID and wires the grid, tree, button, Load and Leave
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UDocument));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            this.linqInstantFeedbackSource1 = new DevExpress.Data.Linq.LinqInstantFeedbackSource();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.GridImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.TreeImageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.uTreeviewControl1 = new UTreeviewControl();
            this.splitterControlDocumenten = new SplitterControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblPathNode = new DevExpress.XtraEditors.LabelControl();
            this.splitterControlPreview = new SplitterControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.bttnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.bttnAppend = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelDocumentActionButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnEmail = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.lblPathDoc = new DevExpress.XtraEditors.LabelControl();
            this.CloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TreeImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterControlDocumenten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitterControlPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelDocumentActionButtons)).BeginInit();
            this.panelDocumentActionButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // linqInstantFeedbackSource1
            // 
            this.linqInstantFeedbackSource1.AreSourceRowsThreadSafe = true;
            this.linqInstantFeedbackSource1.KeyExpression = "ID";
            this.linqInstantFeedbackSource1.GetQueryable += new System.EventHandler<DevExpress.Data.Linq.GetQueryableEventArgs>(this.linqInstantFeedbackSource1_GetQueryable);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.linqInstantFeedbackSource1;
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.MainView = this.GridView;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageComboBox2});
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            this.gridControl1.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl1_ProcessGridKey);
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn15,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn16,
            this.gridColumn19});
            this.GridView.GridControl = this.gridControl1;
            this.GridView.Name = "GridView";
            this.GridView.OptionsBehavior.Editable = false;
            this.GridView.OptionsDetail.AllowZoomDetail = false;
            this.GridView.OptionsDetail.EnableMasterViewMode = false;
            this.GridView.OptionsDetail.ShowDetailTabs = false;
            this.GridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GridView.OptionsView.ShowDetailButtons = false;
            this.GridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.GridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridView_CustomDrawCell);
            this.GridView.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView1_FocusedRowObjectChanged);
            this.GridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseDown);
            this.GridView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseMove);
            this.GridView.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colID
            // 
            resources.ApplyResources(this.colID, "colID");
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Documentgroep";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridColumn1.Summary"))))});
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.DisplayFormat.FormatString = "d";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn2.FieldName = "Datum";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn11
            // 
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.FieldName = "N";
            this.gridColumn11.MaxWidth = 20;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.OptionsColumn.TabStop = false;
            this.gridColumn11.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.FieldName = "F";
            this.gridColumn12.MaxWidth = 20;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.OptionsColumn.TabStop = false;
            this.gridColumn12.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.FieldName = "D";
            this.gridColumn13.MaxWidth = 20;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.OptionsColumn.TabStop = false;
            this.gridColumn13.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // gridColumn14
            // 
            resources.ApplyResources(this.gridColumn14, "gridColumn14");
            this.gridColumn14.FieldName = "E";
            this.gridColumn14.MaxWidth = 20;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.OptionsColumn.TabStop = false;
            this.gridColumn14.ShowUnboundExpressionMenu = true;
            this.gridColumn14.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "OmschrijvingN";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "OmschrijvingF";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "OmschrijvingD";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "OmschrijvingE";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "BestandsnaamN";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "BestandsnaamF";
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "BestandsnaamD";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "BestandsnaamE";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn15
            // 
            resources.ApplyResources(this.gridColumn15, "gridColumn15");
            this.gridColumn15.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumn15.FieldName = "Exporteren";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemImageComboBox1
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox1.Buttons"))), resources.GetString("repositoryItemImageComboBox1.Buttons1"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Buttons2"))), ((bool)(resources.GetObject("repositoryItemImageComboBox1.Buttons3"))), ((bool)(resources.GetObject("repositoryItemImageComboBox1.Buttons4"))), ((bool)(resources.GetObject("repositoryItemImageComboBox1.Buttons5"))), editorButtonImageOptions1)});
            this.repositoryItemImageComboBox1.DropDownRows = 1;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items"), resources.GetObject("repositoryItemImageComboBox1.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items3"), resources.GetObject("repositoryItemImageComboBox1.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items5"))))});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.GridImageCollection;
            // 
            // GridImageCollection
            // 
            this.GridImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("GridImageCollection.ImageStream")));
            this.GridImageCollection.Images.SetKeyName(0, "add2.png");
            this.GridImageCollection.Images.SetKeyName(1, "delete2.png");
            this.GridImageCollection.Images.SetKeyName(2, "edit.png");
            this.GridImageCollection.Images.SetKeyName(3, "check2.png");
            this.GridImageCollection.Images.SetKeyName(4, "undo.png");
            this.GridImageCollection.Images.SetKeyName(5, "arrow_down_blue.png");
            this.GridImageCollection.Images.SetKeyName(6, "arrow_up_blue.png");
            this.GridImageCollection.Images.SetKeyName(7, "bookmark_preferences.png");
            this.GridImageCollection.Images.SetKeyName(8, "flash.png");
            this.GridImageCollection.Images.SetKeyName(9, "document_attachment.png");
            this.GridImageCollection.Images.SetKeyName(10, "document_time.png");
            // 
            // gridColumn17
            // 
            resources.ApplyResources(this.gridColumn17, "gridColumn17");
            this.gridColumn17.FieldName = "Gebouw";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn18
            // 
            resources.ApplyResources(this.gridColumn18, "gridColumn18");
            this.gridColumn18.FieldName = "Privatief";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn16
            // 
            resources.ApplyResources(this.gridColumn16, "gridColumn16");
            this.gridColumn16.FieldName = "Klant";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn19
            // 
            resources.ApplyResources(this.gridColumn19, "gridColumn19");
            this.gridColumn19.FieldName = "Leverancier";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemImageComboBox2, "repositoryItemImageComboBox2");
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items"), resources.GetObject("repositoryItemImageComboBox2.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox2.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items3"), resources.GetObject("repositoryItemImageComboBox2.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBox2.Items5"))))});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.ReadOnly = true;
            this.repositoryItemImageComboBox2.SmallImages = this.GridImageCollection;
            // 
            // TreeImageCollection1
            // 
            this.TreeImageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("TreeImageCollection1.ImageStream")));
            this.TreeImageCollection1.Images.SetKeyName(0, "bullet_ball_grey.png");
            this.TreeImageCollection1.Images.SetKeyName(1, "folder.png");
            this.TreeImageCollection1.Images.SetKeyName(2, "folder_add.png");
            this.TreeImageCollection1.Images.SetKeyName(3, "folder_lock.png");
            this.TreeImageCollection1.Images.SetKeyName(4, "office-building.png");
            this.TreeImageCollection1.Images.SetKeyName(5, "worker2.png");
            this.TreeImageCollection1.Images.SetKeyName(6, "cubes.png");
            this.TreeImageCollection1.Images.SetKeyName(7, "document.png");
            this.TreeImageCollection1.Images.SetKeyName(8, "dude3.png");
            // 
            // uTreeviewControl1
            // 
            this.uTreeviewControl1.ClsGuid = null;
            resources.ApplyResources(this.uTreeviewControl1, "uTreeviewControl1");
            this.uTreeviewControl1.Name = "uTreeviewControl1";
            this.uTreeviewControl1.TreeviewDisplayMode = Cytato.Data.Modules.SYS.Data.Enums.TreeviewDisplayMode.ShowNoCheckboxes;
            this.uTreeviewControl1.FocusedNodeRefeshData += new FocusedNodeRefeshDataEventHandler(this.uTreeviewControl1_FocusedNodeMouseReleased);
            this.uTreeviewControl1.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.uTreeviewControl1_CustomDrawNodeCell);
            this.uTreeviewControl1.CustomDrawNodeImages += new DevExpress.XtraTreeList.CustomDrawNodeImagesEventHandler(this.uTreeviewControl1_CustomDrawNodeImages);
            this.uTreeviewControl1.DragDrop += new Cytato.Generic.Controls.DragDropEventHandeler(this.uTreeviewControl1_DragDrop);
            this.uTreeviewControl1.DragOver += new Cytato.Generic.Controls.DragOverEventHandeler(this.uTreeviewControl1_DragOver);
            this.uTreeviewControl1.DragEnter += new Cytato.Generic.Controls.DragEnterEventHandeler(this.uTreeviewControl1_DragEnter);
            // 
            // splitterControlDocumenten
            // 
            this.splitterControlDocumenten.ClsGuid = "4955c433-7063-4290-a634-86f97f887da1";
            resources.ApplyResources(this.splitterControlDocumenten, "splitterControlDocumenten");
            this.splitterControlDocumenten.Name = "splitterControlDocumenten";
            // 
            // splitterControlDocumenten.Panel1
            // 
            this.splitterControlDocumenten.Panel1.Controls.Add(this.uTreeviewControl1);
            this.splitterControlDocumenten.Panel1.Controls.Add(this.panelControl2);
            this.splitterControlDocumenten.Panel1.Location = ((System.Drawing.Point)(resources.GetObject("splitterControlDocumenten.Panel1.Location")));
            this.splitterControlDocumenten.Panel1.Name = "";
            this.splitterControlDocumenten.Panel1.Size = ((System.Drawing.Size)(resources.GetObject("splitterControlDocumenten.Panel1.Size")));
            this.splitterControlDocumenten.Panel1.TabIndex = ((int)(resources.GetObject("splitterControlDocumenten.Panel1.TabIndex")));
            this.splitterControlDocumenten.Panel1.Text = resources.GetString("splitterControlDocumenten.Panel1.Text");
            // 
            // splitterControlDocumenten.Panel2
            // 
            this.splitterControlDocumenten.Panel2.Controls.Add(this.splitterControlPreview);
            this.splitterControlDocumenten.Panel2.Controls.Add(this.panelControl5);
            this.splitterControlDocumenten.Panel2.Controls.Add(this.panelControl3);
            this.splitterControlDocumenten.Panel2.Location = ((System.Drawing.Point)(resources.GetObject("splitterControlDocumenten.Panel2.Location")));
            this.splitterControlDocumenten.Panel2.Name = "";
            this.splitterControlDocumenten.Panel2.Size = ((System.Drawing.Size)(resources.GetObject("splitterControlDocumenten.Panel2.Size")));
            this.splitterControlDocumenten.Panel2.TabIndex = ((int)(resources.GetObject("splitterControlDocumenten.Panel2.TabIndex")));
            this.splitterControlDocumenten.Panel2.Text = resources.GetString("splitterControlDocumenten.Panel2.Text");
            this.splitterControlDocumenten.SplitterPosition = 418;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lblPathNode);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // lblPathNode
            // 
            resources.ApplyResources(this.lblPathNode, "lblPathNode");
            this.lblPathNode.Name = "lblPathNode";
            // 
            // splitterControlPreview
            // 
            this.splitterControlPreview.ClsGuid = "919f2966-c87d-477a-b00d-72446bd95852";
            resources.ApplyResources(this.splitterControlPreview, "splitterControlPreview");
            this.splitterControlPreview.Horizontal = false;
            this.splitterControlPreview.Name = "splitterControlPreview";
            // 
            // splitterControlPreview.Panel1
            // 
            this.splitterControlPreview.Panel1.Controls.Add(this.gridControl1);
            this.splitterControlPreview.Panel1.Location = ((System.Drawing.Point)(resources.GetObject("splitterControlPreview.Panel1.Location")));
            this.splitterControlPreview.Panel1.Name = "";
            this.splitterControlPreview.Panel1.Size = ((System.Drawing.Size)(resources.GetObject("splitterControlPreview.Panel1.Size")));
            this.splitterControlPreview.Panel1.TabIndex = ((int)(resources.GetObject("splitterControlPreview.Panel1.TabIndex")));
            this.splitterControlPreview.Panel1.Text = resources.GetString("splitterControlPreview.Panel1.Text");
            this.splitterControlPreview.Panel1.MinSize = 200;
            // 
            // splitterControlPreview.Panel2
            // 
            this.splitterControlPreview.Panel2.Location = ((System.Drawing.Point)(resources.GetObject("splitterControlPreview.Panel2.Location")));
            this.splitterControlPreview.Panel2.Name = "";
            this.splitterControlPreview.Panel2.Size = ((System.Drawing.Size)(resources.GetObject("splitterControlPreview.Panel2.Size")));
            this.splitterControlPreview.Panel2.TabIndex = ((int)(resources.GetObject("splitterControlPreview.Panel2.TabIndex")));
            this.splitterControlPreview.Panel2.Text = resources.GetString("splitterControlPreview.Panel2.Text");
            this.splitterControlPreview.SplitterPosition = 285;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.panelControl4);
            resources.ApplyResources(this.panelControl5, "panelControl5");
            this.panelControl5.Name = "panelControl5";
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl4.Appearance.BackColor")));
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.Controls.Add(this.bttnRemove);
            this.panelControl4.Controls.Add(this.bttnAppend);
            resources.ApplyResources(this.panelControl4, "panelControl4");
            this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl4.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl4.Name = "panelControl4";
            // 
            // bttnRemove
            // 
            this.bttnRemove.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bttnRemove.ImageOptions.ImageIndex = 1;
            this.bttnRemove.ImageOptions.ImageList = this.GridImageCollection;
            this.bttnRemove.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            resources.ApplyResources(this.bttnRemove, "bttnRemove");
            this.bttnRemove.Name = "bttnRemove";
            this.bttnRemove.Click += new System.EventHandler(this.bttnRemove_Click);
            // 
            // bttnAppend
            // 
            this.bttnAppend.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bttnAppend.ImageOptions.ImageIndex = 0;
            this.bttnAppend.ImageOptions.ImageList = this.GridImageCollection;
            this.bttnAppend.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            resources.ApplyResources(this.bttnAppend, "bttnAppend");
            this.bttnAppend.Name = "bttnAppend";
            this.bttnAppend.Click += new System.EventHandler(this.bttnAppend_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.panelDocumentActionButtons);
            this.panelControl3.Controls.Add(this.lblPathDoc);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // panelDocumentActionButtons
            // 
            this.panelDocumentActionButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDocumentActionButtons.Controls.Add(this.btnEmail);
            this.panelDocumentActionButtons.Controls.Add(this.btnPrint);
            this.panelDocumentActionButtons.Controls.Add(this.btnSave);
            resources.ApplyResources(this.panelDocumentActionButtons, "panelDocumentActionButtons");
            this.panelDocumentActionButtons.Name = "panelDocumentActionButtons";
            // 
            // btnEmail
            // 
            resources.ApplyResources(this.btnEmail, "btnEmail");
            this.btnEmail.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnEmail.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEmail.ImageOptions.Image")));
            this.btnEmail.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.ImageOptions.Image")));
            this.btnPrint.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.ImageOptions.Image")));
            this.btnSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblPathDoc
            // 
            resources.ApplyResources(this.lblPathDoc, "lblPathDoc");
            this.lblPathDoc.Name = "lblPathDoc";
            // 
            // CloseButton
            // 
            resources.ApplyResources(this.CloseButton, "CloseButton");
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Click += new System.EventHandler(this.bttnClose_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.CloseButton);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // UDocument
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitterControlDocumenten);
            this.Controls.Add(this.panelControl1);
            this.Name = "UDocument";
            this.Load += new System.EventHandler(this.UDocument_Load);
            this.Leave += new System.EventHandler(this.uDocument_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TreeImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterControlDocumenten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitterControlPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelDocumentActionButtons)).EndInit();
            this.panelDocumentActionButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Nested type: AfterMaakDocumentEventHandler

        /// <summary>
        /// Signature of AfterMaakDocument, raised with the owning record after a document is
        /// created, changed or removed.
        /// </summary>
        public delegate void AfterMaakDocumentEventHandler(object sender, ICustomXPObject customXpObject);

        #endregion

        #region Nested type: BeforeButtonClickEventHandler

        public delegate void BeforeButtonClickEventHandler(object sender, GridView grid);

        #endregion

        #region Nested type: BeforeDeleteDocumentEventHandler

        /// <summary>
        /// Signature of BeforeDeleteDocument; the session passed is the parent UnitOfWork in which
        /// the deletion is committed.
        /// </summary>
        public delegate void BeforeDeleteDocumentEventHandler(object sender, Document document, Session session);

        #endregion

        #region Nested type: BttnCloseClickEventHandler

        /// <summary>
        /// Signature of BttnCloseClick, raised with the close button's own sender and arguments.
        /// </summary>
        public delegate void CloseClickEventHandler(object sender, EventArgs e);

        #endregion

        #region Nested type: DocumentCountChangedBroadcastEventHandler

        /// <summary>
        /// Signature of DocumentCountChangedBroadcast, raised without data; the control itself
        /// repaints its tree when it fires.
        /// </summary>
        public delegate void DocumentCountChangedBroadcastEventHandler(object sender);

        #endregion

        #region Nested type: DragDropEventHandeler

        /// <summary>
        /// Signature of DragDrop, raised to the host after an accepted drop has been handled, and
        /// also used by the tree control's drop event.
        /// </summary>
        public delegate void DragDropEventHandeler(object sender, DragEventArgs e);

        #endregion

        #region Nested type: DragEnterEventHandeler

        /// <summary>
        /// Used by the tree control's DragEnter event, which this control handles to set the
        /// allowed effect.
        /// </summary>
        public delegate void DragEnterEventHandeler(object sender, DragEventArgs e);

        #endregion

        #region Nested type: DragOverEventHandeler

        /// <summary>
        /// Used by the tree control's DragOver event, which this control handles to update the
        /// effect and the path label.
        /// </summary>
        public delegate void DragOverEventHandeler(object sender, DragEventArgs e);

        #endregion

    }
}
