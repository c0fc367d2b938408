// Stand-in for DevExpress.XtraTreeList.TreeList (not served): a UserControl showing its nodes in a TreeView. Nodes
// come from virtual data (DataSource implementing IVirtualTreeListData, each object giving its children and cell
// values), a bound list (one node per row), or AppendNode; a node's text is its visible columns' values. Children
// are read when a node shows; selection, expanding, checking, clicks, keys and drag/drop raise the tree's events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : UserControl, ISupportInitialize
    {
        /// <summary>An object that gives the tree its child objects and cell values (virtual mode).</summary>
        public interface IVirtualTreeListData
        {
            void VirtualTreeGetChildNodes(VirtualTreeGetChildNodesInfo info);
            void VirtualTreeGetCellValue(VirtualTreeGetCellValueInfo info);
            void VirtualTreeSetCellValue(VirtualTreeSetCellValueInfo info);
        }

        /// <summary>
        /// Each node is shown as a WinForms TreeView node whose text joins the visible columns'
        /// values, rather than as the real control's painted row of cells.
        /// </summary>
        readonly TreeView _tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, BorderStyle = BorderStyle.None };
        readonly List<TreeListNode> _roots = new List<TreeListNode>();
        object _dataSource, _selectImageList;
        TreeListNode _focused;
        int _unboundLoad;
        bool _syncing;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            ViewInfo = new TreeListViewInfo(this);
            NodesIterator = new TreeListNodesIterator(this);
            Controls.Add(_tree);
            // ShowHorzLines drives the TreeView's tree-connector lines here, not the horizontal
            // lines between rows that the real TreeList draws.
            OptionsView.Changed = () => { _tree.CheckBoxes = OptionsView.ShowCheckBoxes; _tree.ShowLines = OptionsView.ShowHorzLines; RebuildDisplay(); };
            _tree.BeforeExpand += Tree_BeforeExpand;
            _tree.AfterSelect += (s, e) => { if (!_syncing) SetFocusedNode(e.Node?.Tag as TreeListNode); };
            _tree.AfterCheck += Tree_AfterCheck;
            _tree.DoubleClick += (s, e) => OnDoubleClick(e);
            _tree.Click += (s, e) => OnClick(e);
            _tree.KeyDown += (s, e) => OnKeyDown(e);
            _tree.KeyUp += (s, e) => OnKeyUp(e);
            _tree.MouseDown += (s, e) => OnMouseDown(e);
            _tree.MouseUp += (s, e) => OnMouseUp(e);
            _tree.MouseMove += (s, e) => OnMouseMove(e);
            _tree.DragDrop += (s, e) => OnDragDrop(e);
            _tree.DragEnter += (s, e) => OnDragEnter(e);
            _tree.DragOver += (s, e) => OnDragOver(e);
            _tree.DragLeave += (s, e) => OnDragLeave(e);
        }

        public TreeListColumnCollection Columns { get; }
        public IList<TreeListColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        public TreeListNodes Nodes => new TreeListNodes(_roots);
        public TreeListViewInfo ViewInfo { get; }
        public TreeListNodesIterator NodesIterator { get; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        /// <summary>
        /// The TreeView keeps one selected node, so MultiSelect and InvertSelection change nothing
        /// in this stub.
        /// </summary>
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public object RootValue { get; set; }
        public int TreeLevelWidth { get => _tree.Indent; set => _tree.Indent = value; }

        public override bool AllowDrop { get => base.AllowDrop; set { base.AllowDrop = value; _tree.AllowDrop = value; } }

        /// <summary>The images of the nodes (an ImageList or an ImageCollection); GetSelectImage picks a node's.</summary>
        public object SelectImageList
        {
            get => _selectImageList;
            set
            {
                _selectImageList = value;
                if (value is ImageList list) _tree.ImageList = list;
                else if (value is ImageCollection collection)
                {
                    var images = new ImageList { ImageSize = collection.ImageSize, ColorDepth = ColorDepth.Depth32Bit };
                    foreach (var image in collection.Images) if (image != null) images.Images.Add(image);
                    _tree.ImageList = images;
                }
                else _tree.ImageList = null;
            }
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event NodeEventHandler AfterCheckNode;
        public event BeforeExpandEventHandler BeforeExpand;
        public event FilterNodeEventHandler FilterNode;
        public event GetSelectImageEventHandler GetSelectImage;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        /// <summary>
        /// CustomDrawNodeImages and CustomDrawNodeCheckBox are never raised here, while the real
        /// TreeList raises them as it paints each node.
        /// </summary>
        public event CustomDrawNodeImagesEventHandler CustomDrawNodeImages;
        public event CustomDrawNodeCheckBoxEventHandler CustomDrawNodeCheckBox;

        #region data
        public object DataSource
        {
            get => _dataSource;
            set { _dataSource = value; RefreshDataSource(); }
        }

        /// <summary>Reads the nodes from the data source again (keeping the focused record if it is still there).</summary>
        public void RefreshDataSource()
        {
            if (_dataSource == null) return;
            var focusedData = _focused?.Data;
            _roots.Clear();
            _roots.AddRange(LoadChildren(null));
            if (OptionsBehavior.AutoPopulateColumns && Columns.Count == 0 && !(_dataSource is IVirtualTreeListData))
                foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(_dataSource))
                    Columns.Add(new TreeListColumn { FieldName = pd.Name, Caption = pd.DisplayName, VisibleIndex = Columns.Count });
            var focus = focusedData == null ? null : FindLoaded(n => ReferenceEquals(n.Data, focusedData));
            _focused = null;
            RebuildDisplay();
            FocusedNode = focus ?? _roots.FirstOrDefault(n => n.Visible);
        }

        /// <summary>The child nodes of a node (the roots for null), read from the virtual data or the bound list.</summary>
        internal List<TreeListNode> LoadChildren(TreeListNode parent)
        {
            IEnumerable children = null;
            var source = parent == null ? _dataSource : parent.Data;
            if (source is IVirtualTreeListData data)
            {
                var info = new VirtualTreeGetChildNodesInfo(source);
                data.VirtualTreeGetChildNodes(info);
                children = info.Children;
            }
            else if (parent == null && source != null) children = ListBindingHelper.GetList(source) as IEnumerable;
            var nodes = new List<TreeListNode>();
            if (children != null)
                foreach (var child in children)
                {
                    var node = new TreeListNode(this, parent, child, null);
                    nodes.Add(node);
                    if (OptionsBehavior.EnableFiltering) FilterNode?.Invoke(this, new FilterNodeEventArgs(node));
                }
            return nodes;
        }

        public void BeginUnboundLoad() => _unboundLoad++;

        public void EndUnboundLoad()
        {
            if (_unboundLoad > 0 && --_unboundLoad == 0) RebuildDisplay();
        }

        /// <summary>Adds a node holding the given cell values (an object[] in column order) under the parent (a root for null).</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var node = new TreeListNode(this, parentNode, null, nodeData as object[] ?? new[] { nodeData });
            (parentNode?.Children ?? _roots).Add(node);
            if (_unboundLoad == 0) RebuildDisplay();
            return node;
        }

        public void DeleteNode(TreeListNode node)
        {
            if (node == null) return;
            (node.ParentNode?.Children ?? _roots).Remove(node);
            if (_focused == node) SetFocusedNode(null);
            node.TreeNode?.Remove();
            node.TreeNode = null;
        }

        /// <summary>The record behind a node (the virtual-data object or the bound row).</summary>
        public object GetDataRecordByNode(TreeListNode node) => node?.Data;

        /// <summary>The first node (among those read so far) whose field holds the value.</summary>
        public TreeListNode FindNodeByFieldValue(string fieldName, object value) =>
            FindLoaded(n => Equals(n.GetValue(fieldName), value) || (value != null && Equals(n.GetValue(fieldName)?.ToString(), value.ToString())));

        TreeListNode FindLoaded(Func<TreeListNode, bool> match)
        {
            var stack = new Stack<TreeListNode>(Enumerable.Reverse(_roots));
            while (stack.Count > 0)
            {
                var node = stack.Pop();
                if (match(node)) return node;
                if (node.ChildrenLoaded) foreach (var child in Enumerable.Reverse(node.Children)) stack.Push(child);
            }
            return null;
        }

        TreeListColumn ResolveColumn(object column) =>
            column as TreeListColumn
            ?? (column is string field ? Columns[field] ?? new TreeListColumn { FieldName = field } : null)
            ?? (column is int index && index >= 0 && index < Columns.Count ? Columns[index] : null);

        internal object GetNodeValue(TreeListNode node, object column)
        {
            var c = ResolveColumn(column);
            if (c == null) return null;
            if (node.Data is IVirtualTreeListData data)
            {
                var info = new VirtualTreeGetCellValueInfo(node.Data, c);
                data.VirtualTreeGetCellValue(info);
                return info.CellData;
            }
            if (node.Values != null)
            {
                int i = c.AbsoluteIndex;
                return i >= 0 && i < node.Values.Length ? node.Values[i] : null;
            }
            return RowFieldAccess.GetValue(node.Data, c.FieldName);
        }
        #endregion

        #region focus
        public TreeListNode FocusedNode
        {
            get => _focused;
            set
            {
                if (value != null) EnsureTreeNode(value);
                if (value?.TreeNode != null) _tree.SelectedNode = value.TreeNode;
                SetFocusedNode(value);
            }
        }

        void SetFocusedNode(TreeListNode node)
        {
            if (_focused == node) return;
            var old = _focused;
            _focused = node;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        /// <summary>Focuses the first node shown and returns it.</summary>
        public TreeListNode MoveFirst() => FocusedNode = _roots.FirstOrDefault(n => n.Visible);

        /// <summary>Focuses the last node shown and returns it.</summary>
        public TreeListNode MoveLast()
        {
            var last = _tree.Nodes.Count == 0 ? null : _tree.Nodes[_tree.Nodes.Count - 1];
            while (last != null && last.IsExpanded && last.Nodes.Count > 0 && last.Nodes[last.Nodes.Count - 1].Tag != null) last = last.Nodes[last.Nodes.Count - 1];
            return FocusedNode = last?.Tag as TreeListNode;
        }

        public void ExpandAll()
        {
            foreach (var node in _roots.ToArray()) node.ExpandAll();
        }


        internal TreeListNode NodeAt(Point point) => _tree.GetNodeAt(_tree.PointToClient(PointToScreen(point)))?.Tag as TreeListNode;
        #endregion

        #region display
        /// <summary>Shows the root nodes again (children show when their parent expands).</summary>
        void RebuildDisplay()
        {
            if (_unboundLoad > 0) return;
            _syncing = true;
            _tree.BeginUpdate();
            try
            {
                _tree.Nodes.Clear();
                foreach (var node in _roots) if (node.Visible) AddTreeNode(_tree.Nodes, node);
                if (_focused?.TreeNode != null) _tree.SelectedNode = _focused.TreeNode;
            }
            finally { _tree.EndUpdate(); _syncing = false; }
        }

        void AddTreeNode(TreeNodeCollection nodes, TreeListNode node)
        {
            var tn = new TreeNode(NodeText(node)) { Tag = node, Checked = node.CheckState == CheckState.Checked };
            node.TreeNode = tn;
            if (GetSelectImage != null)
            {
                var e = new GetSelectImageEventArgs(node, -1);
                // GetSelectImage is raised once, when the TreeView node is made, so an image
                // chosen later shows only after the nodes are rebuilt; the real control asks each
                // time it draws the node.
                GetSelectImage(this, e);
                tn.ImageIndex = tn.SelectedImageIndex = e.NodeImageIndex;
            }
            nodes.Add(tn);
            if (node.HasChildren) tn.Nodes.Add(new TreeNode());
        }

        /// <summary>Replaces the placeholder under a shown node by the nodes of its children.</summary>
        void Populate(TreeListNode node)
        {
            var tn = node.TreeNode;
            if (tn == null || (tn.Nodes.Count > 0 && tn.Nodes[0].Tag != null)) return;
            bool syncing = _syncing;
            _syncing = true;
            try
            {
                tn.Nodes.Clear();
                foreach (var child in node.Children) if (child.Visible) AddTreeNode(tn.Nodes, child);
            }
            finally { _syncing = syncing; }
        }

        /// <summary>Makes sure the node has its TreeView node (showing the children of its parents, not expanding them).</summary>
        internal void EnsureTreeNode(TreeListNode node)
        {
            if (node.TreeNode != null || node.ParentNode == null || !node.Visible) return;
            EnsureTreeNode(node.ParentNode);
            Populate(node.ParentNode);
        }

        internal void EnsureShown(TreeListNode node) => EnsureTreeNode(node);

        void Tree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (!(e.Node.Tag is TreeListNode node)) return;
            var args = new BeforeExpandEventArgs(node);
            BeforeExpand?.Invoke(this, args);
            if (!args.CanExpand) { e.Cancel = true; return; }
            Populate(node);
        }

        void Tree_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (_syncing || e.Action == TreeViewAction.Unknown || !(e.Node.Tag is TreeListNode node)) return;
            node.CheckState = e.Node.Checked ? CheckState.Checked : CheckState.Unchecked;
            AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
        }

        internal void ShowCheckState(TreeListNode node)
        {
            if (node.TreeNode == null || node.TreeNode.Checked == (node.CheckState == CheckState.Checked)) return;
            _syncing = true;
            try { node.TreeNode.Checked = node.CheckState == CheckState.Checked; } finally { _syncing = false; }
        }

        internal void OnNodeVisibilityChanged(TreeListNode node)
        {
            if (node.ParentNode == null) { RebuildDisplay(); return; }
            var parent = node.ParentNode.TreeNode;
            if (parent == null || parent.Nodes.Count == 0 || parent.Nodes[0].Tag == null) return;
            parent.Nodes.Clear();
            parent.Nodes.Add(new TreeNode());
            Populate(node.ParentNode);
        }

        /// <summary>A node's text: its visible columns' values (CustomDrawNodeCell may change each).</summary>
        string NodeText(TreeListNode node)
        {
            var columns = VisibleColumns;
            if (columns.Count == 0) return node.Values?.FirstOrDefault()?.ToString() ?? node.Data?.ToString() ?? "";
            var texts = columns.Select(c =>
            {
                // CustomDrawNodeCell is raised while the node's text is built, and only the
                // CellText a handler leaves is used, not raised on each paint as in the real
                // control.
                var e = new CustomDrawNodeCellEventArgs(node, c, node.GetDisplayText(c));
                CustomDrawNodeCell?.Invoke(this, e);
                return e.CellText;
            });
            return string.Join("   ", texts.Where(t => !string.IsNullOrEmpty(t)));
        }

        internal void OnColumnsChanged() => RefreshNodeTexts(_tree.Nodes);

        void RefreshNodeTexts(TreeNodeCollection nodes)
        {
            foreach (TreeNode tn in nodes)
                if (tn.Tag is TreeListNode node)
                {
                    tn.Text = NodeText(node);
                    RefreshNodeTexts(tn.Nodes);
                }
        }

        public override void Refresh()
        {
            RefreshNodeTexts(_tree.Nodes);
            base.Refresh();
        }
        #endregion

        #region layout
        public void SaveLayoutToStream(Stream stream)
        {
            // Only each column's field name, visible index and width are written, in a small XML
            // form of this stub's own, far less than the real layout, which also holds the tree's
            // options.
            new XElement("TreeListLayout", Columns.Select(c => new XElement("Column", new XAttribute("FieldName", c.FieldName),
                new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width)))).Save(stream);
        }

        public void RestoreLayoutFromStream(Stream stream)
        {
            foreach (var x in XElement.Load(stream).Elements("Column"))
                if (Columns[(string)x.Attribute("FieldName")] is TreeListColumn c)
                {
                    c.VisibleIndex = (int?)x.Attribute("VisibleIndex") ?? c.VisibleIndex;
                    c.Width = (int?)x.Attribute("Width") ?? c.Width;
                }
        }
        #endregion

        /// <summary>
        /// BeginInit and EndInit do nothing here; the real TreeList holds off its layout and data
        /// updates between them.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
