// Stand-in for the DevExpress.XtraVerticalGrid rows (not served): category rows grouping editor rows, editor rows
// bound to a field of the record (caption, repository item, visibility), multi-editor rows, and the row collections.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        string _caption = "", _fieldName = "";
        RepositoryItem _rowEdit;

        internal BaseRow Row { get; set; }
        public string Caption { get => _caption; set { if (_caption == (value ?? "")) return; _caption = value ?? ""; Row?.Changed(); } }
        public string FieldName { get => _fieldName; set { if (_fieldName == (value ?? "")) return; _fieldName = value ?? ""; Row?.Changed(); } }
        public RepositoryItem RowEdit { get => _rowEdit; set { _rowEdit = value; Row?.Changed(); } }
        /// <summary>
        /// No row image is shown here, so ImageIndex has no effect. The DevExpress grid draws the
        /// image at this index from its image list in the row header.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public bool ReadOnly { get; set; }
        /// <summary>The type of the field in the grid's record.</summary>
        public Type RowType => Row?.Grid?.GetFieldType(FieldName) ?? typeof(object);
        /// <summary>The field's value in the grid's focused record.</summary>
        public object Value
        {
            get => Row?.Grid?.GetCellValue(Row, Row.Grid.FocusedRecord);
            set => Row?.Grid?.SetCellValue(Row, Row.Grid.FocusedRecord, value);
        }
    }

    public class MultiEditorRowProperties : RowProperties
    {
        public string RowEditName { get; set; } = "";
    }

    public abstract class BaseRow
    {
        bool _visible = true;
        RowProperties _properties;

        protected BaseRow() { ChildRows = new VGridRows(null, this); }

        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public int Height { get; set; } = 24;
        public bool Expanded { get; set; } = true;
        public bool Visible { get => _visible; set { _visible = value; Changed(); } }
        public VGridRows ChildRows { get; }
        public BaseRow ParentRow { get; internal set; }
        public VGridControl Grid => _grid ?? ParentRow?.Grid;
        internal VGridControl _grid;
        /// <summary>
        /// The grid stub takes only BackColor and ForeColor from this appearance. The DevExpress
        /// grid also applies its font and text options to the row.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public RowProperties Properties => _properties ?? (_properties = new RowProperties { Row = this });
        internal void Changed() => Grid?.OnRowsChanged();

        public override string ToString() => Properties.Caption;
    }

    public class EditorRow : BaseRow
    {
        bool _enabled = true;

        public EditorRow() { }
        public EditorRow(string fieldName) { Properties.FieldName = fieldName; Name = fieldName; }

        public bool Enabled { get => _enabled; set { if (_enabled == value) return; _enabled = value; Changed(); } }
        public bool TabStop { get; set; } = true;
    }

    public class CategoryRow : BaseRow
    {
        public CategoryRow() { }
        public CategoryRow(string caption) { Properties.Caption = caption; }

        /// <summary>The multi-editor row of this category with the name (null if none).</summary>
        public MultiEditorRow GetMultiEditorRow(string name) => ChildRows.OfType<MultiEditorRow>().FirstOrDefault(r => r.Name == name);
    }

    public class MultiEditorRow : BaseRow
    {
        public MultiEditorRow() { PropertiesCollection = new MultiEditorRowPropertiesCollection(this); }
        public MultiEditorRowPropertiesCollection PropertiesCollection { get; }
    }

    public class MultiEditorRowPropertiesCollection : Collection<MultiEditorRowProperties>
    {
        readonly MultiEditorRow _row;
        public MultiEditorRowPropertiesCollection(MultiEditorRow row) { _row = row; }

        protected override void InsertItem(int index, MultiEditorRowProperties item)
        {
            item.Row = _row;
            base.InsertItem(index, item);
            _row.Changed();
        }
    }

    /// <summary>The rows of a grid, or the child rows of a row.</summary>
    public class VGridRows : Collection<BaseRow>
    {
        readonly VGridControl _grid;
        readonly BaseRow _parent;

        public VGridRows(VGridControl grid, BaseRow parent = null) { _grid = grid; _parent = parent; }

        public BaseRow this[string name] => this.FirstOrDefault(r => r.Name == name);

        /// <summary>The first visible row.</summary>
        public BaseRow FirstVisible => this.FirstOrDefault(r => r.Visible);

        public void AddRange(BaseRow[] rows)
        {
            foreach (var row in rows) Add(row);
        }

        /// <summary>The row bound to the field (searching child rows too when recursive).</summary>
        public BaseRow GetRowByFieldName(string fieldName, bool recursive = false)
        {
            foreach (var row in this)
            {
                if (!(row is CategoryRow) && row.Properties.FieldName == fieldName) return row;
                if (row is MultiEditorRow m && m.PropertiesCollection.Any(p => p.FieldName == fieldName)) return row;
                if (recursive && row.ChildRows.GetRowByFieldName(fieldName, true) is BaseRow found) return found;
            }
            return null;
        }

        /// <summary>All rows below this collection, depth first.</summary>
        internal IEnumerable<BaseRow> All() => this.SelectMany(r => new[] { r }.Concat(r.ChildRows.All()));

        protected override void InsertItem(int index, BaseRow item)
        {
            base.InsertItem(index, item);
            item.ParentRow = _parent;
            item._grid = _grid;
            (_grid ?? _parent?.Grid)?.OnRowsChanged();
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            item.ParentRow = null;
            item._grid = null;
            (_grid ?? _parent?.Grid)?.OnRowsChanged();
        }

        protected override void ClearItems()
        {
            foreach (var item in this) { item.ParentRow = null; item._grid = null; }
            base.ClearItems();
            (_grid ?? _parent?.Grid)?.OnRowsChanged();
        }
    }

    /// <summary>The editor a property grid uses for the rows of a type.</summary>
    public class DefaultEditor
    {
        public DefaultEditor(Type editingType, RepositoryItem editor) { EditingType = editingType; Editor = editor; }
        public Type EditingType { get; }
        public RepositoryItem Editor { get; }
    }

    public class DefaultEditorCollection : Collection<DefaultEditor>
    {
        public void AddRange(DefaultEditor[] editors)
        {
            foreach (var e in editors) Add(e);
        }
    }
}
