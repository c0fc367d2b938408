using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Wellevel.Framework;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;
using Wellevel.Framework.Extensions;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Vertalingen.Generic;
using Cytato.Generic.Delegates;
using Attributes = Wellevel.Framework.Attributes;
using MessageBox = Wellevel.Framework.UI.MessageBox;
using Literals = Cytato.Generic.Vertalingen.Literals.Resources;
using SettingsUser = Cytato.Data.Settings.User;
using Object = System.Object;

namespace Cytato.Generic.Controls
{
    /// <summary>
    /// Child record grid control met instelbare properties
    /// </summary>
    public partial class UNPChildRecordsGridControl : XtraUserControl
    {
        public UNPChildRecordsGridControl()
        {
            InitializeComponent();
            panelControl3.Height = 0;
        }

        #region delegates defenition
        public delegate void gridView1_CustomColumnDisplayTextEventHandeler(object sender, CustomColumnDisplayTextEventArgs e, GridView view);
        /// <summary>
        /// CustomColumnDisplayText event wrapper
        /// kan worden gebruikt voor de conditionele opmaak van een combobox
        /// </summary>
        public event gridView1_CustomColumnDisplayTextEventHandeler CustomColumnDisplayText;
        /// <summary>
        /// Delegate definitie voor CheckStateChanged event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="identifier"></param>
        /// <param name="args"></param>
        public delegate void CheckStateChangedEventHandler(object sender, string identifier, EventArgs args);

        /// <summary>
        /// CheckStateChanged event 
        /// </summary>
        public event CheckStateChangedEventHandler CheckStateChanged;
        /// <summary>
        /// CellValueChanged event wrapper
        /// </summary>
        public event CellValueChangedEventHandler CellValueChanged;
        /// <summary>
        /// CellValueChanging event wrapper
        /// </summary>
        public event CellValueChangingEventHandler CellValueChanging;
        /// <summary>
        /// CustomRowCellEdit event wrapper
        /// </summary>
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        /// <summary>
        /// CustomDrawCell event wrapper
        /// </summary>
        public event CustomDrawCellEventHandler CustomDrawCell;
        /// <summary>
        /// FocusedColumnChanged event
        /// </summary>
        public delegate void gridView1_FocusedColumnChangedEventHandeler(object sender, FocusedColumnChangedEventArgs e, GridView view);
        /// <summary>
        /// FocusedColumnChanged event
        /// </summary>
        public event gridView1_FocusedColumnChangedEventHandeler FocusedColumnChanged;

        /// <summary>
        /// FocusedRowChanged event wrapper
        /// </summary>
        public delegate void gridView1_FocusedRowChangedEventHandeler(object sender, FocusedRowChangedEventArgs e, GridView view);
        /// <summary>
        /// FocusedRowChanged event
        /// </summary>
        public event gridView1_FocusedRowChangedEventHandeler FocusedRowChanged;
        /// <summary>
        /// ShowingEditor event wrapper
        /// </summary>
        public delegate void gridView1_ShowingEditorHandler(object sender, CancelEventArgs e);
        /// <summary>
        /// ShowingEditor event
        /// </summary>
        public event gridView1_ShowingEditorHandler ShowingEditor;
        /// <summary>
        /// EmbeddedNavigatorButtonClicked event wrapper
        /// </summary>
        public delegate void embeddedNavigator_ButtonClickHandler(object sender, NavigatorButtonClickEventArgs e);
        /// <summary>
        /// EmbeddedNavigatorButtonClicked event
        /// </summary>
        public event embeddedNavigator_ButtonClickHandler EmbeddedNavigatorButtonClicked;
        /// <summary>
        /// CustomSummaryCalculate event wrapper
        /// </summary>
        public event CustomSummaryCalculateEventHandler CustomSummaryCalculate;
        /// <summary>
        /// DoubleClick event wrapper
        /// </summary>
        public delegate void gridView1_DoubleClickEventHandler(object sender, EventArgs e);
        /// <summary>
        /// CellDoubleClicked event
        /// </summary>
        public event gridView1_DoubleClickEventHandler DoubleClick;
        /// <summary>
        /// MouseClicked event
        /// </summary>
        public event MouseClickedEventHandler MouseClicked;
        /// <summary>
        /// ToolTipControllerGetActiveObjectInfo event wrapper
        /// </summary>
        public event ToolTipControllerGetActiveObjectInfoEventHandler ToolTipControllerGetActiveObjectInfo;

        #endregion delegates defenition

        #region properties

        /// <summary>
        /// Het veld dat in de gridview wordt gebruikt als row teller van de records. Dit veld wordt niet weergegeven in de grid.
        /// </summary>
        public string RegelNummerFieldName { get; set; }

        /// <summary>
        /// is de grid te vullen met een datasource?
        /// </summary>

        public bool Initialized => GridControl.DataSource != null;

        #endregion properties

        #region private methods

        /// <summary>
        /// CreateColumnCheckbox
        /// </summary>
        /// <param name="col"></param>
        /// <param name="property"></param>
        private void CreateColumnCheckbox(GridColumn col, PropertyInfo property)
        {
            //create repository checkbox
            RepositoryItemCheckEdit rpCheckMark = new RepositoryItemCheckEdit { Name = property.Name };

            rpCheckMark.EditValueChanged += rpCheckMark_EditValueChanged;

            GridControl.RepositoryItems.Add(rpCheckMark);

            col.ColumnEdit = rpCheckMark;

            col.OptionsColumn.AllowSort = DefaultBoolean.False;  


            //set the initial header checked state
            if (!_columnHeaderCheckState.ContainsKey(col.FieldName))
            {
                _columnHeaderCheckState.Add(col.FieldName, false);
            }
        }

        private void CreateCustomEditor(PropertyInfo property, GridColumn col , char pwdchar, bool casingAttribute) {
            col.FieldName = property.Name ?? "";

            var repositoryAttr = property.GetCustomAttribute<Attributes.RepositoryAttribute>();
            var sizeAttr = property.GetAttribute<SizeAttribute>();

            if (repositoryAttr != null && repositoryAttr.RepositoryItem == Attributes.Enum.RepositoryItem.MemoExEdit) { col.ColumnEdit = new RepositoryItemAlignment(); return; }


            if (property.PropertyType.BaseType == typeof (Enum))
            {
                if (repositoryAttr != null && repositoryAttr.RepositoryItem == Attributes.Enum.RepositoryItem.Flags)
                {
                    var repoEdit = new RepositoryItemCheckedComboBoxEdit {SelectAllItemVisible = true, HighlightedItemStyle = HighlightStyle.Skinned};
                    repoEdit.SetFlags(property.PropertyType);
                    col.ColumnEdit = repoEdit;
                }
                else
                {
                    var repoEdit = new RepositoryItemImageComboBox();
                    repoEdit.Items.AddEnum(property.PropertyType);
                    col.ColumnEdit = repoEdit;
                }
            }
            else if (property.PropertyType == typeof(bool))
            {
                var repoEdit = new RepositoryItemImageComboBox {Tag = property.Name, SmallImages = imageCollection1};
                repoEdit.Items.Add(new ImageComboBoxItem(string.Empty, true, 3)); //Ja
                repoEdit.Items.Add(new ImageComboBoxItem(string.Empty, false, 1)); //Nee
                
                col.ColumnEdit = repoEdit;
                repoEdit.GlyphAlignment = HorzAlignment.Center;
                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

            }
            else if (property.PropertyType == typeof(DateTime) || property.PropertyType == typeof(DateTime?) || property.PropertyType == typeof(TimeSpan))
            {

                if (repositoryAttr != null && repositoryAttr.RepositoryItem == Attributes.Enum.RepositoryItem.TimeEdit)
                {
                    var dt = new RepositoryItemTimeEdit();
                    col.ColumnEdit = dt;
                }
                else
                {
                    var dt = new RepositoryItemDateEdit();

                    dt.CustomDisplayText += dateEdit_CustomDisplayText;

                    col.ColumnEdit = dt;

                    dt.Mask.MaskType = MaskType.DateTime; 
                }

                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            }
            else if (property.PropertyType == typeof(Color))
            {
                var colorEdit = new RepositoryItemColorEdit();
                col.ColumnEdit = colorEdit;
            }
            else if (property.PropertyType == typeof(String))
            {
                if (repositoryAttr != null)
                {
                    switch (repositoryAttr.RepositoryItem)
                    {
                        case Attributes.Enum.RepositoryItem.TextEditMultiLine:

                            var txt = new RepositoryItemMemoEdit();

                            col.ColumnEdit = txt;
                            break;
                        case Attributes.Enum.RepositoryItem.TextEditLink:

                            var link = new RepositoryItemHyperLinkEdit{TextEditStyle = TextEditStyles.Standard };

#pragma warning disable CS0618
                            col.ColumnEdit = link;
#pragma warning restore CS0618
                            break;
                        default:
                            var edit = new RepositoryItemTextEdit();

                            col.ColumnEdit = edit;

                            edit.PasswordChar = pwdchar;


                            edit.DoubleClick += textEdit_DoubleClick;

                            //om de propertyinfo casing in te stellen
                            if (casingAttribute)
                            {
                                edit.CharacterCasing = CharacterCasing.Upper;
                            }

                            //-1 is unlimited, anders de bepaalde waarde
                            if (sizeAttr != null && sizeAttr.Size != -1)
                            {
                                edit.MaxLength = sizeAttr.Size;
                            }
                            //de inputmask regelen
                            var editmasks = property.GetCustomAttribute<Attributes.EditMaskAttribute>();
                            var editMask = editmasks.RegEx;
                            if (!string.IsNullOrEmpty(editMask))
                            {
                                edit.Mask.EditMask = editMask;
                                edit.Mask.MaskType = MaskType.RegEx;
                                edit.Mask.AutoComplete = AutoCompleteType.Default;
                                edit.Mask.IgnoreMaskBlank = true;
                                edit.Mask.ShowPlaceHolders = true;
                            }

                            break;

                    }
                }
            }
            else
            {
                //custom numbers
                if (repositoryAttr != null && repositoryAttr.RepositoryItem == Attributes.Enum.RepositoryItem.Number)
                {
                    var spin = new RepositoryItemSpinEdit();
                    col.ColumnEdit = spin;

                    if (repositoryAttr.BlankWhenZero)
                    {
                        spin.CustomDisplayText += spinEdit_CustomDisplayText;
                    }

                    spin.MaxValue = repositoryAttr.UpperBound;
                    spin.MinValue = repositoryAttr.LowerBound;
                    spin.Increment = repositoryAttr.Increment;
                    spin.EditMask = repositoryAttr.EditMask;
                    spin.PasswordChar = pwdchar;

                    if (repositoryAttr.EditMask == "N2")
                    {
                        spin.DisplayFormat.FormatType = FormatType.Numeric;
                        spin.DisplayFormat.FormatString = repositoryAttr.EditMask;
                    }
                }
                else
                {

                    var textEdit = new RepositoryItemTextEdit();
                    col.ColumnEdit = textEdit;
                    textEdit.PasswordChar = pwdchar;
                    
                    textEdit.ParseEditValue += textEdit_ParseEditValue;

                    //de inputmask regelen
                    var editmasks = property.GetCustomAttribute<Attributes.EditMaskAttribute>();
                    var editMask = editmasks.RegEx;
                    if (!string.IsNullOrEmpty(editMask))
                    {
                        textEdit.Mask.EditMask = editMask;
                        textEdit.Mask.MaskType = editmasks.MaskType;
                        textEdit.Mask.UseMaskAsDisplayFormat = true;
                        
                        textEdit.Mask.AutoComplete = AutoCompleteType.Default;
                        textEdit.Mask.IgnoreMaskBlank = true;
                        textEdit.Mask.ShowPlaceHolders = true;
                    }
                }

                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            }
        }

        private GridColumn GetGridColumnByfieldName(string fieldname)
        {
            return GridView.Columns.ColumnByFieldName(fieldname) ?? GridView.Columns.ColumnByFieldName(fieldname + "!Key");
        }
        /// <summary>
        /// saves the GridView layout
        /// </summary>
        public void SaveLayout(bool clearFilter = true)
        {
            if (clearFilter)
            {
                GridView.ApplyFindFilter("");
                GridView.ClearColumnsFilter();
            }
            
            if (_type != null)
            {
                if (ParentForm != null && GridView.OptionsLayout.StoreDataSettings)
                {
                    var gridnaam = ParentForm.Name + "_" + _type.ClsGuid();
                    GridSettings.SetValue(gridnaam, GridSettingType.UChildGridControl, GridView.LayoutToStream());
                }
            }

        }

        /// <summary>
        /// restores the GridView layout
        /// </summary>
        private void RestoreLayout()
        {
            //try restoring grid state
            GridView.BeginUpdate();
            try
            {
                bool OverrulePosition = (ModifierKeys & Keys.Shift) != 0; //If shift is pressed, do not restore the layout from the database.

                if (!OverrulePosition)
                {
                    if (_type != null)
                    {
                        if (ParentForm != null && GridView.OptionsLayout.StoreDataSettings)
                        {
                            var gridnaam = ParentForm.Name + "_" + _type.ClsGuid();
                            GridView.LayoutFromStream(GridSettings.GetValue(gridnaam, GridSettingType.UChildGridControl));
                            if (GridView.RowCount > 0) //Als het eerste veld niet zichtbaar is, dan krijg je de `parameter is not valid` fout (revision 15001)
                            {
                                GridView.MoveLastVisible();
                                GridView.FocusedRowHandle = 0; //Without this, it's not always clear which record is actually shown
                            }
                        }
                    }
                }
            }
            catch
            {
                //ignore
            }


            ClearSummary();

            GridView.EndUpdate();
        }
        /// <summary>
        /// IsAllChecked
        /// Kijkt of alle items in de lijst Chekecd zijn of niet
        /// </summary>
        /// <param name="view"></param>
        /// <param name="col"></param>
        /// <returns></returns>
        private bool IsAllChecked(GridView view, GridColumn col)
        {
            view.CloseEditor();

            bool ischecked = false;

             for (int i = 0; i < view.RowCount; i++)
             {
                 //get the current value 
                 object cellValue = view.GetRowCellValue(i, col);

                 if (cellValue != null && (bool)cellValue)
                 {
                     ischecked = true;
                     break;
                 }
             }

            return ischecked;

            
        }

        /// <summary>
        /// GetAllRowsChecked
        /// Zet alle items op een andere check status
        /// </summary>
        /// <param name="view"></param>
        /// <param name="col"></param>
        private void GetAllRowsChecked(GridView view, GridColumn col)
        {
            view.CloseEditor();

            //if the grid is readonly return
            if (!GridView.OptionsBehavior.Editable)
                return;

            bool ischecked = false;

            for (int i = 0; i < view.RowCount; i++)
            {
                //get the current value 
                object cellValue = view.GetRowCellValue(i, col);

                if (cellValue != null && (bool)cellValue)
                {
                    ischecked = true;
                    break;
                }
            }
            if (ischecked)
            {
                for (int i = 0; i < view.RowCount; i++)
                {
                    view.SetRowCellValue(i, col, false);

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
        /// DrawCheckBox
        /// </summary>
        /// <param name="rpCheckMark"></param>
        /// <param name="g"></param>
        /// <param name="r"></param>
        /// <param name="view"></param>
        /// <param name="col"></param>
        private void DrawCheckBox(RepositoryItemCheckEdit rpCheckMark, Graphics g, Rectangle r, GridView view, GridColumn col)
        {
            //get the edit view info from the repository item
            var edit = rpCheckMark.CreateViewInfo() as CheckEditViewInfo;

            //get the painter of the repository item
            var painter = rpCheckMark.CreatePainter() as CheckEditPainter;

            if (edit != null && painter != null)
            {
                // set edit value used to determine edit checked state
                // call get all rows checked to get the value of if any are checked

                bool AllCheckedLocal = IsAllChecked(view, col );

                bool val;
                _columnHeaderCheckState.TryGetValue(col.FieldName, out val);

                if (AllCheckedLocal != val)
                {
                    _columnHeaderCheckState.Remove(col.FieldName);
                    _columnHeaderCheckState.Add(col.FieldName, AllCheckedLocal);

                    //for some reason if we uncheck everything the AllChecked variable isn't updated, probably because we're in
                    //the drawing event and not the event where it gets triggered... Therefore we call the rpCheckMark_EditValueChanged here
                    //to update the form as well. GetAllRowsChecked does already make changes but there was no refresh
                    rpCheckMark_EditValueChanged(rpCheckMark, new EventArgs());
                }
                edit.EditValue = IsAllChecked(view, col);

                //set the checkbox view info to match the header bounds
                edit.Bounds = r;

                // perform a calculation of the checkbox
                edit.CalcViewInfo(g);
                var info = new ControlGraphicsInfoArgs(edit, new GraphicsCache(g), r);

                //paint the checkbox on the grid header
                painter.Draw(info);

                //dispose of the graphicscache
                info.Cache.Dispose();
            }
        }

        private void CheckForInvalidRow()
        {
            GridView.CloseEditor();
            GridView.UpdateCurrentRow();
            if (GridView.HasColumnErrors)
            {
                MessageBox.ShowOK(Literals.UNPChildRecordsGridControl_CheckForInvalidRow_Gelieve_eerst_de_verplichte_velden_in_te_vullen_, MessageBoxIcon.Asterisk);
                try
                {
                    GridView.FocusInvalidRow();
                }
                catch (Exception)
                {
                    //Nothing to worry about. 'The parameter is not valid.' occurs when the current row value is of a different type then what is expected.
                }
            }
        }
        #endregion private method

        private readonly Dictionary<string, bool> _columnHeaderCheckState = new Dictionary<string, bool>();
        private Type _type;
        public bool AllChecked = false;
        private GridColumn _gcMultiSelection;

        #region public methods

        /// <summary>
        /// Functie om de gridview te vullen, deze wordt in de Children-property geroepen vanuit het FrameForm.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="lijst"></param>
        public virtual void SetData<T>(IList<T> lijst)
        {
            //in deze regio wordt de gridview gevuld
            GridView.BeginUpdate();

            //alles eerst op false zetten om niet een mogelijke maximum datarows te krijgen 
            GridView.OptionsBehavior.AutoPopulateColumns = false;
            
            //alle kolommen verwijderen
            GridView.Columns.Clear();

            //Multiple selection event
            GridView.SelectionChanged -= GridView_SelectionChanged; //Eerst afmelden, zodat het event niet twee keer gedraaid wordt.
            GridView.SelectionChanged += GridView_SelectionChanged;
           
            _type = typeof(T);
            var propertyInfoArray = _type.GetProperties();

            foreach (var property in propertyInfoArray)
            {
                //skip base classes
                if (property.Module.ToString().ToUpper() == "WELLEVEL.FRAMEWORK.DLL")
                {
                    continue;
                }

                var brAttr = property.GetAttribute<BrowsableAttribute>();

                if (brAttr != null && !brAttr.Browsable)
                {
                    continue;
                }

                //de columnviewattr kan er wel of niet zijn
                Attributes.ShowInChildRecordAttribute columnViewAttr = null;

                if (property.CustomAttributes.Any(l => l.AttributeType == typeof(Attributes.ShowInChildRecordAttribute)))
                {
                    columnViewAttr = property.GetCustomAttribute<Attributes.ShowInChildRecordAttribute>();

                    //Multiple Selection
                    if (columnViewAttr.UseDevExpressCheckboxDraw)
                    {
                        GridView.OptionsSelection.MultiSelect = true;
                        GridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
                        GridView.OptionsSelection.CheckBoxSelectorField = property.Name;
                    }

                    if (!columnViewAttr.Show)
                    {
                        continue;
                    }
                }

                var col = GridView.Columns.Add();
                    
                #region casing
                
                var captionAttr = property.GetCustomAttribute<Attributes.CaptionAttribute>();

                var editCategory = property.GetCustomAttribute<Attributes.EditCategoryAttribute>();

                var casingAttr = property.GetAttribute< Attributes.CasingAttribute>();

                var drawAttr = property.GetCustomAttribute<Attributes.DrawCheckboxColumnHeaderAttribute>();

                char pwdchar = (char) 0;

                if (editCategory.Access == Attributes.Enum.Accessibility.ReadWrite)
                {
                    col.OptionsColumn.ReadOnly = false;
                }
                else
                {
                    col.OptionsColumn.ReadOnly = true;
                    col.OptionsColumn.AllowFocus = false;
                    col.OptionsColumn.TabStop = false;
                }

                
                if (casingAttr != null && casingAttr.Casing) 
                {
                    CreateCustomEditor(property, col ,pwdchar, true );                    
                }
                else
                {
                   CreateCustomEditor(property, col, pwdchar, false);
                }

                //create a checkbox in the column header
                if (drawAttr != null && drawAttr.Draw)
                {
                    CreateColumnCheckbox(col, property);
                }
                #endregion


                col.SortMode = ColumnSortMode.Value;
                col.FieldNameSortGroup = columnViewAttr == null ? String.Empty : columnViewAttr.SortFieldName;
                col.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Like;

                col.FieldName = property.Name;
                col.Name = property.Name;
                col.Visible = columnViewAttr == null || columnViewAttr.Visible;
                col.OptionsColumn.AllowShowHide = columnViewAttr == null || columnViewAttr.AlowShowHide;
                var caption = captionAttr.Caption;
                col.Caption = !String.IsNullOrEmpty(caption) ? caption : property.Name;
                col.Caption = !String.IsNullOrEmpty(captionAttr.Caption) ? captionAttr.Caption : property.Name;

                //Alle literals uit de Cytato.Data dll
                var columnCaption = DataResourceManager.ResourceManager.GetString(_type.FullName + "." + property.Name + ".Field");
                if (!string.IsNullOrEmpty(columnCaption))
                {
                    col.Caption = columnCaption;
                }
               if (property.ReflectedType != null) col.Tag = "[" + property.ReflectedType.Name + "].[" + property.Name + "]";

                if (col.Name.ToUpper() == "ID")
                {
                    col.Visible = false;
                    col.OptionsColumn.ShowInCustomizationForm = false;
                }
            }

            GridControl.DataSource = lijst;

            GridView.OptionsView.RowAutoHeight = true;

            GridView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;

            GridView.EndUpdate();

            RestoreLayout();

            //refresh to perform the repository item edit
            if (GridView.OptionsSelection.MultiSelect)
            {
                RefreshGridview();
            }
        }

        /// <summary>
        /// SetAllColumnsReadOnly
        /// Zet alle kolommen naar alleen lezen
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

        /// <summary>
        /// SetColumnsReadOnly
        /// Kan kolommen op read only zetten
        /// </summary>
        /// <param name="columns"></param>
        public void SetColumnsReadOnly(GridColumn[] columns)
        {
            foreach (var item in columns)
            {
                item.OptionsColumn.AllowEdit = false;
            }
        }

        public void SetTitle(string title)
        {
            lbllTitle.Text = title;

            if (string.IsNullOrEmpty(lbllTitle.Text))
            {
                panelControl3.Height = 0;
            }
            else
            {
                panelControl3.Height = 15;

                lbllTitle.Text = lbllTitle.Text + ":";
            }

        }

        public bool HasRecords()
        {
            if (GridView.OptionsView.NewItemRowPosition == NewItemRowPosition.None)
            {
                return Convert.ToBoolean( GridView.RowCount );
            }
            else
                return Convert.ToBoolean(GridView.RowCount - 1);
        }

        public void FilterGridview(String column , string filterstring)
        {
            if (GridView.Columns[column] != null)
            {
                GridView.Columns[column].FilterInfo = new ColumnFilterInfo(filterstring);
                GridView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;

            }
        }

        public void FilterGridview(String column, CriteriaOperator criteria)
        {
            if (GridView.Columns[column] != null)
            {
                GridView.Columns[column].FilterInfo = new ColumnFilterInfo(criteria);
                GridView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;

            }
        }

        public void RefreshGridview()
        {
            GridView.Columns[0].View.FocusedColumn = GridView.Columns[0];
        }

        public void ShowGroupPanel(bool boolvalue)
        {
            GridView.OptionsView.ShowGroupPanel = boolvalue;
        }

        /// <summary>
        /// SetCollumnSort
        /// configure a collumn to it either has the ability to be sorted or be sorted on initial misschien is dit nergend voor nodig
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="allowSort"></param>
        /// <param name="direction"></param>
        public void SetCollumnSort(String fieldname, Boolean allowSort, ColumnSortOrder direction = ColumnSortOrder.None)
        {
            if (GridView.Columns.ColumnByFieldName(fieldname) != null)
            {
                GridView.Columns.ColumnByFieldName(fieldname).OptionsColumn.AllowSort = allowSort ? DefaultBoolean.True : DefaultBoolean.False;
                GridView.Columns.ColumnByFieldName(fieldname).SortOrder = direction;
            }
        }

        /// <summary>
        /// SetCollumnWidth
        /// Configure a collumn width this can be dymanic or a locked
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="width"></param>
        /// <param name="lockWidth"></param>
        public void SetCollumnWidth(String fieldname, int width, Boolean lockWidth = false)
        {
            if (GridView.Columns.ColumnByFieldName(fieldname) != null)
            {
                var col = GridView.Columns.ColumnByFieldName(fieldname);
                if (col != null)
                {
                    col.Width = width;

                    if (lockWidth)
                    {
                        col.MaxWidth = width;
                        col.MinWidth = width;
                    }
                }
            }
        }

        /// <summary>
        /// SetCollumnNotVisible
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="showInCustomizationForm"></param>
        public void SetCollumnNotVisible(String fieldname, Boolean showInCustomizationForm = true)
        {
            if (GridView.Columns.ColumnByFieldName(fieldname) != null)
            {
                GridView.Columns.ColumnByFieldName(fieldname).Visible = false;
                GridView.Columns.ColumnByFieldName(fieldname).OptionsColumn.ShowInCustomizationForm = showInCustomizationForm;
            }
        }


        /// <summary>
        /// SetCollumnVisible
        /// </summary>
        /// <param name="fieldname">de naam van de collumn</param>
        public void SetCollumnVisible(String fieldname)
        {
            if (GridView.Columns.ColumnByFieldName(fieldname) != null)
            {
                GridView.Columns.ColumnByFieldName(fieldname).Visible = true;
            }
        }

        /// <summary>
        /// SetCollumnVisibleIndex
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="index"></param>
        public void SetCollumnVisibleIndex(String fieldname, int index)
        {
            GridView.Columns.ColumnByFieldName(fieldname).VisibleIndex = index;
        }

        /// <summary>
        /// SetCollumnDontAllowEdit
        /// </summary>
        /// <param name="fieldname"></param>
        public void SetCollumnDontAllowEdit(String fieldname)
        {
            var col = GetGridColumnByfieldName(fieldname);

            if (col != null)
            {
                col.OptionsColumn.AllowEdit = false;
            }
        }

        /// <summary>
        /// SetCollumnAllowEdit
        /// </summary>
        /// <param name="fieldname"></param>
        public void SetCollumnAllowEdit(String fieldname)
        {
            var col = GetGridColumnByfieldName(fieldname);

            if (col != null)
            {
                col.OptionsColumn.AllowEdit = true;
            }
        }

        /// <summary>
        /// SetAllCollumnsVisible
        /// </summary>
        /// <param name="fieldnameList"></param>
        /// <param name="visible"></param>
        public void SetAllCollumnsVisible(ArrayList  fieldnameList,bool visible)
        {
            foreach (String fieldname in fieldnameList)
            {
                var col = GetGridColumnByfieldName(fieldname);

                if (col != null)
                {
                    col.Visible = visible;
                    col.OptionsColumn.ShowInCustomizationForm = visible;
                }
            }

        }

        /// <summary>
        /// SetCollumnDontAllowEditbyList
        /// </summary>
        /// <param name="fieldnameList"></param>
        public void SetCollumnDontAllowEditbyList(ArrayList fieldnameList)
        {
            foreach (String fieldname in fieldnameList)
            {
                var col = GetGridColumnByfieldName(fieldname);

                if (col != null)
                {
                    col.OptionsColumn.AllowEdit = false;
                }
            }
        }

        /// <summary>
        /// SetCollumnHorizonAlignment
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="alignment"></param>
        public void SetCollumnHorizonAlignment(String fieldname, HorzAlignment alignment)
        {
            var col = GetGridColumnByfieldName(fieldname);

            if (col != null)
            {
                col.AppearanceHeader.TextOptions.HAlignment = alignment;
                col.AppearanceCell.TextOptions.HAlignment = alignment;
            }
        }

        /// <summary>
        /// SetNoBackColor
        /// </summary>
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
            return GridView.RowCount;
        }

        /// <summary>
        /// CheckCheckboxstate
        /// kijkt of de checkbox modified is of niet, zo ja dan is deze op True anders kan deze weer gechecked
        /// worden, zie ook pdf bij c#
        /// </summary>
        public void CheckCheckboxstate()
        {
            foreach (GridColumn col in GridView.Columns)
            {
               if (col.View.EditingValueModified)
               {
                   col.View.EditingValue = true;   
               }
            }

        }

        /// <summary>
        /// UserStoreDataSettings
        /// </summary>
        /// <param name="datasettings"></param>
        public void UserStoreDataSettings(bool datasettings)
        {
            GridView.OptionsLayout.StoreDataSettings = datasettings;
        }

        /// <summary>
        /// setCellvalue
        /// set a value to a cell by a fieldname
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="value"></param>
        public void SetCellValue(String fieldname, object value )
        {
            GridView.SetRowCellValue(GridView.FocusedRowHandle, fieldname, value);
            GridView.UpdateCurrentRow(); 

        }

        /// <summary>
        /// returnGrid
        /// </summary>
        /// <returns></returns>
        public GridView ReturnGrid( )
        {
            return GridView;
        }

        /// <summary>
        /// returnGrid
        /// </summary>
        /// <returns></returns>
        public GridControl ReturnGridControl()
        {
            return GridControl;
        }


        /// <summary>
        /// EmbeddedNavigator_DontAllowAddRows
        /// </summary>
        public void EmbeddedNavigator_DontAllowAddDeleteRows()
        {
            //options toevoegen/verwijderen van records

            GridView.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            GridView.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            GridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
        }

        /// <summary>
        /// Allow add rows in GridView
        /// </summary>
        public void EmbeddedNavigator_AllowAddRows()
        {
            //options toevoegen/verwijderen van records
            GridView.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            GridView.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
        }

        /// <summary>
        /// SetColumnSummary
        /// </summary>
        /// <param name="collumnName"></param>
        /// <param name="summaryType"></param>
        /// <param name="message"></param>
        public void SetColumnSummary(String collumnName, SummaryItemType summaryType, String message)
        {

            GridView.OptionsView.ShowFooter = true;
            GridView.Columns[collumnName].SummaryItem.FieldName = collumnName;
            GridView.Columns[collumnName].SummaryItem.SummaryType = summaryType;
            GridView.Columns[collumnName].SummaryItem.DisplayFormat = "{0}";


        }

        /// <summary>
        /// AddColumnSummary 
        /// </summary>
        /// <param name="collumnName">De naam van de kolom op basis waarvan de summary wordt berekend</param>
        /// <param name="summaryType">SummaryItemType enum</param>
        /// <param name="displayName"> De tekst die voor de berekende waarde moet worden getoond</param>
        /// <param name="tag"> Dit kan een datasource true/false zijn  </param>
        public void AddColumnSummary(String collumnName, SummaryItemType summaryType, String displayName,object tag)
        {

            GridView.OptionsView.ShowFooter = true;
            var summaryItem = new GridColumnSummaryItem(summaryType,collumnName,displayName,tag);

            var duplicate = GridView.Columns[collumnName].Summary.Any(a => a.FieldName == collumnName && a.SummaryType == summaryType && a.DisplayFormat == displayName && ((tag == null && a.Tag == null) || object.Equals(tag, a.Tag)));

            if (!duplicate)
            {
                GridView.Columns[collumnName].Summary.Add(summaryItem);
            }
        }

        /// <summary>
        /// Clears all summary
        /// </summary>
        public void ClearSummary()
        {
            GridView.GroupSummary.Clear();
            foreach (GridColumn col in GridView.Columns)
            {
                col.Summary.Clear();
            }
        }
        /// <summary>
        /// RemoveColumnSummary
        /// </summary>
        /// <param name="collumnName"></param>
        /// <param name="summaryType"></param>
        /// <param name="displayName"></param>
        /// <param name="tag"></param>
        public void RemoveColumnSummary(String collumnName, SummaryItemType summaryType, String displayName, Object tag)
        {
            GridView.OptionsView.ShowFooter = true;
            var summaryItem = GridView.Columns[collumnName].Summary.FirstOrDefault(a => a.FieldName == collumnName && a.SummaryType == summaryType && a.DisplayFormat == displayName && object.Equals(tag, a.Tag));
            if (summaryItem != null) GridView.Columns[collumnName].Summary.Remove(summaryItem);
        }

        /// <summary>
        /// SetCollumnCaption
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="caption"></param>
        public void SetCollumnCaption(String columnName, String caption)
        {
            var col = GetGridColumnByfieldName(columnName);

            if (col != null)
            {
                col.Caption = caption;
            }
        }

        /// <summary>
        /// SetCollumnCaptionVisible
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="visible"></param>
        public void SetCollumnCaptionVisible(String columnName,bool visible)
        {
            var col = GetGridColumnByfieldName(columnName);

            if (col != null)
            {
                col.OptionsColumn.ShowCaption = visible;
            }
        }


        /// <summary>
        /// SetAllColumnsLocked
        /// sets all collums in this list locked
        /// </summary>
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

        /// <summary>
        /// GetColumnSummary
        /// </summary>
        /// <param name="collumnName"></param>
        /// <returns></returns>
        public double GetColumnSummary(string collumnName)
        {
            var value = GridView.Columns[collumnName].SummaryItem.SummaryValue;

            return Convert.ToDouble(value);
        }

        /// <summary>
        /// Sets visible and enabled
        /// </summary>
        /// <param name="value"></param>
        public void SetAllButtonsEnabled(bool value)
        {
            controlNavigator1.Buttons.Append.Enabled = value;
            controlNavigator1.Buttons.Edit.Enabled = value;
            controlNavigator1.Buttons.EndEdit.Enabled = value;
            controlNavigator1.Buttons.CancelEdit.Enabled = value;
            controlNavigator1.Buttons.Remove.Enabled = value;
            controlNavigator1.Visible = value;
            //So the panelControl4 does not stay visible when the navigator is hidden.
            panelControl4.Visible = value;
        }

        public void SetAllButtonsVisible(bool value) { if (value) panelControl4.Show(); else panelControl4.Hide(); }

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
        /// SetCustomButtonEnabled
        /// </summary>
        /// <param name="tagBtn"></param>
        /// <param name="value"></param>
        public void SetCustomButtonEnabled(string tagBtn, bool value)
        {
            foreach (NavigatorCustomButton button in controlNavigator1.Buttons.CustomButtons)
            {
                if (button.Tag.ToString() == tagBtn)
                {
                    button.Enabled = value;
                }
            }
        }

        public RepositoryItem GetLookup(string fieldname)
        {
            RepositoryItem lookup = null;

            foreach (RepositoryItem item in GridControl.RepositoryItems)
            {
                var edit = item;
                if (edit != null)
                {
                    if (edit.Name == fieldname)
                    {
                        lookup = edit;
                        break;
                    }
                }
            }
            return lookup;
        }

        #endregion public methods

        #region Events
        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            ToolTipControllerGetActiveObjectInfo?.Invoke(sender, e);
        }
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            FocusedRowChanged?.Invoke(sender, e, GridView);
        }

        private void gridView1_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            FocusedColumnChanged?.Invoke(sender, e, GridView);
        } 

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            CustomColumnDisplayText?.Invoke(sender, e, GridView);
        }

        private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            CustomRowCellEdit?.Invoke(sender, e);
        }


        private void gridControl1_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            EmbeddedNavigatorButtonClicked?.Invoke(sender, e);
        }

        private void checkBox_CheckStateChanged(object sender, EventArgs e)
        {
            if (CheckStateChanged != null)
            {
                //oke met gevaar voor afrukken doe ik deze
                var identifier = ((CheckEdit)sender).Properties.Tag.ToString();

                CheckStateChanged(sender, identifier, e);
            }
        }
        /// <summary>
        /// ShowingEditor event handller
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            ShowingEditor?.Invoke(sender, e);
        }

        private void textEdit_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (sender is TextEdit txt)
                {
                    if (!txt.Text.IsEmail() )
                        return;

                    //Openen van mailclient bij klikken op e-mail adres in grid.
                    if (Cytato.Data.Global.Data.HasMailClient)
                        Process.Start("mailto:" + txt.Text);
                }
            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogError(LogTypeEnum.Database, ex, "UNPChildRecordsGridControl - textEdit_DoubleClick");
            }
        }

        private void textEdit_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {

            if ( e.Value != null)
            {
                if (e.Value.ToString().Contains("."))
                {
                    //de . vervangen met je laptop .verandert je uiteraard je instelling niet
                    e.Value = e.Value.ToString().Replace(".", Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
                    e.Handled = true;
                }
            }

        }


        private void gridView1_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null)
            {
                var property = _type?.GetProperty(e.Column.FieldName);
                if (property != null)
                {
                    var drawAttr = property.GetCustomAttribute<Attributes.DrawCheckboxColumnHeaderAttribute>();

                    if (drawAttr != null && drawAttr.Draw)
                    {
                        //make sure no items are drawn by removing all child elements
                        e.Info.InnerElements.Clear();
                        //own column rendering
                        e.Painter.DrawObject(e.Info);

                        //render the checkbox on top
                        var repositoryitem = GetLookup(e.Column.FieldName) as RepositoryItemCheckEdit;

                        if (repositoryitem != null)
                        {
                            DrawCheckBox(repositoryitem, e.Graphics, e.Bounds, GridView, e.Column);
                        }

                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// rpCheckMark_EditValueChanged
        /// opzettelijk twee keer gedaan omdat het anders niet lijkt te werken
        /// wegens draw event problemen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rpCheckMark_EditValueChanged(object sender, EventArgs e)
        {
            GridView.CloseEditor();

            if (CheckStateChanged != null)
            {
                string identifier = string.Empty;

                //gevaar voor afrukken,, doe echter ik deze
                if (sender.GetType() == typeof(CheckEdit))
                {
                    identifier = ((CheckEdit)sender).Properties.Tag?.ToString();
                }
                else if (sender.GetType() == typeof(RepositoryItemCheckEdit))
                {
                    identifier = ((RepositoryItemCheckEdit)sender).Tag?.ToString();
                }

                CheckStateChanged(sender, identifier, e);
            }
        }

        /// <summary>
        /// gridView1_CellValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            CellValueChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// gridView1_CustomSummaryCalculate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            CustomSummaryCalculate?.Invoke(sender, e);
        }

        /// <summary>
        /// gridView1_DoubleClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView) sender;

            Point point = GridControl.PointToClient(MousePosition);
            GridHitInfo info = view.CalcHitInfo(point);
            if (info.InRow)
            {
                if ( GridView.FocusedRowHandle > -1 )
                {
                    DoubleClick?.Invoke(sender, e);
                }
            }

        }

        /// <summary>
        /// gridView1_CellValueChanging
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            
            CellValueChanging?.Invoke(sender, e);
        }

        /// <summary>
        /// gridView1_CustomDrawCell
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            CustomDrawCell?.Invoke(sender, e);
        }

        /// <summary>
        /// Raised when the Row gets focus, it changes appearance of the selected cells
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!(sender is GridView view))
                return;

            if (view.FocusedRowHandle == e.RowHandle)
            {
                if (view.OptionsSelection.EnableAppearanceFocusedRow)
                {
                    e.Appearance.BackColor = SettingsUser.Settings.SearcherSelectedRowBackColor;
                }
            }
            else
            {
                if (view.IsRowSelected(e.RowHandle))
                {
                    var adjustedColor = SettingsUser.Settings.SearcherSelectedRowBackColor;
                    e.Appearance.BackColor = Color.FromArgb(adjustedColor.A - 150, adjustedColor.R, adjustedColor.G, adjustedColor.B);
                }
            }
        }

        private void controlNavigator1_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            if (e.Button != null && e.Button.ButtonType == NavigatorButtonType.Remove)
            {
                if (e.Button.ButtonType == NavigatorButtonType.Remove)
                {
                    if (MessageBox.ShowYesNo(Literals.UNPChildRecordsGridControl_controlNavigator1_ButtonClick_Record_nu_verwijderen_, MessageBoxIcon.Question) ==
                        DialogResult.Yes)
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        private void UNPChildRecordsGridControl_Leave(object sender, EventArgs e)
        {

            // For instance the message "Gelieve eerst de verplichte velden in te vullen" is now also shown when we click
            // on the Edit button on the Status tab page or when we want to e-mail something. This seems to happen
            // consistently in Users, ControlRecords and ChildRecords

            // De huidige rij wordt hier gevalideerd, omdat hij anders niet de records doorzoekt in de bovenliggende UserControl (GridView.UpdateCurrentRow())
            CheckForInvalidRow();
            SaveLayout(true);

            panelControl4.BorderStyle = BorderStyles.NoBorder;
        }

        private void UNPChildRecordsGridControl_Enter(object sender, EventArgs e)
        {
            panelControl4.BorderStyle = BorderStyles.Simple;
        }



        private void UNPChildRecordsGridControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Als bijv. de alert op dezelfde control staat, leidt het scrollen tot foutstate!
            if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.F3)
            {
                //If you switch rows you should check the data
                CheckForInvalidRow();
            }
        }


        /// <summary>
        /// dateEdit_CustomDisplayText
        /// 
        /// Als het geen datum is en dit wel word getoond dan is het een null of DateTime.MinValue
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            try
            {
                if (e.Value == null || (DateTime) e.Value == DateTime.MinValue)
                {
                    e.DisplayText = "";
                }
            }
            catch
            {
            }
        }

        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {


            #region declarations

            AllChecked = false;
            _gcMultiSelection = null;
            #endregion

            if (e.Clicks == 1 && e.Button == MouseButtons.Left)
            {
                Point point = GridControl.PointToClient(MousePosition);
                GridHitInfo info = GridView.CalcHitInfo(point);
                
                //get the column
                if (info.Column != null && info.InColumn)
                {
                    var property = _type.GetProperty(info.Column.FieldName);
                    if (property != null)
                    {
                        if (GridView.IsMultiSelect)
                        {
                            _gcMultiSelection = info.Column; //Daarmee we Multiselection kunnen aanzetten voor die desbetreffe GridView
                            var childAttr = property.GetCustomAttribute<Attributes.ShowInChildRecordAttribute>();
                            if (childAttr != null && childAttr.UseDevExpressCheckboxDraw)
                            {
                                AllChecked = true;
                            }
                        }
                        else
                        {
                            var drawAttr = property.GetCustomAttribute<Attributes.DrawCheckboxColumnHeaderAttribute>();

                            if (drawAttr != null && drawAttr.Draw)
                            {
                                //then set allchecked to true, if this is not done
                                //the gridview refresh would not work
                                AllChecked = true;

                                //when clicking on the header of a checkbox column select all rows

                                //ook hier refresh
                                GridView.BeginUpdate();

                                GetAllRowsChecked(GridView, info.Column);

                                //refresh
                                GridView.EndUpdate();

                                //after clicking set to false
                                AllChecked = false;
                            }
                        }

                    }
                }
                else
                {
                    GridHitInfo info2 = GridView.CalcHitInfo(e.Location);

                    if (info2.InRowCell)
                    {
                        //if the column is a checkbox row toggle the state
                        if (info2.Column.RealColumnEdit is RepositoryItemCheckEdit)
                        {
                            //when clicking the cell also set the editingobject to enable the maual checking
                            GridView.FocusedColumn = info2.Column;
                            _gcMultiSelection = info2.Column; //Daarmee we Multiselection kunnen aanzetten voor die desbetreffe GridView

                            GridView.FocusedRowHandle = info2.RowHandle;
                            GridView.ShowEditor();

                            //check the ActiveEditor is a checkedit
                            var activeEditor = GridView.ActiveEditor as CheckEdit;

                            if (activeEditor == null)
                            {
                                return;
                            }

                            //toggle the value
                            activeEditor.Toggle();

                            //mark the event as handled
                            DXMouseEventArgs.GetMouseArgs(e).Handled = true; 
                        }
                    }
                }
            }
            MouseClicked?.Invoke(sender, e);
        }

        #region MultipleSelection Event, met het selecteren worden de checkboxen ongeacht ingevuld
        private void GridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            AllChecked = false;
            if (GridView.IsMultiSelect && _gcMultiSelection != null)
            {
                switch (e.Action)
                {
                    case CollectionChangeAction.Add:
                        if (e.ControllerRow != int.MinValue)
                        {
                            GridView.SetRowCellValue(e.ControllerRow, _gcMultiSelection, true);
                        }
                        break;
                    case CollectionChangeAction.Remove:
                        if (e.ControllerRow != int.MinValue)
                        {
                            GridView.SetRowCellValue(e.ControllerRow, _gcMultiSelection, false);
                        }
                        break;
                    case CollectionChangeAction.Refresh:
                        if (GridView.SelectedRowsCount > 0)
                        {
                            for (int i = 0; i < GridView.RowCount; i++)
                            {
                                GridView.SetRowCellValue(i, _gcMultiSelection, true);
                            }
                        }
                        else
                        {
                            for (int i = 0; i < GridView.RowCount; i++)
                            {
                                GridView.SetRowCellValue(i, _gcMultiSelection, false);
                            }
                        }
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }
        #endregion

        private void spinEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e?.Value != null)
            {
                var value = e.Value.ToString();
                if (e.Value == null || value == "0")
                {
                    e.DisplayText = string.Empty;
                }
            }
            else
            {
                if (e != null) e.DisplayText = string.Empty;
            }
        }
        #endregion


    }
}
