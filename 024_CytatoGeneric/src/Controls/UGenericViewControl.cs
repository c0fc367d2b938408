/*
 * Shows one data object, read-only, in a single-record vertical grid, with its fields grouped
 * under category rows built from attributes on the object's properties. SetData turns the object
 * into XML, loads that into a DataTable bound as the grid's data source, and rebuilds the rows
 * only when the object's type differs from the last one shown. For each column that matches a
 * public property whose category attribute allows showing it, GetCategoryRow finds or creates the
 * category row and GetEditorRow finds or creates the editor row, styling it from caption, tooltip,
 * image and required-field attributes. RefreshData reloads the stored object and sends it through
 * SetData again, so SetData must run first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Reflection;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;
using Cytato.Data.Settings;
using Cytato.Data.Settings.Base;

namespace Cytato.Generic.Controls
{
    public partial class UGenericViewControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The object last passed to SetData; RefreshData reloads this same instance.
        /// </summary>
        ICustomXPObject _data;

        /// <summary>
        /// Type whose rows are currently built; SetData keeps the rows while the incoming object
        /// has this type, and a failed SetData sets it to null so the next call rebuilds.
        /// </summary>
        Type _type;

        public string Caption
        {
            get;
            set;
        }

        public UGenericViewControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows are found by a name made from the category text with spaces turned into
        /// underscores, so "Contact data" becomes "category_Contact_data" and every property
        /// sharing that category lands under one row. A new row takes its height from the user
        /// settings and its image from GetGroupRowImageIndex.
        /// </summary>
        CategoryRow GetCategoryRow(EditCategoryAttribute categoryAttribute)
        {
            string categoryname = "category_" + categoryAttribute.Category.Replace(" ", "_");
            CategoryRow row = vGridControl1.Rows[categoryname] as CategoryRow;
            if (row  == null)
            {
                row = new CategoryRow(categoryAttribute.Category) { Name = categoryname,
                  Height = (int)SettingsBase<User>.Settings.DefaultRowHeight };
                row.Properties.ImageIndex = GetGroupRowImageIndex(categoryAttribute);
                vGridControl1.Rows.Add(row);
            }
            return row;
        }
        
        /// <summary>
        /// Reuses a row already in the grid under the property's name, or else appends a new one
        /// under catrow. Either way it resets the name, tooltip text (kept in Tag), caption (the
        /// property name when the attribute caption is empty), image and required-field colours.
        /// The first required property sets requiredfieldname, and later ones leave it unchanged.
        /// </summary>
        EditorRow GetEditorRow(PropertyInfo property, CategoryRow catrow, bool enabled, ref string requiredfieldname)
        {
            CaptionAttribute captionAttribute = property.GetCustomAttribute<CaptionAttribute>();
            RequiredFieldAttribute requiredFieldAttribute = property.GetCustomAttribute<RequiredFieldAttribute>();
            TooltipAttribute Tooltip = property.GetCustomAttribute<TooltipAttribute>();
            EditorRow row = GetEditorRowByName(property.Name);
            if (row == null)
            {
                row = new EditorRow();
                catrow.ChildRows.Add(row);
            }
            row.Name = property.Name;
            row.Tag = Tooltip.Tooltip;
            row.Properties.Caption = string.IsNullOrEmpty(captionAttribute.Caption) ? property.Name : captionAttribute.Caption;
            row.Properties.ImageIndex = this.GetRowImageIndex(property);
            row.Enabled = true;
            row.TabStop = row.Enabled;
            if (requiredFieldAttribute.IsRequired)
            {
                if (string.IsNullOrEmpty(requiredfieldname))
                    requiredfieldname = property.Name;
                row.Appearance.BackColor = SettingsBase<User>.Settings.RequiredFieldBackColor;
                row.Appearance.BackColor2 = SettingsBase<User>.Settings.RequiredFieldBackColor2;
                row.Appearance.ForeColor = SettingsBase<User>.Settings.RequiredFieldForeColor;
            }
            row.Appearance.Options.UseTextOptions = true;
            row.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

            return row;
        }

        /// <summary>
        /// Maps the property's ImageAttribute value to an index in the grid's image collection; any
        /// value without a case gives -1.
        /// </summary>
        int GetRowImageIndex(PropertyInfo property)
        {
            int index = -1;
            ImageAttribute imageAttribute = property.GetCustomAttribute<ImageAttribute>();
            switch (imageAttribute.Image)
            {
                case Images.Telephone:
                    index = 1;
                    break;
                case Images.Fax:
                    index = 11;
                    break;
                case Images.Mobile:
                    index = 2;
                    break;
                case Images.Mail:
                    index = 3;
                    break;
                case Images.Personal:
                    index = 5;
                    break;
                case Images.Website:
                    index = 12;
                    break;
            }
            return index;
        }

        /// <summary>
        /// Maps the category's image value to an index in the same image collection, giving -1 for
        /// any value without a case.
        /// </summary>
        int GetGroupRowImageIndex(EditCategoryAttribute categoryAttribute)
        {
            int index = -1;
            switch (categoryAttribute.Image)
            {
                case ImageList.IdentifierData:
                    index = 0;
                    break;
                case ImageList.AddressData:
                    index = 4;
                    break;
                case ImageList.ContactData:
                    index = 6;
                    break;
            }
            return index;
        }
        /// <summary>
        /// Searches child rows as well, then retries with the "!Key" suffix; returns null when
        /// neither name belongs to an editor row.
        /// </summary>
        EditorRow GetEditorRowByName(string fieldname)
        {
            EditorRow row = vGridControl1.Rows.GetRowByFieldName(fieldname, true) as EditorRow;
            if (row == null)
                row = vGridControl1.Rows.GetRowByFieldName(fieldname + "!Key", true) as EditorRow;
            return row;
        }

        /// <summary>
        /// Uses only the first table of a fresh DataSet; XML that yields no tables makes the
        /// indexer throw, and SetData catches that.
        /// </summary>
        DataTable DataTableFromXmlString(string xml)
        {
            StringReader sr = new StringReader(xml);
            DataSet ds = new DataSet();
            ds.ReadXml(sr);
            return ds.Tables[0];
        }

        /// <summary>
        /// _data is null until SetData has run.
        /// </summary>
        public void RefreshData()
        {
            _data.Reload();
            this.SetData(_data);
        }
        public void SetData(Wellevel.Framework.Data.ICustomXPObject data)
        {
            try
            {
                _data = data;
                // The data source is swapped on every call, even when the rows are kept, so the
                // values refresh against the existing layout.
                vGridControl1.DataSource = DataTableFromXmlString(data.ToXML());
                // Rows built for this type already match the columns, so they are kept.
                if (_type == data.GetType())
                    return;                
                _type = data.GetType();

                // Rows and editors left from the previous type are dropped before the rebuild.
                vGridControl1.Rows.Clear();
                vGridControl1.RepositoryItems.Clear();
                string requiredfieldname = "";

                // zie attribuut voor definitie
                DefaultPropertyEnabled defaultPropertyEnabled = _type.GetCustomAttribute<DefaultPropertyEnabled>();
                // Decides whether the IsDefaultValue property gets a row at all.
                bool propertyEnabled = defaultPropertyEnabled.Enabled;
                // The whole grid is read-only, whatever each row's enabled state is.
                vGridControl1.OptionsBehavior.Editable = false;
                vGridControl1.OptionsBehavior.ResizeRowHeaders = true;
                vGridControl1.OptionsView.ShowEmptyRowImage = true;
                vGridControl1.SuspendLayout();
                try
                {
                    foreach (DataColumn col in ((DataTable)vGridControl1.DataSource).Columns)
                    {
                        // Columns with no matching public property are skipped, as are properties
                        // whose category hides them.
                        PropertyInfo prop = _type.GetProperty(col.ColumnName);
                        if (prop != null && prop.MemberType == MemberTypes.Property)
                        {
                            CategoryRow catrow = null;
                            EditCategoryAttribute category = prop.GetCustomAttribute<EditCategoryAttribute>();
                            if (category.ShowProperty)
                                catrow = GetCategoryRow(category);
                            if (catrow != null)
                            {
                                // IsDefaultValue altijd uitzetten. IsDefaultValue voorkomt dat te het object gaat bewerken omdat bij wijziging naar juiste waarde deze weer op false wordt gezet.
                                if (prop.Name != "IsDefaultValue" || (prop.Name == "IsDefaultValue" & propertyEnabled))
                                {
                                    EditorRow row = this.GetEditorRow(prop, catrow, false, ref requiredfieldname);
                                    row.Properties.FieldName = prop.Name;
                                    // Each row gets its own text editor registered with the grid,
                                    // and the repository Clear above discards these on the next
                                    // rebuild.
                                    RepositoryItemTextEdit rite = new RepositoryItemTextEdit();
                                    vGridControl1.RepositoryItems.Add(rite);
                                    row.Properties.RowEdit = rite;
                                }
                            }
                        }
                        // Lets pending window messages run between columns so the UI keeps
                        // responding during a long rebuild.
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                finally
                {
                    // Runs in finally so layout resumes even when building a row throws.
                    vGridControl1.ResumeLayout();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown, and clearing _type forces a full rebuild on the
                // next call.
                _type = null;
                LogHandler.Instance.LogError(LogTypeEnum.Error, ex, "UGenericViewControl - SetData");
            }
        }
        
        
    }
}
