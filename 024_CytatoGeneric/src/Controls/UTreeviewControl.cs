/*
 * Shows a tree of persistent records of one class (and the child classes that class reports), with
 * a toolbar and context menu to search, add root or child records, edit and delete them. A host
 * calls InitializeData<T> once to bind a new UnitOfWork and data source and to restore the saved
 * column layout; the layout is saved back when focus leaves the control. Add, edit, delete and
 * search all go through one shared search controller, which is fetched from a cache by record
 * class and swapped whenever the focused record's class changes. After an edit form closes or a
 * search picks a record, SelectNode walks the record's UniqueObjectID path to expand and focus its
 * node, and events let the host react, draw cells and handle drag and drop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.Modules.General;
using Wellevel.Framework.UI;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings;
using Cytato.Data.Settings.Base;
using Cytato.Generic.Controllers;
using Cytato.Generic.Forms;
using Cytato.Generic.Vertalingen.Literals;
using Application = System.Windows.Forms.Application;
using MessageBox = Wellevel.Framework.UI.MessageBox;

namespace Cytato.Generic.Controls
{
    public class UTreeviewControl : XtraUserControl
    {
        /// <summary>
        /// Optional record key; when set, InitializeData passes it to the DataSource overload that
        /// takes an ID instead of loading the parameterless source.
        /// </summary>
        public int? ID;
        /// <summary>
        /// Replaced on every InitializeData call; it feeds the tree's data source and is used to
        /// reload a record after its edit form closes.
        /// </summary>
        public UnitOfWork Uow;
        private readonly SearchControllerCache _searchControllerCache;
        /// <summary>
        /// One controller shared by search, add, edit and delete; it is reassigned by focus
        /// changes, menu clicks and GetSearcher, and may be null when the cache has no controller
        /// for a class.
        /// </summary>
        private ISearchController _searchController;
        /// <summary>
        /// Record class that _searchController was fetched for; the RecordSelected handler uses it
        /// to load the picked record by key.
        /// </summary>
        private Type _searcherType;
        /// <summary>
        /// The T given to InitializeData; it is the class for root records and part of the layout
        /// key, and stays null until InitializeData runs.
        /// </summary>
        private Type _type;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PopupMenu popupMenu1;
        private DevExpress.Utils.ImageCollection imgBarmanager;
        private DevExpress.Utils.ImageCollection imgTreeview;
        private BarButtonItem barButtonItem1;
        public TreeList TreeList;
        public Bar Toolbar;
        public BarSubItem ZoekMenuItem;
        public BarButtonItem AddRootItemButton;
        public BarButtonItem AddItemButton;
        public BarButtonItem EditItemButton;
        public BarButtonItem DeleteItemButton;
        public BarButtonItem SelectItemButton;
        public BarButtonItem ZoekItemButton;
        public BarButtonItem ExpandButton;
        public BarButtonItem ImportButton;
        private System.ComponentModel.IContainer components = null;
        public String ClsGuid { get; set; }

        public Cytato.Data.Modules.SYS.Data.Enums.TreeviewDisplayMode TreeviewDisplayMode { get; set; }

        /// <summary>
        /// The setter also makes the tree draw node images from this collection, in place of the
        /// toolbar images the designer assigns.
        /// </summary>
        public DevExpress.Utils.ImageCollection ImageCollection
        {
            get { return imgTreeview; }
            set { imgTreeview = value; TreeList.SelectImageList = value; }
        }

        /// <summary>
        /// Get the Checked nodes in the TreeList
        /// </summary>
        public IList<TreeListNode> SelectedNodes
        {
            get
            {
                // Runs the operation over every node through the tree's node iterator and returns
                // the nodes it gathered.
                TreeListOperationFindCheckedNodes op = new TreeListOperationFindCheckedNodes();
                TreeList.NodesIterator.DoOperation(op);

                return op.Nodes();
            }
        }

        public TreeListNode FocusedNode
        {
            get { return TreeList.FocusedNode; }
        }

        public ICustomXPTreelistObject FocusedNodeObject
        {
            // Null when no node is focused or when the focused row's record does not implement
            // ICustomXPTreelistObject.
            get { return TreeList.GetDataRecordByNode(TreeList.FocusedNode) as ICustomXPTreelistObject; }
        }

        /// <summary>
        /// The three highlight colours set here replace the RoyalBlue from InitializeComponent with
        /// the user's searcher colour; turning off AutoPopulateColumns means columns come only from
        /// a restored layout or from the defaults added in InitializeData.
        /// </summary>
        public UTreeviewControl()
        {
            InitializeComponent();
            this._searchControllerCache = Global.Data.SearchControllerCache;
            TreeList.OptionsBehavior.AutoPopulateColumns = false;
            TreeList.FocusedNodeChanged += new FocusedNodeChangedEventHandler(treeList1_FocusedNodeChanged);
            TreeList.Appearance.FocusedRow.BackColor = SettingsBase<User>.Settings.SearcherSelectedRowBackColor;
            TreeList.Appearance.SelectedRow.BackColor = SettingsBase<User>.Settings.SearcherSelectedRowBackColor;
            TreeList.Appearance.FocusedCell.BackColor = SettingsBase<User>.Settings.SearcherSelectedRowBackColor;
        }

        /// <summary>
        /// The mode is only stored here; it takes effect when UpdateDisplayMode runs from Load or
        /// InitializeData.
        /// </summary>
        public UTreeviewControl(Cytato.Data.Modules.SYS.Data.Enums.TreeviewDisplayMode treeviewdisplaymode) : this()
        {
            TreeviewDisplayMode = treeviewdisplaymode;
        }

        /// <summary>
        /// Raised to the host: refresh on focus change or after a drop, data-changed after an edit
        /// or a node is selected, and deleted when the host takes over removal.
        /// </summary>
        public event FocusedNodeRefeshDataEventHandler FocusedNodeRefeshData;
        public event FocusedNodeDeletedEventHandler FocusedNodeDeleted;
        public event FocusedNodeDataChangedEventHandler FocusedNodeDataChanged;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event CustomDrawNodeImagesEventHandler CustomDrawNodeImages;
        public event DragDropEventHandeler DragDrop;
        public event DragOverEventHandeler DragOver;
        public event DragEnterEventHandeler DragEnter;

        /// <summary>
        /// Unhooks the tree, button and control handlers, and the search controller's
        /// RecordSelected handler if a controller was ever fetched, before the designer components
        /// are disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            TreeList.GetSelectImage -= new GetSelectImageEventHandler(treeList1_GetSelectImage);
            TreeList.BeforeExpand -= new BeforeExpandEventHandler(treeList1_BeforeExpand);
            TreeList.AfterCheckNode -= new NodeEventHandler(treeList1_AfterCheckNode);
            TreeList.CustomDrawNodeCell -= new CustomDrawNodeCellEventHandler(treeList1_CustomDrawNodeCell);
            TreeList.CustomDrawNodeImages -= new CustomDrawNodeImagesEventHandler(treeList1_CustomDrawNodeImages);
            TreeList.CustomDrawNodeCheckBox -= new CustomDrawNodeCheckBoxEventHandler(treeList1_CustomDrawNodeCheckBox);
            TreeList.DragDrop -= new DragEventHandler(treeList1_DragDrop);
            TreeList.DragEnter -= new DragEventHandler(treeList1_DragEnter);
            TreeList.DragOver -= new DragEventHandler(treeList1_DragOver);
            TreeList.DoubleClick -= new EventHandler(treeList1_DoubleClick);
            TreeList.KeyDown -= new KeyEventHandler(treeList1_KeyDown);
            ZoekItemButton.ItemClick -= new ItemClickEventHandler(btnZoeken_ItemClick);
            AddRootItemButton.ItemClick -= new ItemClickEventHandler(btnAddRootItem_ItemClick);
            AddItemButton.ItemClick -= new ItemClickEventHandler(btnAddItem_ItemClick);
            EditItemButton.ItemClick -= new ItemClickEventHandler(btnEditItem_ItemClick);
            DeleteItemButton.ItemClick -= new ItemClickEventHandler(btnDeleteItem_ItemClick);
            this.Load -= new EventHandler(UTreeviewControl_Load);
            this.Leave -= new EventHandler(UTreeviewControl_Leave);
            this.TreeList.FocusedNodeChanged -= new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            if (this._searchController != null)
                this._searchController.RecordSelected -= new RecordSelectedEventHandler(this._Searcher_RecordSelected);
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Defaults to true and is only changed by the overload below; because it is a field, a
        /// false value stays for later InitializeData calls.
        /// </summary>
        private bool _restoreLayout = true;
        public void InitializeData<T>(int? id, bool restoreLayout) where T : CustomXPTreelistObject<T>
        {
            this.ID = id;
            this._restoreLayout = restoreLayout;
            InitializeData<T>();
        }

        public void InitializeData<T>(int? id) where T : CustomXPTreelistObject<T>
        {
            this.ID = id;
            InitializeData<T>();
        }

        public void InitializeData<T>() where T : CustomXPTreelistObject<T>
        {
            this._type = typeof (T);
            this.Uow = new UnitOfWork();
            // Holding Shift while the data is loaded skips restoring the saved layout. The key is
            // the control's Name plus the class GUID, the same key UTreeviewControl_Leave writes,
            // so two trees of one class with different names keep separate layouts.
            if ((ModifierKeys & Keys.Shift) == 0 && this._restoreLayout)
            {
                String key = this.Name + "_" + this._type.ClsGuid();

                TreelistMethods.RestoreLayout(TreeList, GridSettings.GetValue(key, GridSettingType.Default));
            }
            // The default columns are added only when no restored layout supplied any. ID,
            // UniqueObjectID and ImageIndex stay hidden but are read by GetSelectImage and
            // SelectNode; of the three display columns only Column1 is visible.
            if (TreeList.Columns.Count == 0)
            {
                TreeListColumn col = TreeList.Columns.Add();
                col.Caption = "ID";
                col.FieldName = "ID";
                col.Name = "ID";
                col.Visible = false;
                col = TreeList.Columns.Add();
                col.Caption = "UniqueObjectID";
                col.FieldName = "UniqueObjectID";
                col.Name = "UniqueObjectID";
                col.Visible = false;
                col = TreeList.Columns.Add();
                col.Caption = "ImageIndex";
                col.FieldName = "ImageIndex";
                col.Name = "ImageIndex";
                col.Visible = false;

                col = TreeList.Columns.Add();
                col.Caption = " ";
                col.FieldName = "Column1";
                col.Name = "Column1";
                col.Visible = true;

                col = TreeList.Columns.Add();
                col.Caption = " ";
                col.FieldName = "Column2";
                col.Name = "Column2";
                col.Visible = false;

                col = TreeList.Columns.Add();
                col.Caption = " ";
                col.FieldName = "Column3";
                col.Name = "Column3";
                col.Visible = false;
            }
            TreeList.DataSource = ID.HasValue ? CustomXPTreelistObject<T>.DataSource(this.Uow, ID) : CustomXPTreelistObject<T>.DataSource(this.Uow);
            UpdateDisplayMode();
            // The first root node is focused and selected so the toolbar actions have a target
            // straight after loading.
            if(TreeList.Nodes.Count > 0)
            {
                TreeList.FocusedNode = TreeList.Nodes[0];
                TreeList.Nodes[0].Selected = true;
            }
            // When the host has put links in the search submenu, the plain search button is hidden
            // and each linked item is wired to ZoekMenuItem_ItemClick; otherwise the submenu is
            // hidden.
            if (ZoekMenuItem.ItemLinks.Count > 0)
            {
                ZoekItemButton.Visibility = BarItemVisibility.Never;
                foreach (BarButtonItemLink item in ZoekMenuItem.ItemLinks)
                {
                    item.Item.ItemClick += new ItemClickEventHandler(ZoekMenuItem_ItemClick);
                }
            }
            else
            {
                ZoekMenuItem.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Each of the three modes sets both checkbox display and multi-select; any other value
        /// leaves both options as they are.
        /// </summary>
        private void UpdateDisplayMode()
        {
            switch (this.TreeviewDisplayMode)
            {
                case Cytato.Data.Modules.SYS.Data.Enums.TreeviewDisplayMode.ShowNoCheckboxes:
                    TreeList.OptionsView.ShowCheckBoxes = false;
                    TreeList.OptionsSelection.MultiSelect = false;
                    break;
                case TreeviewDisplayMode.ShowAllCheckboxes:
                    TreeList.OptionsView.ShowCheckBoxes = true;
                    TreeList.OptionsSelection.MultiSelect = false;
                    break;
                case TreeviewDisplayMode.MultiRow:
                    TreeList.OptionsView.ShowCheckBoxes = false;
                    TreeList.OptionsSelection.MultiSelect = true;
                    break;
            }
        }

        /// <summary>
        /// Refreshes the inner tree as well, so a host's Refresh call repaints the nodes.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            TreeList.Refresh();
        }

        private void UTreeviewControl_Load(object sender, EventArgs e)
        {
            UpdateDisplayMode();
        }

        /// <summary>
        /// Saves the layout only once InitializeData has set _type, so the key matches the one used
        /// when restoring.
        /// </summary>
        private void UTreeviewControl_Leave(object sender, EventArgs e)
        {
            if (this._type != null)
            {
                String key = this.Name + "_" + this._type.ClsGuid();

                GridSettings.SetValue(key, GridSettingType.Default, TreelistMethods.SaveLayout(TreeList));
            }
        }       
        
        #region click events

        private void btnEditItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditItem(TreeList.FocusedNode);
        }

        private void btnAddItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddItem(TreeList.FocusedNode);
        }

        private void btnDeleteItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteItem(TreeList.FocusedNode);
        }

        private void btnAddRootItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddRootItem();
        }

        /// <summary>
        /// Each submenu item carries the record class in its Tag; a missing Tag or a class with no
        /// cached controller does nothing.
        /// </summary>
        private void ZoekMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            _searcherType = e.Item.Tag as Type;
            if (_searcherType == null)
                return;
            _searchController = _searchControllerCache.GetSearchControllerByDataClassType(this._searcherType);
            if (_searchController == null)
                return;
            // Removing before adding keeps exactly one subscription, however often the same cached
            // controller is reused.
            _searchController.RecordSelected -= new RecordSelectedEventHandler(_Searcher_RecordSelected);
            _searchController.RecordSelected += new RecordSelectedEventHandler(_Searcher_RecordSelected);
            _searchController.ShowAsLookup(new SearchArguments());
        }

        /// <summary>
        /// Uses whichever controller was last chosen by focus, menu or an action; with none, the
        /// click does nothing.
        /// </summary>
        private void btnZoeken_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_searchController != null)
            {
                _searchController.ShowAsLookup(new SearchArguments());
            }
        }
        #endregion

        /// <summary>
        /// Runs when the search dialog picks a record and focuses that record's node, loaded as the
        /// class the controller was fetched for.
        /// </summary>
        private void _Searcher_RecordSelected(object sender, int recordId)
        {
            SelectNode(this._searcherType, recordId);
        }

        #region TreeList events

        private void treeList1_GetSelectImage(object sender, GetSelectImageEventArgs e)
        {
            try
            {
                // Reads the hidden ImageIndex column; a null or non-integer value throws, is
                // logged, and the node keeps its default image.
                e.NodeImageIndex = (int) (e.Node.GetValue("ImageIndex"));
            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogError(LogTypeEnum.Error, ex, "UTreeviewControl - treeList1_GetSelectImage", false);
            }
        }

        private void treeList1_DoubleClick(object sender, EventArgs e)
        {
            // Goes through the edit button handler, so double-click only edits while
            // EditItemButton is enabled.
            btnEditItem_ItemClick(null, null);
        }

        private void treeList1_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+Enter edits the focused node and plain Enter toggles its expansion; Delete
            // works only while the delete button is enabled.
            if (e.KeyCode == Keys.Return)
            {
                if (e.Shift)
                {
                    btnEditItem_ItemClick(null, null);
                }
                else if (TreeList.FocusedNode != null)
                {
                    TreeList.FocusedNode.Expanded = !TreeList.FocusedNode.Expanded;
                }
            }
            else if (e.KeyCode == Keys.Delete && DeleteItemButton.Enabled)
            {
                DeleteItem(TreeList.FocusedNode);
            }
        }

        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            TreeListNode focusedNode = TreeList.FocusedNode;
            if (focusedNode == null)
                return;
            if (e.Node != null)
            {
                ICustomXPTreelistObject customObject = TreeList.GetDataRecordByNode(e.Node) as ICustomXPTreelistObject;
                if (customObject != null)
                {
                    // Switching the controller when the focused record's class changes means
                    // search and search results target the class of what is focused, e.g. moving
                    // from a parent record to a child record of another class fetches the child's
                    // controller.
                    if (this._searcherType != customObject.GetType())
                    {
                        this._searcherType = customObject.GetType();

                        _searchController = _searchControllerCache.GetSearchControllerByDataClassType(this._searcherType);
                        if (_searchController != null)
                        {
                            _searchController.RecordSelected -= new RecordSelectedEventHandler(_Searcher_RecordSelected);
                            _searchController.RecordSelected += new RecordSelectedEventHandler(_Searcher_RecordSelected);
                        }
                    }
                }
            }

            FocusedNodeRefeshData?.Invoke(focusedNode);
        }

        private void treeList1_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void treeList1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // MousePosition is in screen coordinates, which is what ShowPopup expects.
                popupMenu1.ShowPopup(MousePosition);
            }
        }

        private void treeList1_CustomDrawNodeCheckBox(object sender, CustomDrawNodeCheckBoxEventArgs e)
        {
        }

        /// <summary>
        /// Recursively gives every descendant the same check state and expands each level so the
        /// change is visible.
        /// </summary>
        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            this.Cursor = Cursors.WaitCursor;
            node.Expanded = true;
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].CheckState = check;
                node.Nodes[i].Expanded = true;
                if (node.Nodes[i].HasChildren)
                {
                    SetCheckedChildNodes(node.Nodes[i], check);
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Walks up from the node: a parent gets the same state when all its children share it and
        /// Indeterminate otherwise. The original state is passed up, so e.g. checking the last
        /// unchecked child of B makes B Checked, and B's parent A becomes Checked only if all of
        /// A's children, B included, are now Checked.
        /// </summary>
        private void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            if (node.ParentNode == null)
            {
            }
            else
            {
                var b = false;
                for (var i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    CheckState state = node.ParentNode.Nodes[i].CheckState;
                    if (check.Equals(state))
                    {
                    }
                    else
                    {
                        b = true;
                        break;
                    }
                }
                node.ParentNode.CheckState = b ? CheckState.Indeterminate : check;
                SetCheckedParentNodes(node.ParentNode, check);
            }
        }

        /// <summary>
        /// Handling the CheckNode Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList1_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // Layout is suspended while the whole subtree and the ancestors change state, then
            // resumed once.
            TreeList.SuspendLayout();
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
            TreeList.ResumeLayout();
        }

        private void treeList1_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            CustomDrawNodeCell?.Invoke(sender, e);
        }

        private void treeList1_CustomDrawNodeImages(object sender, CustomDrawNodeImagesEventArgs e)
        {
            CustomDrawNodeImages?.Invoke(sender, e);
        }

        private void treeList1_DragDrop(object sender, DragEventArgs e)
        {
            // Drop coordinates are in screen space and are converted to tree coordinates before
            // hit-testing; a drop on empty space is not forwarded and only refreshes the tree.
            TreeListNode node = TreeList.ViewInfo.GetHitTest(TreeList.PointToClient(new Point(e.X, e.Y))).Node;
            if (node != null)
            {
                var treeList = sender as TreeList;
                if (treeList != null)
                    treeList.FocusedNode = node;

                DragDrop?.Invoke(sender, e);

                // The refresh event fires only when the left mouse button is no longer held at
                // drop time.
                if ((Control.MouseButtons & MouseButtons.Left) == 0)
                {
                    this.FocusedNodeRefeshData?.Invoke(node);
                }
            }
            TreeList.Refresh();
        }

        private void treeList1_DragEnter(object sender, DragEventArgs e)
        {
            // Delete, add and select are disabled as soon as a drag enters the tree.
            DeleteItemButton.Enabled = false;
            AddItemButton.Enabled = false;
            SelectItemButton.Enabled = false;
            
            TreeListNode node = TreeList.ViewInfo.GetHitTest(TreeList.PointToClient(new Point(e.X, e.Y))).Node;
            if (node != null)
            {
                // Only a node without children accepts a copy; parents and empty space refuse the
                // drop. The host's DragEnter handler runs afterward and can override the effect.
                e.Effect = node.HasChildren ? DragDropEffects.None : DragDropEffects.Copy;
            }
            else e.Effect = DragDropEffects.None;

            DragEnter?.Invoke(sender, e);
        }

        private void treeList1_BeforeExpand(object sender, BeforeExpandEventArgs e)
        {
            Cursor tmpCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            Cursor.Current = tmpCursor;
        }

        private void treeList1_DragOver(object sender, DragEventArgs e)
        {
            TreeList treeList = sender as TreeList;
            if (treeList != null)
            {
                TreeListNode node = treeList.ViewInfo.GetHitTest(treeList.PointToClient(new Point(e.X, e.Y))).Node;
                if (node != null)
                {
                    // Same rule as DragEnter, recomputed as the pointer moves; the host's DragOver
                    // handler runs last and can change it.
                    e.Effect = node.HasChildren ? DragDropEffects.None : DragDropEffects.Copy;
                }
                else e.Effect = DragDropEffects.None;
            }
            DragOver?.Invoke(sender, e);
        }
        #endregion

        #region Action methods
        /// <summary>
        /// Looks the controller up in the cache only when none is held or the class differs; the
        /// result can be null.
        /// </summary>
        private void GetSearcher(Type searchertype)
        {
            if (_searchController == null || _searcherType != searchertype)
            {
                _searcherType = searchertype;
                _searchController = _searchControllerCache.GetSearchControllerByDataClassType(_searcherType);
            }
        }

        /// <summary>
        /// Edits only while EditItemButton is enabled and the node's record implements
        /// ICustomXPTreelistObject; the controller is fetched for the record's own class.
        /// </summary>
        private void EditItem(TreeListNode node)
        {
            this.Cursor = Cursors.WaitCursor;
            if (EditItemButton.Enabled)
            {
                if (node != null)
                {
                    ICustomXPTreelistObject customObj = TreeList.GetDataRecordByNode(node) as ICustomXPTreelistObject;
                    if (customObj != null)
                    {
                        GetSearcher(customObj.GetType());
                        if (_searchController != null)
                        {
                            _searchController.RecordSelected -= new RecordSelectedEventHandler(_Searcher_RecordSelected);
                            _searchController.RecordSelected += new RecordSelectedEventHandler(_Searcher_RecordSelected);

                            FGenericEditForm frm = _searchController.GetEditForm(customObj.ID);
                            frm.MdiParent = null;
                            // The cursor is reset before the modal form opens so the dialog does
                            // not show the wait cursor.
                            this.Cursor = Cursors.Default;
                            frm.ShowDialog(Cytato.Data.Global.Data.MainHandle);
                            // Reloading the record in this control's UnitOfWork makes the tree
                            // show what the edit form saved before the host is told of the change.
                            Uow.Reload(customObj);
                            FocusedNodeDataChanged?.Invoke(node);
                        }
                    }
                }
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// New root records use the class given to InitializeData. The record is taken from the
        /// form's data context before the form is shown, so its ID can be used after saving to
        /// select the new node.
        /// </summary>
        private void AddRootItem()
        {
            this.Cursor = Cursors.WaitCursor;
            GetSearcher(_type);
            if (_searchController != null)
            {
                _searchController.RecordSelected -= new RecordSelectedEventHandler(_Searcher_RecordSelected);
                _searchController.RecordSelected += new RecordSelectedEventHandler(_Searcher_RecordSelected);

                FGenericEditForm frm = _searchController.GetEditForm(null);

                ICustomXPTreelistObject customObj = frm.DataContext.DataSource as ICustomXPTreelistObject;
                frm.MdiParent = null;
                this.Cursor = Cursors.Default;
                frm.ShowDialog(Cytato.Data.Global.Data.MainHandle);

                TreeList.RefreshDataSource();
                if (customObj != null)
                {
                    SelectNode(_searcherType, customObj.ID);
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The parent record decides the class of its children; the new record is attached to the
        /// parent before the form opens, so it is saved under that parent.
        /// </summary>
        private void AddItem(TreeListNode node)
        {
            this.Cursor = Cursors.WaitCursor;

            if (node != null)
            {
                ICustomXPTreelistObject parent = TreeList.GetDataRecordByNode(node) as ICustomXPTreelistObject;
                if (parent != null)
                {
                    Type childrenType = parent.GetChildrenDataType();
                    GetSearcher(childrenType);

                    if (_searchController != null)
                    {
                        _searchController.RecordSelected -= new RecordSelectedEventHandler(_Searcher_RecordSelected);
                        _searchController.RecordSelected += new RecordSelectedEventHandler(_Searcher_RecordSelected);
                        FGenericEditForm frm = _searchController.GetEditForm(null);
                        ICustomXPTreelistObject newObj = frm.DataContext.DataSource as ICustomXPTreelistObject;
                        if (newObj != null) newObj.AttachToParent(parent);

                        frm.MdiParent = null;
                        this.Cursor = Cursors.Default;
                        frm.ShowDialog(Cytato.Data.Global.Data.MainHandle);
                        (parent as Cytato.Data.Modules.DOC.Data.Documentgroep)?.SetIcon(ClsGuid, false);
                        (newObj as Cytato.Data.Modules.DOC.Data.Documentgroep)?.SetIcon(ClsGuid, false);
                        // Reloads the data source so the new record appears before SelectNode
                        // looks for it by its UniqueObjectID path.
                        TreeList.RefreshDataSource();

                        if (newObj != null)
                        {
                            SelectNode(_searcherType, newObj.ID);
                        }
                    }
                }
                
            }
            this.Cursor = Cursors.Default;
        }

        private void DeleteItem(TreeListNode node)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (node != null)
            {
                ICustomXPTreelistObject customObj = TreeList.GetDataRecordByNode(node) as ICustomXPTreelistObject;
                if (customObj != null)
                {
                    // A record with child records is never deleted: its node is expanded to show
                    // them and a message is shown instead.
                    if (customObj.HasChildRecords)
                    {
                        node.Expanded = true;
                        String errorMessage = String.Format(Vertalingen.Literals.Resources.UTreeviewControl_DeleteItem_Dit_record_heeft_onderliggende_records_0_en_kan_daarom_niet_verwijderd_worden_,
                                                      Environment.NewLine);
                        MessageBox.ShowOK(errorMessage, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        GetSearcher(customObj.GetType());
                        if (_searchController != null)
                        {
                            // When the host subscribes to FocusedNodeDeleted it handles the
                            // deletion itself; otherwise the controller deletes the record and the
                            // node is removed only if that succeeded.
                            if (FocusedNodeDeleted != null)
                            {
                                FocusedNodeDeleted(TreeList.FocusedNode, _searchController);
                            }
                            else
                            {
                                if (_searchController.DeleteRecord(customObj.ID))
                                {
                                    TreeList.DeleteNode(node);
                                }
                            }
                            // After either path, a Documentgroep record's parent gets its icon
                            // updated.
                            Cytato.Data.Modules.DOC.Data.Documentgroep Obj = customObj as Cytato.Data.Modules.DOC.Data.Documentgroep;
                            Obj?.Parent?.SetIcon(ClsGuid, true);
                        }
                    }
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Loads the record in a separate, short-lived UnitOfWork just to get its UniqueObjectID
        /// path, then finds the node for each path entry through the hidden UniqueObjectID column.
        /// </summary>
        private void SelectNode(Type searchertype, int recid)
        {
            Cursor.Current = Cursors.WaitCursor;
            TreeList.SuspendLayout();
            using (UnitOfWork uow = new UnitOfWork())
            {
                ICustomXPTreelistObject obj = uow.GetObjectByKey(searchertype, recid) as ICustomXPTreelistObject;
                if (obj != null)
                {
                    Stack<String> uniqueObjectIDPath = new Stack<String>();
                    obj.GetUniqueObjectIDPath(ref uniqueObjectIDPath);
                    TreeListNode node = null;
                    // Each found node is expanded so the next entry's node is loaded and visible;
                    // e.g. a stack of A, B, C expands A, B and C in turn. The node from the last
                    // popped entry is focused, so if that last lookup fails nothing is focused.
                    while (uniqueObjectIDPath.Count > 0)
                    {
                        // Lets pending window messages run between expansions.
                        Application.DoEvents();
                        String uniqueObjectID = uniqueObjectIDPath.Pop();
                        node = TreeList.FindNodeByFieldValue("UniqueObjectID", uniqueObjectID);
                        if (node != null)
                        {
                            node.Expanded = true;
                        }
                    }

                    if (node != null)
                    {
                        TreeList.FocusedNode = node;
                        node.Selected = true;
                        FocusedNodeDataChanged?.Invoke(node);
                    }
                }
            }
            TreeList.ResumeLayout();
            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer layout: add, edit, delete, select and expand buttons start disabled, the
        /// root-add button and search submenu start hidden, and the right-click menu offers add,
        /// edit, delete and select, so the host has to enable or show the actions it needs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UTreeviewControl));
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            SuperToolTip superToolTip5 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
            ToolTipItem toolTipItem5 = new ToolTipItem();
            SuperToolTip superToolTip6 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
            ToolTipItem toolTipItem6 = new ToolTipItem();
            SuperToolTip superToolTip7 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem7 = new ToolTipTitleItem();
            ToolTipItem toolTipItem7 = new ToolTipItem();
            SuperToolTip superToolTip8 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem8 = new ToolTipTitleItem();
            ToolTipItem toolTipItem8 = new ToolTipItem();
            this.TreeList = new TreeList();
            this.imgBarmanager = new DevExpress.Utils.ImageCollection(this.components);
            this.barManager1 = new BarManager(this.components);
            this.Toolbar = new Bar();
            this.ZoekItemButton = new BarButtonItem();
            this.ZoekMenuItem = new BarSubItem();
            this.AddRootItemButton = new BarButtonItem();
            this.AddItemButton = new BarButtonItem();
            this.EditItemButton = new BarButtonItem();
            this.DeleteItemButton = new BarButtonItem();
            this.SelectItemButton = new BarButtonItem();
            this.barButtonItem1 = new BarButtonItem();
            this.ExpandButton = new BarButtonItem();
            this.ImportButton = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.popupMenu1 = new PopupMenu(this.components);
            this.imgTreeview = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBarmanager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTreeview)).BeginInit();
            this.SuspendLayout();
            // 
            // TreeList
            // 
            this.TreeList.AllowDrop = true;
            this.TreeList.Appearance.FocusedCell.BackColor = Color.RoyalBlue;
            this.TreeList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.TreeList.Appearance.FocusedRow.BackColor = Color.RoyalBlue;
            this.TreeList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.TreeList.Appearance.SelectedRow.BackColor = Color.RoyalBlue;
            this.TreeList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.TreeList.Dock = DockStyle.Fill;
            this.TreeList.Location = new Point(0, 31);
            this.TreeList.Name = "_TreeList";
            this.TreeList.OptionsBehavior.Editable = false;
            this.TreeList.OptionsBehavior.EnableFiltering = true;
            this.TreeList.OptionsMenu.EnableFooterMenu = false;
            this.TreeList.OptionsView.ShowHorzLines = false;
            this.TreeList.OptionsView.ShowIndicator = false;
            this.TreeList.OptionsView.ShowVertLines = false;
            this.TreeList.RootValue = null;
            this.TreeList.SelectImageList = this.imgBarmanager;
            this.TreeList.Size = new Size(482, 450);
            this.TreeList.TabIndex = 0;
            this.TreeList.TreeLevelWidth = 25;
            this.TreeList.GetSelectImage += new GetSelectImageEventHandler(this.treeList1_GetSelectImage);
            this.TreeList.BeforeExpand += new BeforeExpandEventHandler(this.treeList1_BeforeExpand);
            this.TreeList.AfterCheckNode += new NodeEventHandler(this.treeList1_AfterCheckNode);
            this.TreeList.FocusedNodeChanged += new FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            this.TreeList.CustomDrawNodeCell += new CustomDrawNodeCellEventHandler(this.treeList1_CustomDrawNodeCell);
            this.TreeList.CustomDrawNodeImages += new CustomDrawNodeImagesEventHandler(this.treeList1_CustomDrawNodeImages);
            this.TreeList.CustomDrawNodeCheckBox += new CustomDrawNodeCheckBoxEventHandler(this.treeList1_CustomDrawNodeCheckBox);
            this.TreeList.DragDrop += new DragEventHandler(this.treeList1_DragDrop);
            this.TreeList.DragEnter += new DragEventHandler(this.treeList1_DragEnter);
            this.TreeList.DragOver += new DragEventHandler(this.treeList1_DragOver);
            this.TreeList.DoubleClick += new EventHandler(this.treeList1_DoubleClick);
            this.TreeList.KeyDown += new KeyEventHandler(this.treeList1_KeyDown);
            this.TreeList.KeyUp += new KeyEventHandler(this.treeList1_KeyUp);
            this.TreeList.MouseUp += new MouseEventHandler(this.treeList1_MouseUp);
            // 
            // imgBarmanager
            // 
            this.imgBarmanager.ImageStream = ((ImageCollectionStreamer)(resources.GetObject("imgBarmanager.ImageStream")));
            this.imgBarmanager.Images.SetKeyName(0, "find.png");
            this.imgBarmanager.Images.SetKeyName(1, "row_add.png");
            this.imgBarmanager.Images.SetKeyName(2, "row_edit.png");
            this.imgBarmanager.Images.SetKeyName(3, "row_delete.png");
            this.imgBarmanager.Images.SetKeyName(4, "row_preferences.png");
            this.imgBarmanager.Images.SetKeyName(5, "text_tree.png");
            this.imgBarmanager.Images.SetKeyName(6, "document_into.png");
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new Bar[] {
            this.Toolbar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.HideBarsWhenMerging = false;
            this.barManager1.Images = this.imgBarmanager;
            this.barManager1.Items.AddRange(new BarItem[] {
            this.AddItemButton,
            this.EditItemButton,
            this.DeleteItemButton,
            this.SelectItemButton,
            this.ZoekItemButton,
            this.ZoekMenuItem,
            this.AddRootItemButton,
            this.barButtonItem1,
            this.ExpandButton,
            this.ImportButton});
            this.barManager1.MaxItemId = 10;
            // 
            // Toolbar
            // 
            this.Toolbar.BarName = "Tools";
            this.Toolbar.DockCol = 0;
            this.Toolbar.DockRow = 0;
            this.Toolbar.DockStyle = BarDockStyle.Top;
            this.Toolbar.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.ZoekItemButton, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.ZoekMenuItem, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.AddRootItemButton, "", true, true, true, 0, null, BarItemPaintStyle.Standard),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle | BarLinkUserDefines.KeyTip, this.AddItemButton, "", true, true, true, 0, null, BarItemPaintStyle.Standard, "KEYTIP", ""),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.EditItemButton, BarItemPaintStyle.Standard),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle | BarLinkUserDefines.KeyTip, this.DeleteItemButton, "", false, true, true, 0, null, BarItemPaintStyle.Standard, "", ""),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.SelectItemButton, BarItemPaintStyle.Standard),
            new LinkPersistInfo(this.barButtonItem1),
            new LinkPersistInfo(this.ExpandButton),
            new LinkPersistInfo(this.ImportButton)});
            this.Toolbar.OptionsBar.AllowQuickCustomization = false;
            this.Toolbar.OptionsBar.DisableClose = true;
            this.Toolbar.OptionsBar.DisableCustomization = true;
            this.Toolbar.OptionsBar.UseWholeRow = true;
            this.Toolbar.Text = "Tools";
            // 
            // ZoekItemButton
            // 
            this.ZoekItemButton.Caption = "Zoeken";
            this.ZoekItemButton.Id = 4;
            this.ZoekItemButton.ImageIndex = 0;
            this.ZoekItemButton.Name = "ZoekItemButton";
            toolTipTitleItem1.Text = "Zoeken";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "-";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.ZoekItemButton.SuperTip = superToolTip1;
            this.ZoekItemButton.ItemClick += new ItemClickEventHandler(this.btnZoeken_ItemClick);
            // 
            // ZoekMenuItem
            // 
            this.ZoekMenuItem.Caption = "Zoeken";
            this.ZoekMenuItem.Id = 5;
            this.ZoekMenuItem.ImageIndex = 0;
            this.ZoekMenuItem.Name = "ZoekMenuItem";
            this.ZoekMenuItem.Visibility = BarItemVisibility.Never;
            // 
            // AddRootItemButton
            // 
            this.AddRootItemButton.Caption = "Toevoegen";
            this.AddRootItemButton.Id = 6;
            this.AddRootItemButton.ImageIndex = 1;
            this.AddRootItemButton.Name = "AddRootItemButton";
            toolTipTitleItem2.Text = "Toevoegen";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "-";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.AddRootItemButton.SuperTip = superToolTip2;
            this.AddRootItemButton.Visibility = BarItemVisibility.Never;
            this.AddRootItemButton.ItemClick += new ItemClickEventHandler(this.btnAddRootItem_ItemClick);
            // 
            // AddItemButton
            // 
            this.AddItemButton.Caption = "Toevoegen";
            this.AddItemButton.Enabled = false;
            this.AddItemButton.Hint = "HINT";
            this.AddItemButton.Id = 0;
            this.AddItemButton.ImageIndex = 1;
            this.AddItemButton.Name = "AddItemButton";
            toolTipTitleItem3.Text = "Toevoegen";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "-";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.AddItemButton.SuperTip = superToolTip3;
            this.AddItemButton.ItemClick += new ItemClickEventHandler(this.btnAddItem_ItemClick);
            // 
            // EditItemButton
            // 
            this.EditItemButton.Caption = "Wijzigen";
            this.EditItemButton.Enabled = false;
            this.EditItemButton.Id = 1;
            this.EditItemButton.ImageIndex = 2;
            this.EditItemButton.Name = "EditItemButton";
            toolTipTitleItem4.Text = "Wijzigen";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "-";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.EditItemButton.SuperTip = superToolTip4;
            this.EditItemButton.ItemClick += new ItemClickEventHandler(this.btnEditItem_ItemClick);
            // 
            // DeleteItemButton
            // 
            this.DeleteItemButton.Caption = "Verwijderen";
            this.DeleteItemButton.Enabled = false;
            this.DeleteItemButton.Id = 2;
            this.DeleteItemButton.ImageIndex = 3;
            this.DeleteItemButton.Name = "DeleteItemButton";
            toolTipTitleItem5.Text = "Verwijderen";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "-";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.DeleteItemButton.SuperTip = superToolTip5;
            this.DeleteItemButton.ItemClick += new ItemClickEventHandler(this.btnDeleteItem_ItemClick);
            // 
            // SelectItemButton
            // 
            this.SelectItemButton.Caption = "Selecteren";
            this.SelectItemButton.Enabled = false;
            this.SelectItemButton.Id = 3;
            this.SelectItemButton.ImageIndex = 4;
            this.SelectItemButton.Name = "SelectItemButton";
            toolTipTitleItem6.Text = "Selecteren";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "-";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.SelectItemButton.SuperTip = superToolTip6;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // ExpandButton
            // 
            this.ExpandButton.Caption = "Uitklappen";
            this.ExpandButton.Enabled = false;
            this.ExpandButton.Id = 8;
            this.ExpandButton.ImageIndex = 5;
            this.ExpandButton.Name = "ExpandButton";
            toolTipTitleItem7.Text = "Uitklappen";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "-";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.ExpandButton.SuperTip = superToolTip7;
            // 
            // ImportButton
            // 
            this.ImportButton.Caption = "Import";
            this.ImportButton.Id = 9;
            this.ImportButton.ImageIndex = 6;
            this.ImportButton.Name = "ImportButton";
            toolTipTitleItem8.Text = "Importeer geselecteerde e-mail";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "-";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.ImportButton.SuperTip = superToolTip8;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(482, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 481);
            this.barDockControlBottom.Size = new Size(482, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 31);
            this.barDockControlLeft.Size = new Size(0, 450);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(482, 31);
            this.barDockControlRight.Size = new Size(0, 450);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.AddItemButton, true),
            new LinkPersistInfo(this.EditItemButton),
            new LinkPersistInfo(this.DeleteItemButton),
            new LinkPersistInfo(this.SelectItemButton)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // imgTreeview
            // 
            this.imgTreeview.ImageStream = ((ImageCollectionStreamer)(resources.GetObject("imgTreeview.ImageStream")));
            this.imgTreeview.Images.SetKeyName(0, "package.png");
            this.imgTreeview.Images.SetKeyName(1, "cubes_blue.png");
            // 
            // UTreeviewControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.TreeList);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UTreeviewControl";
            this.Size = new Size(482, 481);
            this.Load += new EventHandler(this.UTreeviewControl_Load);
            this.Leave += new EventHandler(this.UTreeviewControl_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.TreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBarmanager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTreeview)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
