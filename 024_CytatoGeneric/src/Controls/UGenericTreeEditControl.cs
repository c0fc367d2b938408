/*
 * Builds a tree editor from several parts: a tree control on the left of a split container, a
 * detail view on the right, a status label showing the focused node's path, and Ok and Cancel
 * buttons. Most public properties just pass through to the inner tree control. When the tree's
 * focused node changes, its data record is loaded into the detail view, the path label is rebuilt,
 * and then the change is raised again to subscribers. Ok and Cancel clicks are forwarded through
 * their own events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using Cytato.Data.Modules.SYS.Data.Enums;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Wellevel.Framework.Data;

namespace Cytato.Generic.Controls
{  
    public class UGenericTreeEditControl : DevExpress.XtraEditors.XtraUserControl
    {
        private IContainer components = null;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private UTreeviewControl uTreeviewControl1;
        private UGenericViewControl uGenericViewControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl lblStatusBar;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton OkButton;

        /// <summary>
        /// Raised after the detail view and status label are updated, with the inner TreeList as
        /// sender.
        /// </summary>
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public event ClickEventhandler BtnCancelClick;

        public event ClickEventhandler BtnOkClick;

        #region Constructor


        /// <summary>
        /// Calls the parameterless constructor first, so the layout is built and the default mode
        /// is set before this overrides it with the given mode.
        /// </summary>
        public UGenericTreeEditControl(TreeviewDisplayMode treeviewdisplaymode)
            : this()
        {
            this.uTreeviewControl1.TreeviewDisplayMode = treeviewdisplaymode;           
        }


        public UGenericTreeEditControl()
        {
            InitializeComponent();
            // Set after InitializeComponent, because the inner tree control exists only once
            // InitializeComponent has run.
            this.uTreeviewControl1.TreeviewDisplayMode = TreeviewDisplayMode.AllowChildren;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Properties

        public TreeList TreeList
        {
            get
            {
                return this.uTreeviewControl1.TreeList;              
            }
        }

        public DevExpress.XtraBars.Bar Toolbar
        {
            get
            {
                return this.uTreeviewControl1.Toolbar;
            }
        }

        public DevExpress.XtraEditors.SimpleButton CancelButton
        {
            get
            {
                return this.btnCancel;            
            }
        }

        public DevExpress.XtraBars.BarSubItem ZoekMenuItem
        {
            get
            {
                return this.uTreeviewControl1.ZoekMenuItem;
            }
        }
    
        public DevExpress.XtraBars.BarButtonItem AddRootItemButton
        {
            get
            {
                return this.uTreeviewControl1.AddRootItemButton;
            }
        }

        public DevExpress.XtraBars.BarButtonItem AddItemButton
        {
            get
            {
                return this.uTreeviewControl1.AddItemButton;
            }
        }

        public DevExpress.XtraBars.BarButtonItem EditItemButton
        {
            get
            {
                return this.uTreeviewControl1.EditItemButton;                
            }
        }

        public DevExpress.XtraBars.BarButtonItem DeleteItemButton
        {
            get
            {
                return this.uTreeviewControl1.DeleteItemButton;               
            }
        }

        public DevExpress.XtraBars.BarButtonItem SelectItemButton
        {
            get
            {
                return this.uTreeviewControl1.SelectItemButton; 
            }
        }

        public DevExpress.XtraBars.BarButtonItem ExpandButton
        {
            get
            {
                return this.uTreeviewControl1.ExpandButton; 
            }
        }

        public DevExpress.XtraBars.BarButtonItem ZoekItemButton
        {
            get
            {
                return this.uTreeviewControl1.ZoekItemButton; 
            }
        }

        /// <summary>
        /// Both get and set go straight to the inner tree control, so images assigned here are the
        /// ones the tree uses.
        /// </summary>
        public DevExpress.Utils.ImageCollection ImageCollection
        {
            get
            {
                return this.uTreeviewControl1.ImageCollection;
            }
            set
            {
                this.uTreeviewControl1.ImageCollection = value;
            }
        }

        public IList<TreeListNode> SelectedNodes
        {
            get
            {
                return this.uTreeviewControl1.SelectedNodes;
            }
        }

        public TreeviewDisplayMode TreeviewDisplayMode
        {
            get
            {
                return this.uTreeviewControl1.TreeviewDisplayMode;
            }
            set
            {
                this.uTreeviewControl1.TreeviewDisplayMode = value;
            }
        }

        public TreeListNode FocusedNode
        {
            get
            {
                return this.uTreeviewControl1.FocusedNode;
            }
        }

        public ICustomXPTreelistObject FocusedNodeObject
        {
            get
            {
                return this.uTreeviewControl1.FocusedNodeObject;
            }
        }

        /// <summary>
        /// Walks recursively up to the root and puts each node's text in front of the path, taking
        /// the text from the first visible column. Starting from "", a node "Child" under "Root"
        /// gives "Child/" and then "Root/Child/", so the path always ends with a slash. The tree
        /// must have at least one visible column.
        /// </summary>
        private void GetNodePath(TreeListNode node, ref string path)
        {
            path = node.GetDisplayText(node.TreeList.VisibleColumns[0]) + "/" + path;
            if (node.ParentNode != null)
            {
                GetNodePath(node.ParentNode, ref path);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Passes the tree data type to the inner tree control, which handles the loading.
        /// </summary>
        public void InitializeData<T>() where T : CustomXPTreelistObject<T>
        {    
            uTreeviewControl1.InitializeData<T>();                  
        }

        

        /// <summary>
        /// The data type is kept in the button's Tag. No click handler is attached here, so whoever
        /// reads the Tag must handle the click.
        /// </summary>
        public void AddZoekMenuItem(string caption, Type dataType)
        {
            DevExpress.XtraBars.BarButtonItem zoekItemButton = new DevExpress.XtraBars.BarButtonItem()
            {
                Caption = caption,
                Tag = dataType,
            };
            this.uTreeviewControl1.ZoekMenuItem.AddItem(zoekItemButton);              
        }


        /// <summary>
        /// Enables or disables one toolbar button and builds its caption from a localized format
        /// string plus the given caption. Enum values not listed here change nothing.
        /// </summary>
        public void SetButtonText(TreeEditButton editbutton, string caption, bool enabled) 
        {
            switch (editbutton)
            {
                case TreeEditButton.AddRootItem:
                    this.AddRootItemButton.Enabled = enabled;
                    // Add root and add child use the same format string, so both captions read
                    // alike.
                    this.AddRootItemButton.Caption = string.Format(global::Cytato.Generic.Vertalingen.Literals.Resources.UGenericTreeEditControl_SetButtonText__0__toevoegen, caption);
                    // The tooltip text must sit at SuperTip index 1, so the button's SuperTip
                    // needs at least two items.
                    this.AddRootItemButton.SuperTip.Items[1].Text = this.AddRootItemButton.Caption;
                    break;
                case TreeEditButton.AddItem:
                    this.AddItemButton.Enabled = enabled;
                    this.AddItemButton.Caption = string.Format(global::Cytato.Generic.Vertalingen.Literals.Resources.UGenericTreeEditControl_SetButtonText__0__toevoegen, caption);
                    this.AddItemButton.SuperTip.Items[1].Text = this.AddItemButton.Caption;
                    break;
                case TreeEditButton.EditItem:
                    this.EditItemButton.Enabled = enabled;
                    this.EditItemButton.Caption = string.Format(global::Cytato.Generic.Vertalingen.Literals.Resources.UGenericTreeEditControl_SetButtonText__0__wijzigen, caption);
                    this.EditItemButton.SuperTip.Items[1].Text = this.EditItemButton.Caption;
                    break;
                case TreeEditButton.DeleteItem:
                    this.DeleteItemButton.Enabled = enabled;
                    this.DeleteItemButton.Caption = string.Format(global::Cytato.Generic.Vertalingen.Literals.Resources.UGenericTreeEditControl_SetButtonText__0__verwijderen, caption);
                    this.DeleteItemButton.SuperTip.Items[1].Text = this.DeleteItemButton.Caption;
                    break;
                case TreeEditButton.SelectItem:
                    this.SelectItemButton.Enabled = enabled;
                    this.SelectItemButton.Caption = string.Format(global::Cytato.Generic.Vertalingen.Literals.Resources.UGenericTreeEditControl_SetButtonText__0__kiezen, caption);
                    this.SelectItemButton.SuperTip.Items[1].Text = this.SelectItemButton.Caption;
                    break;
            }
        }

       

        #endregion

        #region Eventhandlers

        /// <summary>
        /// Subscribed on the inner TreeList, so sender is normally that TreeList. If the node is
        /// null or the sender is not a TreeList, nothing is updated and the event is not raised
        /// again.
        /// </summary>
        private void uTreeviewControl1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            TreeList treelist = sender as TreeList;

            if (e.Node is TreeListNode && treelist != null)
            {
                // If the record does not implement the interface, null is passed to the view.
                ICustomXPTreelistObject dataobject = treelist.GetDataRecordByNode(e.Node) as ICustomXPTreelistObject;
                this.uGenericViewControl1.SetData(dataobject);                    

                // Starts empty so the recursion builds the path from the focused node up to the
                // root.
                string path = "";
                GetNodePath(e.Node, ref path);

                this.lblStatusBar.Text = path;

                // Raised last, so subscribers see the detail view and path label already showing
                // the new node.
                if (this.FocusedNodeChanged != null)
                {
                    this.FocusedNodeChanged(sender, e);
                }

                
            }
        }

        /// <summary>
        /// Only the view is refreshed here; the path label is not rebuilt, even if the node's
        /// display text has changed.
        /// </summary>
        private void uTreeviewControl1_FocusedNodeDataChanged(object sender)
        {
            this.uGenericViewControl1.RefreshData();
        }

        /// <summary>
        /// The button also has DialogResult.Cancel, so a parent form may close whether or not
        /// anyone handles this event.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.BtnCancelClick != null)
            {
                this.BtnCancelClick(sender, e);
            }
        }

        /// <summary>
        /// Like Cancel, the button also carries DialogResult.OK, which a parent form can act on by
        /// itself.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.BtnOkClick != null)
            {
                this.BtnOkClick(sender, e);
            }
        }
        #endregion

        #region Windows Formulier Designer

        /// <summary>
        /// Docking follows the order of the Controls collection. Since panelControl1 is added last,
        /// it docks first at the very bottom, the status panel docks above it, and panelControl2
        /// fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.OkButton = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.uTreeviewControl1 = new UTreeviewControl();
            this.uGenericViewControl1 = new UGenericViewControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.lblStatusBar = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            this.splitContainerControl1.BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.panelControl3.BeginInit();
            this.panelControl3.SuspendLayout();
            this.panelControl2.BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.OkButton);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 599);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(747, 46);
            this.panelControl1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(657, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(576, 12);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 0;
            this.OkButton.Text = "Ok";
            this.OkButton.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.uTreeviewControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.uGenericViewControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(743, 571);
            this.splitContainerControl1.SplitterPosition = 349;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // uTreeviewControl1
            // 
            this.uTreeviewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uTreeviewControl1.Location = new System.Drawing.Point(0, 0);
            this.uTreeviewControl1.Name = "uTreeviewControl1";
            this.uTreeviewControl1.Size = new System.Drawing.Size(389, 571);
            this.uTreeviewControl1.TabIndex = 0;
            this.uTreeviewControl1.TreeviewDisplayMode = Cytato.Data.Modules.SYS.Data.Enums.TreeviewDisplayMode.AllowChildren;
            this.uTreeviewControl1.FocusedNodeDataChanged += new Cytato.Generic.Controls.FocusedNodeDataChangedEventHandler(this.uTreeviewControl1_FocusedNodeDataChanged);
            this.uTreeviewControl1.TreeList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.uTreeviewControl1_FocusedNodeChanged);
            // 
            // uGenericViewControl1
            // 
            this.uGenericViewControl1.Caption = null;
            this.uGenericViewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uGenericViewControl1.Location = new System.Drawing.Point(0, 0);
            this.uGenericViewControl1.Name = "uGenericViewControl1";
            this.uGenericViewControl1.Size = new System.Drawing.Size(349, 571);
            this.uGenericViewControl1.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl3.Controls.Add(this.lblStatusBar);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 575);
            this.panelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(747, 24);
            this.panelControl3.TabIndex = 1;
            // 
            // lblStatusBar
            // 
            this.lblStatusBar.Location = new System.Drawing.Point(7, 6);
            this.lblStatusBar.Name = "lblStatusBar";
            this.lblStatusBar.Size = new System.Drawing.Size(0, 13);
            this.lblStatusBar.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.splitContainerControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(747, 575);
            this.panelControl2.TabIndex = 2;
            // 
            // UGenericTreeEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Name = "UGenericTreeEditControl";
            this.Size = new System.Drawing.Size(747, 645);
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.splitContainerControl1.EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.panelControl3.EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.panelControl2.EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion              

        /// <summary>
        /// Same signature as EventHandler, so the button click arguments are forwarded unchanged.
        /// </summary>
        public delegate void ClickEventhandler(object sender, EventArgs e);             
    }
}
