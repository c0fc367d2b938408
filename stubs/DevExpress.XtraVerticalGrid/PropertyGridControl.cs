// Stand-in for DevExpress.XtraVerticalGrid.PropertyGridControl (not served): a vertical grid over one object
// (SelectedObject) whose rows are made from the object's browsable properties, grouped in category rows by their
// [Category]; a find panel filters the rows by caption (ParseFindPanelText may do the filtering itself).
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public class PropertyGridControl : VGridControl
    {
        object _selectedObject;
        string _findFilterText = "";

        public PropertyGridControl()
        {
            FindBox.TextChanged += (s, e) => FindFilterText = FindBox.Text;
        }

        public DefaultEditorCollection DefaultEditors { get; } = new DefaultEditorCollection();

        public event ParseFindPanelTextEventHandler ParseFindPanelText;

        /// <summary>The object whose properties the rows show; setting it makes the rows.</summary>
        public object SelectedObject
        {
            get => _selectedObject;
            set
            {
                _selectedObject = value;
                BeginUpdate();
                try
                {
                    Rows.Clear();
                    if (value != null) RetrieveFields();
                    DataSource = value == null ? null : new[] { value };
                }
                finally { EndUpdate(); }
            }
        }

        /// <summary>Makes a category row per [Category] with an editor row per browsable property.</summary>
        public void RetrieveFields()
        {
            if (_selectedObject == null) return;
            foreach (var group in TypeDescriptor.GetProperties(_selectedObject).Cast<PropertyDescriptor>().Where(p => p.IsBrowsable).GroupBy(p => p.Category))
            {
                var category = new CategoryRow(group.Key) { Name = "category" + group.Key };
                foreach (var p in group)
                    category.ChildRows.Add(new EditorRow(p.Name) { Name = "row" + p.Name, Properties = { Caption = p.DisplayName, ReadOnly = p.IsReadOnly } });
                Rows.Add(category);
            }
        }

        protected override RepositoryItem DefaultEditorFor(Type type) =>
            DefaultEditors.FirstOrDefault(d => d.EditingType == type)?.Editor ?? base.DefaultEditorFor(type);

        public bool FindPanelVisible
        {
            get => FindBox.Visible;
            set { FindBox.Visible = value; OnRowsChanged(); }
        }

        public void ShowFindPanel() => FindPanelVisible = true;

        /// <summary>The find panel's text; changing it filters the rows and raises the row-filter change.</summary>
        public string FindFilterText
        {
            get => _findFilterText;
            set
            {
                value = value ?? "";
                if (value == _findFilterText) return;
                _findFilterText = value;
                if (FindBox.Text != value) FindBox.Text = value;
                var e = new ParseFindPanelTextEventArgs(value);
                if (value.Length > 0) ParseFindPanelText?.Invoke(this, e);
                _ownFilter = !e.Handled;
                RaiseRowFilterChanged();
            }
        }

        bool _ownFilter = true;

        /// <summary>A row shows when visible and, unless ParseFindPanelText filtered itself, its caption (or a child's) holds the find text.</summary>
        protected override bool IsShown(BaseRow row) =>
            base.IsShown(row) && (!_ownFilter || _findFilterText.Length == 0 || Matches(row));

        bool Matches(BaseRow row) =>
            row.Properties.Caption.IndexOf(_findFilterText, StringComparison.CurrentCultureIgnoreCase) >= 0
            || row.ChildRows.Any(Matches) || (row.ParentRow != null && !(row.ParentRow is CategoryRow) && Matches(row.ParentRow));

        /// <summary>The row filter changed: shows the rows again.</summary>
        protected virtual void RaiseRowFilterChanged() => OnFilterChangedCore();

        protected void OnFilterChangedCore() => OnRowsChanged();
    }
}
