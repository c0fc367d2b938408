/*
 * Shows a typed list in a DevExpress grid, building one column per public property of the element
 * type and letting the user edit the list in place. SetData reads each property's attributes
 * (caption, access, casing, header checkbox) and passes it to CreateCustomEditor, which picks the
 * in-cell editor from the property type and its RepositoryAttribute; after that the list is bound
 * as the data source. The public setters work on those columns by field name, so most of them only
 * do something once SetData has run. Grid and navigator events are re-raised through the control's
 * own events. Columns flagged for a header checkbox get a checkbox painted in their header, and
 * clicking it flips that column in every row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Wellevel.Framework.Extensions;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using Point = System.Drawing.Point;
using Wellevel.Framework.Attributes;
using Wellevel.Logging;
using Wellevel.Logging.Enums;

namespace Wellevel.Framework.UI.UserControls
{
    public partial class UGenericNPChildRecordsGridControl : DevExpress.XtraEditors.XtraUserControl
    {
        public UGenericNPChildRecordsGridControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// True only while gridView1_MouseDown is flipping a whole column through
        /// GetAllRowsChecked. CellValueChanged subscribers that run during that bulk update can
        /// read it to tell it apart from a single user edit.
        /// </summary>
        public bool AllChecked;
        #region Events
        private Type _type;
        /// <summary>
        /// Each event is raised from the matching private handler under the Events region. The
        /// focused-row, focused-column and display-text events pass the GridView as an extra third
        /// argument.
        /// </summary>
        public event gridView1_CustomColumnDisplayTextEventHandeler CustomColumnDisplayText;
        public event CheckStateChangedEventHandler CheckStateChanged;
        public event CellValueChangedEventHandler CellValueChanged; 
        public event CellValueChangingEventHandler CellValueChanging; 
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomDrawCellEventHandler CustomDrawCell;        
        public event gridView1_FocusedColumnChangedEventHandeler FocusedColumnChanged;        
        public event gridView1_FocusedRowChangedEventHandeler FocusedRowChanged; 
        public event gridView1_ShowingEditorHandler ShowingEditor;
        public event embeddedNavigator_ButtonClickHandler EmbeddedNavigatorButtonClicked;
        public event CustomSummaryCalculateEventHandler CustomSummaryCalculate;
        public event gridView1_DoubleClickEventHandler DoubleClick;
        public event gridView1_MouseDownEventHandler GridViewMouseDown;
        #endregion
        #region <--- Public Types --->
        #endregion
        #region Public Fields
        #endregion
        #region Public Properties
        public string RegelNummerFieldName
        {
            get;
            set;
        }
        /// <summary>
        /// Becomes true once SetData has assigned a list, because the designer never sets a data
        /// source.
        /// </summary>
        public bool Initialized => GridControl.DataSource != null;
        #endregion
        #region <--- Private Types --->
        #endregion
        #region <--- Private Methods --->
        /// <summary>
        /// Puts a check editor on a column whose header gets a checkbox. Callers must run this
        /// after CreateCustomEditor, because it replaces the ColumnEdit that method chose.
        /// </summary>
        private void CreateColumnCheckbox(GridColumn col, System.Reflection.PropertyInfo property)
        {
            var rpCheckMark = new RepositoryItemCheckEdit()
            {
                Name = property.Name
            };
            // The item is named after the property so that GetLookup(fieldName) can find it again
            // when the header is painted. Its EditValueChanged repaints the grid so the header box
            // follows the cell changes.
            rpCheckMark.EditValueChanged += new EventHandler(rpCheckMark_EditValueChanged);
            GridControl.RepositoryItems.Add(rpCheckMark);
            col.ColumnEdit = rpCheckMark;
            // Header clicks on this column are taken over by gridView1_MouseDown to toggle all
            // rows. With sorting off, that click does not also re-sort the rows.
            col.OptionsColumn.AllowSort = DefaultBoolean.False;
        }
        /// <summary>
        /// Chooses the in-cell editor from the property type first, then from the
        /// RepositoryAttribute kind within that type. pwdchar '\0' means no masking, and
        /// casingAttribute forces upper case on plain string editors. Numeric and date columns end
        /// up right-aligned, and bool columns centred.
        /// </summary>
        private void CreateCustomEditor(System.Reflection.PropertyInfo property, GridColumn col, char pwdchar, bool casingAttribute)
        {
            col.FieldName = property.Name ?? "";
            //Haal repositoryAttribute op                                        
            Wellevel.Framework.Attributes.RepositoryAttribute rp = property.GetCustomAttribute<Wellevel.Framework.Attributes.RepositoryAttribute>();
            var propertyType = property.PropertyType;
            var sizeAttr = property.GetAttribute<DevExpress.Xpo.SizeAttribute>();
            // Enum properties are detected by their direct base type being System.Enum.
            if (property.PropertyType.BaseType == typeof(System.Enum))  //is het Enum            
            {
                // CheckedCombo lets several values be ticked at once. SetFlags fills the items
                // from the enum type, which suits flag enums.
                if (rp.RepositoryItem == Wellevel.Framework.Attributes.Enum.RepositoryItem.CheckedCombo)
                {
                    var editor = new RepositoryItemCheckedComboBoxEdit
                    {
                        SelectAllItemVisible = true,
                        HighlightedItemStyle = HighlightStyle.Skinned
                    };
                    editor.SetFlags(propertyType);
                    col.ColumnEdit = editor;
                }
                else
                {
                    // Any other enum gets a single-choice combo with one item per enum member.
                    RepositoryItemImageComboBox rp2 = new RepositoryItemImageComboBox();
                    rp2.Items.AddEnum(propertyType);
                    col.ColumnEdit = rp2;
                }
            }
            else if (property.PropertyType == typeof(bool))
            {
                // Bool values are shown as an icon instead of a checkbox. The property name goes
                // into Tag, not Name, so GetLookup will not find this item.
                RepositoryItemImageComboBox rpCheckMark = new RepositoryItemImageComboBox
                {
                    Tag = property.Name,
                    SmallImages = imageCollection1
                };
                // true shows image 3 of imageCollection1 (key "check2.png"), and false shows image
                // 1 (key "delete2.png"). Both items have empty text, so only the icon appears.
                ImageComboBoxItem rpitem = new ImageComboBoxItem(string.Empty, true, 3);
                rpCheckMark.Items.Add(rpitem);
                ImageComboBoxItem rpitem2 = new ImageComboBoxItem(string.Empty, false, 1);
                rpCheckMark.Items.Add(rpitem2);
                col.ColumnEdit = rpCheckMark;
                rpCheckMark.GlyphAlignment = HorzAlignment.Center;
                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            }
            else if (property.PropertyType == typeof(DateTime) || property.PropertyType == typeof(DateTime?) || property.PropertyType == typeof(TimeSpan))
            {
                // DateTime, DateTime? and TimeSpan share this branch. Only a RepositoryAttribute
                // of kind Time gets the time editor; every other kind gets a date editor.
                if (rp.RepositoryItem == Wellevel.Framework.Attributes.Enum.RepositoryItem.Time)
                {
                    RepositoryItemTimeEdit rpDatemark = new RepositoryItemTimeEdit();
                    col.ColumnEdit = rpDatemark;
                }
                else
                {
                    // dateEdit_CustomDisplayText blanks cells that hold null or DateTime.MinValue,
                    // so unset dates show as empty.
                    RepositoryItemDateEdit rpDatemark = new RepositoryItemDateEdit();
                    rpDatemark.CustomDisplayText += dateEdit_CustomDisplayText;
                    col.ColumnEdit = rpDatemark;
                    // With the advancing-caret mask, the caret moves to the next date part once
                    // the current one is complete.
                    rpDatemark.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
                }
                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            }
            else if (property.PropertyType == typeof(Color))
            {
                RepositoryItemColorEdit rp2 = new RepositoryItemColorEdit();
                col.ColumnEdit = rp2;
            }
            else if (property.PropertyType == typeof(string))
            {
                // Strings are split by RepositoryAttribute kind: multi-line memo, clickable
                // hyperlink, or a plain text editor that takes casing, length and mask settings.
                switch (rp.RepositoryItem)
                {
                    case Wellevel.Framework.Attributes.Enum.RepositoryItem.Memo:
                        RepositoryItemMemoEdit rpMemoMemo = new RepositoryItemMemoEdit();
                        col.ColumnEdit = rpMemoMemo;
                        break;
                    case Wellevel.Framework.Attributes.Enum.RepositoryItem.Hyperlink:
                        var rpMemoHyperlink = new RepositoryItemHyperLinkEdit()
                        {
                            TextEditStyle = TextEditStyles.Standard,
                        };
                        col.ColumnEdit = rpMemoHyperlink;
                        break;
                    default:
                        var cleanString = new RepositoryItemTextEdit();
                        col.ColumnEdit = cleanString;
                        // The plain string editor gets the password character here, but the memo
                        // and hyperlink editors do not.
                        cleanString.PasswordChar = pwdchar;
                        cleanString.DoubleClick += textEdit_DoubleClick;
                        if (casingAttribute)
                        {
                            cleanString.CharacterCasing = CharacterCasing.Upper;
                        }

                        // MaxLength comes from the XPO Size attribute. For example, Size(100) caps
                        // input at 100 characters, while Size -1 leaves the editor's own limit in
                        // place.
                        if (sizeAttr != null)
                        {
                            if (sizeAttr.Size != -1)
                            {
                                cleanString.MaxLength = sizeAttr.Size;
                            }
                        }

                        // A non-empty RegEx on EditMaskAttribute always becomes a
                        // regular-expression mask here, whatever MaskType the attribute names.
                        // IgnoreMaskBlank lets an untouched empty value pass validation.
                        var masked = property.GetCustomAttribute<EditMaskAttribute>();
                        string regEx = masked.RegEx;
                        if (!string.IsNullOrEmpty(regEx))
                        {
                            cleanString.Mask.EditMask = regEx;
                            cleanString.Mask.MaskType = MaskType.RegEx;
                            cleanString.Mask.AutoComplete = AutoCompleteType.Default;
                            cleanString.Mask.IgnoreMaskBlank = true;
                            cleanString.Mask.ShowPlaceHolders = true;
                        }
                        break;
                }
            }
            else
            {
                // Every remaining type, numbers included, lands here. A Spinbox attribute supplies
                // the bounds, the step and the edit mask.
                if (rp.RepositoryItem == Wellevel.Framework.Attributes.Enum.RepositoryItem.Spinbox)
                {
                    RepositoryItemSpinEdit spin = new RepositoryItemSpinEdit();
                    col.ColumnEdit = spin;
                    spin.MaxValue = rp.UpperBound;
                    spin.MinValue = rp.LowerBound;
                    spin.Increment = rp.Increment;
                    spin.EditMask = rp.EditMask;
                    spin.PasswordChar = pwdchar;
                    // Only the exact mask "N2" is also used as the display format, so 3 shows with
                    // two decimals even when the cell is not being edited.
                    if (rp.EditMask == "N2")
                    {
                        spin.DisplayFormat.FormatType = FormatType.Numeric;
                        spin.DisplayFormat.FormatString = rp.EditMask;
                    }
                }
                else
                {
                    // Non-spin values use a text editor. textEdit_ParseEditValue rewrites '.' to
                    // the current culture's separator before the typed text is parsed.
                    var textEdit = new RepositoryItemTextEdit();
                    col.ColumnEdit = textEdit;
                    textEdit.PasswordChar = pwdchar;                    
                    textEdit.ParseEditValue += textEdit_ParseEditValue;
                    var masked = property.GetCustomAttribute<EditMaskAttribute>();
                    string regEx = masked.RegEx;
                    if (!string.IsNullOrEmpty(regEx))
                    {
                        textEdit.Mask.EditMask = regEx;
                        // Unlike the string branch, this uses the attribute's own MaskType.
                        // UseMaskAsDisplayFormat formats cells that are not being edited with the
                        // same mask.
                        textEdit.Mask.MaskType = masked.MaskType;
                        textEdit.Mask.UseMaskAsDisplayFormat = true;
                        textEdit.Mask.AutoComplete = AutoCompleteType.Default;
                        textEdit.Mask.IgnoreMaskBlank = true;
                        textEdit.Mask.ShowPlaceHolders = true;
                    }
                }
                // Numbers and other non-string values align right in both the header and the
                // cells.
                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            }
        }
        /// <summary>
        /// Tries the exact field name first, then the same name with "!Key" appended. For example,
        /// "Customer" falls back to "Customer!Key". It returns null when neither exists.
        /// </summary>
        private GridColumn GetGridColumnByfieldName(string fieldname)
        {
            GridColumn gridcol = GridView.Columns.ColumnByFieldName(fieldname) ?? GridView.Columns.ColumnByFieldName(fieldname + "!Key");
            return gridcol;
        }
        /// <summary>
        /// Returns true as soon as any row holds true in the column, and false when every row is
        /// false or null. CloseEditor first commits a pending edit, so the value being typed is
        /// counted too.
        /// </summary>
        private bool IsAllChecked(GridView view, GridColumn col)
        {
            view.CloseEditor();
            bool isChecked = false;
            for (int i = 0; i < view.RowCount; i++)
            {
                object value = view.GetRowCellValue(i, col);
                if (value != null && (bool)value)
                {
                    isChecked = true;
                    break;
                }
            }
            return isChecked;
        }
        /// <summary>
        /// Flips a whole bool column based on its current state. If any row is true, every row
        /// becomes false; otherwise every row becomes true. For example, [false, true, false]
        /// becomes all false, and [false, false] becomes all true.
        /// </summary>
        private void GetAllRowsChecked(GridView view, GridColumn col)
        {
            view.CloseEditor();
            // A read-only grid, for instance after SetAllColumnsReadOnly, ignores the header
            // click. The editor has already been closed at this point.
            if (!GridView.OptionsBehavior.Editable) return;
            bool isChecked = false;
            for (int i = 0; i < view.RowCount; i++)
            {
                object value = view.GetRowCellValue(i, col);
                if (value != null && (bool)value)
                {
                    isChecked = true;
                    break;
                }
            }
            if (isChecked)
            {

                for (int i = 0; i < view.RowCount; i++)
                {
                    view.SetRowCellValue(i, col, false);
                    // Each row is written through the view, so CellValueChanged fires per row
                    // while AllChecked is still true.
                    view.PostEditor();
                }

            }
            else
            {
                for (int i = 0; i < view.RowCount; i++)
                {
                    view.SetRowCellValue(i, col, true);
                    view.PostEditor();
                }
            }
        }
        /// <summary>
        /// Paints a check editor inside a header rectangle by using the repository item's own view
        /// info and painter, without creating a real control.
        /// </summary>
        private void DrawCheckBox(RepositoryItemCheckEdit rpCheckMark, Graphics g, Rectangle r, GridView view, GridColumn col)
        {

            CheckEditViewInfo info = rpCheckMark.CreateViewInfo() as CheckEditViewInfo;
            CheckEditPainter painter = rpCheckMark.CreatePainter() as CheckEditPainter;
            if (info != null && painter != null)
            {
                // The box shows checked when IsAllChecked finds at least one true row. Because
                // that call closes the active editor, each repaint of this header ends an open
                // cell edit.
                info.EditValue = IsAllChecked(view, col);
                info.Bounds = r;
                info.CalcViewInfo(g);
                ControlGraphicsInfoArgs args = new ControlGraphicsInfoArgs(info, new GraphicsCache(g), r);
                painter.Draw(args);
                // The GraphicsCache wraps the header's Graphics only for this one draw and is
                // disposed right away.
                args.Cache.Dispose();
            }
        }
        #endregion
        #region Public Methods
        #region data
        /// <summary>
        /// Rebuilds every column from T's public properties and then binds the list. Each property
        /// needs CaptionAttribute and EditCategoryAttribute, because their values are read without
        /// checks.
        /// </summary>
        public void SetData<T>(IList<T> lijst)
        {
            GridView.BeginUpdate();
            // With auto-population off, the grid keeps exactly the columns built below instead of
            // adding its own when the data source is set.
            GridView.OptionsBehavior.AutoPopulateColumns = false;
            // Clearing also removes the designer's RowNumber column and any columns from an
            // earlier SetData call.
            GridView.Columns.Clear();
            _type = typeof(T);
            var propertyInfos = _type.GetProperties();
            foreach (var property in propertyInfos)
            {
                GridColumn col = GridView.Columns.Add();
                var caption = property.GetCustomAttribute<CaptionAttribute>();
                var editCategoryAttribute = property.GetCustomAttribute<EditCategoryAttribute>();
                var casingAttribute = property.GetAttribute<CasingAttribute>();
                var checkColumnHeader = property.GetCustomAttribute<DrawCheckboxColumnHeaderAttribute>();
                // '\0' means no password masking. No property gets a password character through
                // this path.
                char pwdchar = '\0';
                // Any access other than ReadWrite makes the column read-only, unfocusable and
                // skipped by Tab, so the keyboard passes over it entirely.
                if (editCategoryAttribute.Access == Wellevel.Framework.Attributes.Enum.Accessibility.ReadWrite)
                {
                    col.OptionsColumn.ReadOnly = false;
                }
                else
                {
                    col.OptionsColumn.ReadOnly = true;
                    col.OptionsColumn.AllowFocus = false;
                    col.OptionsColumn.TabStop = false;
                }

                if (casingAttribute != null && casingAttribute.Casing)
                {
                    CreateCustomEditor(property, col, pwdchar, true);
                }
                else
                {
                    CreateCustomEditor(property, col, pwdchar, false);
                }



                // This runs after CreateCustomEditor, so a header-checkbox column ends up with a
                // check editor whatever its type.
                if (checkColumnHeader != null && checkColumnHeader.Draw)
                {
                    CreateColumnCheckbox(col, property);
                }



                col.FieldName = property.Name;
                col.Name = property.Name;
                col.Visible = true;
                var captionvalue = caption.Caption;
                col.Caption = !string.IsNullOrEmpty(captionvalue) ? captionvalue : property.Name;
                // The tag records the owning type and the property, for example
                // "[Order].[Amount]".
                if (property.ReflectedType != null) col.Tag = "[" + property.ReflectedType.Name + "].[" + property.Name + "]";
                // A property named exactly "ID" is kept as a column but hidden, and it is left out
                // of the customization form.
                if (col.Name == "ID")
                {
                    col.Visible = false;
                    col.OptionsColumn.ShowInCustomizationForm = false;
                }



            }

            // Binding comes last, after all columns exist. Initialized turns true from here on.
            GridControl.DataSource = lijst;
            GridView.OptionsView.RowAutoHeight = true;
            GridView.EndUpdate();

        }


        #endregion
        #region Events nav


        /// <summary>
        /// Hides the embedded navigator's three custom buttons: index 0 "New", 1 "Edit" and 2
        /// "Delete", in the order the designer added them. It also turns off adding, deleting and
        /// all cell editing.
        /// </summary>
        public void SetAllColumnsReadOnly()
        {
            GridControl.EmbeddedNavigator.Buttons.CustomButtons[0].Visible = false;
            GridControl.EmbeddedNavigator.Buttons.CustomButtons[1].Visible = false;
            GridControl.EmbeddedNavigator.Buttons.CustomButtons[2].Visible = false;
            GridView.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            GridView.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            GridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            GridView.OptionsBehavior.Editable = false;
        }
        /// <summary>
        /// Shows the three custom buttons again and allows adding, deleting and editing. The
        /// new-item row still stays hidden, so rows are added through the buttons.
        /// </summary>
        public void SetAllColumnsReadWrite()
        {
            GridControl.EmbeddedNavigator.Buttons.CustomButtons[0].Visible = true;
            GridControl.EmbeddedNavigator.Buttons.CustomButtons[1].Visible = true;
            GridControl.EmbeddedNavigator.Buttons.CustomButtons[2].Visible = true;
            GridView.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            GridView.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            GridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            GridView.OptionsBehavior.Editable = true;
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// An empty or null title collapses the title panel to zero height. Otherwise a colon is
        /// appended, so "Orders" is shown as "Orders:".
        /// </summary>
        public void SetTitle(string title)
        {
            lbllTitle.Text = title;
            if (string.IsNullOrEmpty(lbllTitle.Text))
            {
                panelControl3.Height = 0;
            }
            else
            {
                lbllTitle.Text += ":";
            }
        }
        /// <summary>
        /// RowCount counts the new-item row when it is shown, so one is subtracted then. For
        /// example, RowCount 1 with the new-item row at Top gives 0, which means false; any
        /// non-zero count means true.
        /// </summary>
        public bool HasRecords()
        {
            if (GridView.OptionsView.NewItemRowPosition == NewItemRowPosition.None)
            {
                return Convert.ToBoolean(GridView.RowCount);
            }

            return Convert.ToBoolean(GridView.RowCount - 1);
        }
        /// <summary>
        /// Filters one column and hides the filter panel, so the user cannot see or clear the
        /// filter. Unknown column names are ignored.
        /// </summary>
        public void FilterGridview(string column, string filterstring)
        {
            if (GridView.Columns[column] != null)
            {
                GridView.Columns[column].FilterInfo = new ColumnFilterInfo(filterstring);
                GridView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            }
        }
        public void FilterGridview(string column, CriteriaOperator criteria)
        {
            if (GridView.Columns[column] != null)
            {
                GridView.Columns[column].FilterInfo = new ColumnFilterInfo(criteria);
                GridView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            }
        }
        /// <summary>
        /// Moves focus to the first column of the grid.
        /// </summary>
        public void RefreshGridview()
        {
            GridView.Columns[0].View.FocusedColumn = GridView.Columns[0];
        }
 
 

        public void ShowGroupPanel(bool boolvalue)
        {
            GridView.OptionsView.ShowGroupPanel = boolvalue;
        }
 
        /// <summary>
        /// Sets whether the column can be sorted and its current sort order. The default None
        /// clears any existing sort.
        /// </summary>
        public void SetCollumnSort(string fieldname, bool allowSort, ColumnSortOrder direction = ColumnSortOrder.None)
        {
            if (GridView.Columns.ColumnByFieldName(fieldname) != null)
            {
                GridView.Columns.ColumnByFieldName(fieldname).OptionsColumn.AllowSort = allowSort ? DefaultBoolean.True : DefaultBoolean.False;
                GridView.Columns.ColumnByFieldName(fieldname).SortOrder = direction;
            }
        }
        public void SetCollumnWidth(string fieldname, int width)
        {
            if (GridView.Columns.ColumnByFieldName(fieldname) != null)
            {
                GridView.Columns.ColumnByFieldName(fieldname).Width = width;
            }
        }
        
        public void SetCollumnNotVisible(string fieldname, bool showInCustomizationForm = true)
        {
            if (GridView.Columns.ColumnByFieldName(fieldname) != null)
            {
                GridView.Columns.ColumnByFieldName(fieldname).Visible = false;
                GridView.Columns.ColumnByFieldName(fieldname).OptionsColumn.ShowInCustomizationForm = showInCustomizationForm;
            }
        }
        public void SetCollumnVisible(string fieldname)
        {
            if (GridView.Columns.ColumnByFieldName(fieldname) != null)
            {
                GridView.Columns.ColumnByFieldName(fieldname).Visible = true;
            }
        }


        public void SetCollumnVisibleIndex(string fieldname, int index)
        {
            GridView.Columns.ColumnByFieldName(fieldname).VisibleIndex = index;
        }

        public void SetCollumnDontAllowEdit(string fieldname)
        {
            GridColumn gridcol = GetGridColumnByfieldName(fieldname);
            if (gridcol != null)
            {
                gridcol.OptionsColumn.AllowEdit = false;
            }
        }
        public void SetCollumnAllowEdit(string fieldname)
        {
            GridColumn gridcol = GetGridColumnByfieldName(fieldname);
            if (gridcol != null)
            {
                gridcol.OptionsColumn.AllowEdit = true;
            }
        }
        /// <summary>
        /// The visible flag also controls whether each column is listed in the customization form.
        /// Names without a matching column are skipped.
        /// </summary>
        public void SetAllCollumnsVisible(ArrayList fieldnameList, bool visible)
        {
            foreach (string fieldname in fieldnameList)
            {
                GridColumn gridcol = GetGridColumnByfieldName(fieldname);
                if (gridcol != null)
                {
                    gridcol.Visible = visible;
                    gridcol.OptionsColumn.ShowInCustomizationForm = visible;
                }
            }
        }
        public void SetCollumnDontAllowEditbyList(ArrayList fieldnameList)
        {
            foreach (string fieldname in fieldnameList)
            {
                GridColumn gridcol = GetGridColumnByfieldName(fieldname);
                if (gridcol != null)
                {
                    gridcol.OptionsColumn.AllowEdit = false;
                }
            }
        }
        public void SetCollumnHorizonAlignment(string fieldname, HorzAlignment alignment)
        {
            GridColumn gridcol = GetGridColumnByfieldName(fieldname);
            if (gridcol != null)
            {
                gridcol.AppearanceHeader.TextOptions.HAlignment = alignment;
                gridcol.AppearanceCell.TextOptions.HAlignment = alignment;
            }
        }

        public void SetNoBackColor()
        {
            foreach (GridColumn col in GridView.Columns)
            {
                if (col != null)
                {
                    col.AppearanceCell.BackColor = Color.Empty;
                    col.AppearanceCell.BackColor2 = Color.Empty;
                    col.AppearanceCell.ForeColor = Color.Empty;
                }
            }
        }
        public int CountRows()
        {
            var tel = GridView.RowCount;
            return tel;

        }
        /// <summary>
        /// Every column's View is this same grid view, so a modified active editor has its editing
        /// value set to true.
        /// </summary>
        public void CheckCheckboxstate()
        {
            foreach (GridColumn gc in GridView.Columns)
            {
                if (gc.View.EditingValueModified)
                {
                    gc.View.EditingValue = true;
                }
            }
        }

        public void UserStoreDataSettings(bool datasettings)
        {
            GridView.OptionsLayout.StoreDataSettings = datasettings;
        }
        /// <summary>
        /// Writes into the focused row only.
        /// </summary>
        public void SetCellValue(string fieldname, object value)
        {
            GridView.SetRowCellValue(GridView.FocusedRowHandle, fieldname, value);
            // Commits the focused row so the change reaches the bound list at once.
            GridView.UpdateCurrentRow();
        }

        public GridView ReturnGrid()
        {
            return GridView;
        }

        public GridControl ReturnGridControl()
        {
            return GridControl;
        }

        public void EmbeddedNavigator_DontAllowAddDeleteRows()
        {
            GridView.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            GridView.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            GridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
        }

        /// <summary>
        /// Allows adding rows and puts the new-item row at the top. HasRecords then subtracts that
        /// row from its count.
        /// </summary>
        public void EmbeddedNavigator_AllowAddRows()
        {
            GridView.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            GridView.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
        }

        /// <summary>
        /// Turns on the footer and sets the column's single summary item. The "{0}" format shows
        /// the raw summary value.
        /// </summary>
        public void SetColumnSummary(string collumnName, SummaryItemType summaryType, string message)
        {
            GridView.OptionsView.ShowFooter = true;
            GridView.Columns[collumnName].SummaryItem.FieldName = collumnName;
            GridView.Columns[collumnName].SummaryItem.SummaryType = summaryType;
            GridView.Columns[collumnName].SummaryItem.DisplayFormat = "{0}";
        }
         
        /// <summary>
        /// Adds a further summary item, so one column can show several. displayName is passed as
        /// the item's display format.
        /// </summary>
        public void AddColumnSummary(string collumnName, SummaryItemType summaryType, string displayName, object tag)
        {
            GridView.OptionsView.ShowFooter = true;
            GridColumnSummaryItem item = new GridColumnSummaryItem(summaryType, collumnName, displayName, tag);
            GridView.Columns[collumnName].Summary.Add(item);
        }
        /// <summary>
        /// A probe item is built with the same arguments, and the first existing item that matches
        /// its type, field, display format and tag is the one removed.
        /// </summary>
        public void RemoveColumnSummary(string collumnName, SummaryItemType summaryType, string displayName, object tag)
        {
            GridView.OptionsView.ShowFooter = true;
            GridColumnSummaryItem item = new GridColumnSummaryItem(summaryType, collumnName, displayName, tag);
            foreach (GridColumnSummaryItem existing in GridView.Columns[collumnName].Summary)
            {
                if (existing.SummaryType == item.SummaryType && existing.FieldName == item.FieldName && existing.DisplayFormat == item.DisplayFormat && Equals(existing.Tag, item.Tag))
                {
                    item = existing;
                    break;
                }
            }
            GridView.Columns[collumnName].Summary.Remove(item);
        }

        public void SetCollumnCaption(string collumnName, string caption)
        {
            GridView.Columns[collumnName].Caption = caption;
        }
        public void SetCollumnCaptionVisible(string collumnName, bool visible)
        {
            GridView.Columns[collumnName].OptionsColumn.ShowCaption = visible;
        }

        public void SetAllColumnsLocked()
        {
            foreach (GridColumn col in GridView.Columns)
            {                
                col.OptionsColumn.AllowMove = false;
                col.OptionsColumn.AllowGroup = DefaultBoolean.False;
                col.OptionsColumn.AllowMerge = DefaultBoolean.False;
                col.OptionsColumn.AllowShowHide = false;
            }
        }

        public double GetColumnSummary(string collumnName)
        {
            var summary = GridView.Columns[collumnName].SummaryItem.SummaryValue;
            return Convert.ToDouble(summary);
        }

        /// <summary>
        /// Besides enabling or disabling the five standard buttons, false also hides the navigator
        /// and its panel, and true shows them again.
        /// </summary>
        public void SetAllButtonsEnabled(bool value)
        {
            controlNavigator1.Buttons.Append.Enabled = value;
            controlNavigator1.Buttons.Edit.Enabled = value;
            controlNavigator1.Buttons.EndEdit.Enabled = value;
            controlNavigator1.Buttons.CancelEdit.Enabled = value;
            controlNavigator1.Buttons.Remove.Enabled = value;
            controlNavigator1.Visible = value;
            panelControl4.Visible = value;
        }

        /// <summary>
        /// Only shows or hides the navigator panel. It leaves the buttons' enabled states as they
        /// are.
        /// </summary>
        public void SetAllButtonsVisible(bool value)
        {
            if (value)
                panelControl4.Show();
            else
                panelControl4.Hide();
        }

        public void SetbuttonAppendEnabled(bool value)
        {
            controlNavigator1.Buttons.Append.Enabled = value;
        }
        public void SetbuttonEditEnabled(bool value)
        {
            controlNavigator1.Buttons.Edit.Enabled = value;
        }
        public void SetbuttonEndEditEnabled(bool value)
        {
            controlNavigator1.Buttons.EndEdit.Enabled = value;
        }
        public void SetbuttonCancelEditEnabled(bool value)
        {
            controlNavigator1.Buttons.CancelEdit.Enabled = value;
        }
        public void SetbuttonRemoveEnabled(bool value)
        {
            controlNavigator1.Buttons.Remove.Enabled = value;
        }

        /// <summary>
        /// The designer tags the custom buttons "Down", "Up", "Expand All" and "Select All". Every
        /// button whose tag matches is changed.
        /// </summary>
        public void SetCustomButtonEnabled(string tagBtn, bool value)
        {
            foreach (NavigatorCustomButton navBtn in controlNavigator1.Buttons.CustomButtons)
            {
                if (navBtn.Tag.ToString() == tagBtn)
                {
                    navBtn.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Linear search of the grid's repository items by Name, returning the first match or null.
        /// In this control, names are set only on the header-checkbox items from
        /// CreateColumnCheckbox.
        /// </summary>
        public RepositoryItem GetLookup(string fieldname)
        {
            RepositoryItem result = null;
            foreach (RepositoryItem item in GridControl.RepositoryItems)
            {
                RepositoryItem currentItem = item;
                if (currentItem != null)
                {
                    if (currentItem.Name == fieldname)
                    {
                        result = currentItem;
                        break;
                    }
                }
            }
            return result;
        }
        #endregion
        #endregion

        #region <--- Events --->
        /// <summary>
        /// Forwards the event with the GridView added as the third argument.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (FocusedRowChanged != null)
                FocusedRowChanged(sender, e, GridView);

        }

        private void gridView1_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (FocusedColumnChanged != null)
                FocusedColumnChanged(sender, e, GridView);
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (CustomColumnDisplayText != null)
                CustomColumnDisplayText(sender, e, GridView);
        }

        private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (CustomRowCellEdit != null)
                CustomRowCellEdit(sender, e);
        }

        /// <summary>
        /// Clicks on the embedded navigator's New, Edit and Delete buttons do nothing inside this
        /// control; they are only passed on to subscribers.
        /// </summary>
        private void gridControl1_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {           
            if (EmbeddedNavigatorButtonClicked != null)
                EmbeddedNavigatorButtonClicked(sender, e);
        }

        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (ShowingEditor != null)
                ShowingEditor(sender, e);
        }

        private void textEdit_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                TextEdit textEdit = sender as TextEdit;
                if (textEdit != null)
                {
                    if (textEdit.Text.IsEmail())
                    {
                    }
                }
            }
            catch (Exception X)
            {                
                LogHandler.Instance.LogErrorOld(LogTypeEnum.ERROR, X, "BC Framework -> UGenNPChildRecGrid", false);
            }
        }

        /// <summary>
        /// Rewrites '.' to the current culture's currency decimal separator, so "3.5" becomes "3,5"
        /// under a comma culture. Handled tells the editor to use the rewritten value.
        /// </summary>
        private void textEdit_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null)
            {
                if ((e.Value).ToString().Contains("."))
                {
                    e.Value = e.Value.ToString().Replace(".", System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
                    e.Handled = true;
                }
            }
        }
  
        /// <summary>
        /// Paints a checkbox in the header of columns whose property has
        /// DrawCheckboxColumnHeaderAttribute with Draw set. The attribute is read from the focused
        /// row's runtime type, so with no focused row the normal header is drawn.
        /// </summary>
        private void gridView1_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null)
            {
                object o = GridView.GetFocusedRow();
                if (o != null)
                {
                    var prop = o.GetType().GetProperty(e.Column.FieldName);
                    if (prop != null)
                    {
                        var CheckAttribute = prop.GetCustomAttribute<DrawCheckboxColumnHeaderAttribute>();
                        if (CheckAttribute.Draw)
                        {
                            // Clearing the inner elements drops the default glyphs, so only the
                            // header background and caption are drawn before the checkbox.
                            e.Info.InnerElements.Clear();
                            e.Painter.DrawObject(e.Info);
                            var rpCheckMark = GetLookup(e.Column.FieldName) as RepositoryItemCheckEdit;
                            if (rpCheckMark != null)
                            {
                                DrawCheckBox(rpCheckMark, e.Graphics, e.Bounds, GridView, e.Column);
                            }
                            // Handled stops the grid from drawing the header a second time over
                            // the checkbox.
                            e.Handled = true;
                        }
                    }
                }
            }
        }
 
        /// <summary>
        /// Commits the checkbox edit at once, and the empty update pair forces a repaint so the
        /// header checkbox follows the new value.
        /// </summary>
        private void rpCheckMark_EditValueChanged(object sender, EventArgs e)
        {
            GridView.CloseEditor();
            GridView.BeginUpdate();
            GridView.EndUpdate();
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (CellValueChanged != null)
                CellValueChanged(sender, e);
		}

        /// <summary>
        /// Shows null or DateTime.MinValue as an empty cell. A value that is not a DateTime makes
        /// the cast throw, which is caught and logged.
        /// </summary>
        private void dateEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            try
            {
                if (e.Value == null || (DateTime)e.Value == DateTime.MinValue)
                    e.DisplayText = "";
            }
            catch (Exception X)
            {                
                LogHandler.Instance.LogErrorOld(LogTypeEnum.ERROR, X, "BC Framework -> UGenNPChildRecGrid", false);
            }
        }

        /// <summary>
        /// A single left click either flips a whole header-checkbox column or toggles a check cell
        /// with one click. GridViewMouseDown is raised afterwards in every case.
        /// </summary>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Clicks == 1 && e.Button == MouseButtons.Left)
            {
                Point p = GridView.GridControl.PointToClient(Control.MousePosition);
                GridHitInfo info = GridView.CalcHitInfo(p);
                object o = GridView.GetFocusedRow();
                // The hit must be on a column header, and a focused row must exist because the
                // attribute is read from that row's type.
                if (o != null && info.Column != null && info.InColumn)
                {
                    var prop = o.GetType().GetProperty(info.Column.FieldName);
                    if (prop != null)
                    {
                        var CheckAttribute = prop.GetCustomAttribute<DrawCheckboxColumnHeaderAttribute>();
                        if (CheckAttribute.Draw)
                        {
                            // AllChecked is true only for the duration of the bulk flip, so
                            // CellValueChanged subscribers can see that it is under way.
                            AllChecked = true;
                            GetAllRowsChecked(GridView, info.Column);
                            AllChecked = false;
                        }
                    }
                }
                else
                {
                    // Cell clicks use the event's own location, whereas the header test above
                    // converts the screen mouse position.
                    GridHitInfo hitInfo = GridView.CalcHitInfo(e.Location);
                    if (hitInfo.InRowCell)
                    {
                        if (hitInfo.Column.RealColumnEdit is RepositoryItemCheckEdit)
                        {
                            GridView.FocusedColumn = hitInfo.Column;
                            GridView.FocusedRowHandle = hitInfo.RowHandle;
                            GridView.ShowEditor();
                            CheckEdit ed = GridView.ActiveEditor as CheckEdit;
                            if (ed == null) return;
                            // Toggling right after ShowEditor changes a check cell with a single
                            // click instead of needing one click to focus and another to toggle.
                            ed.Toggle();
                            // Marking the mouse event handled keeps the grid from processing the
                            // same click again and toggling the value back.
                            DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        }
                    }

                }


                
            }

            GridViewMouseDown?.Invoke(sender, e);
        }

        private void gridView1_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (CustomSummaryCalculate != null)
                CustomSummaryCalculate(sender, e);
        }
          
        /// <summary>
        /// Subscribers get DoubleClick only when the click lands on a row that is focused.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            var gridView = (GridView) sender;
            Point p = GridControl.PointToClient(Control.MousePosition);
            var hitInfo = gridView.CalcHitInfo(p);
                if (hitInfo.InRow)
                {
                    // Negative handles, such as those of group rows or the new-item row, are
                    // excluded.
                    if (GridView.FocusedRowHandle > -1)
                    {
                        DoubleClick?.Invoke(sender, e);
                    }
                }
        }

        private void gridView1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (CellValueChanging != null)
                CellValueChanging(sender, e);
        }

        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (CustomDrawCell != null)
                CustomDrawCell(sender, e);
        }

        /// <summary>
        /// Only the Remove button is intercepted; the user must confirm the deletion.
        /// </summary>
        private void controlNavigator1_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            if (e.Button != null && e.Button.ButtonType == NavigatorButtonType.Remove)
            {
                if (e.Button.ButtonType == NavigatorButtonType.Remove)
                {
                    if (MessageBox.ShowYesNo("Record nu verwijderen?", MessageBoxIcon.Question) !=
                        DialogResult.Yes)
                    {
                        // Any answer other than Yes marks the click handled, so the navigator does
                        // not remove the record.
                        e.Handled = true;
                    }
                }
            }
        }
        #endregion 
    }
}
