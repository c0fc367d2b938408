// Stand-in for DevExpress.XtraEditors.LookUpEditBase, LookUpEdit and GridLookUpEditBase (not served): a hosted drop-down
// ComboBox listing the DataSource rows by DisplayMember; choosing one sets EditValue to its ValueMember. The extra
// editor buttons (clear, add…) stay clickable beside it and raise ButtonClick; opening/closing the list raises Popup/Closed.
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEditBase : PopupBaseEdit
    {
        sealed class Row
        {
            public object Source, Value; public string Text;
            public override string ToString() => Text;
        }

        protected readonly ComboBox Combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, FlatStyle = FlatStyle.System };

        public LookUpEditBase()
        {
            Controls.Remove(TextBox);
            SetInner(Combo);
            Combo.BringToFront();
            Combo.SelectionChangeCommitted += (s, e) => SetEditValueFromUser((Combo.SelectedItem as Row)?.Value);
            Combo.DropDown += (s, e) => { itemsDirty = true; UpdateInnerValue(); if (!IsPopupOpen) ShowPopup(); };
            Combo.DropDownClosed += (s, e) => OnPopupDismissed(PopupCloseMode.Normal);
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;

        protected override bool ShowsOwnButton(EditorButton button) => button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown;

        protected override void OnPropertiesChanged()
        {
            itemsDirty = true;
            base.OnPropertiesChanged();
            Combo.Enabled = Properties.Enabled && !Properties.ReadOnly;
            Combo.Visible = true;
        }

        bool itemsDirty = true;

        /// <summary>Lists the rows of the data source (again when the settings changed or the list is opened).</summary>
        void FillItems()
        {
            var p = Properties;
            Combo.BeginUpdate();
            Combo.Items.Clear();
            foreach (var r in p.Rows)
                Combo.Items.Add(new Row { Source = r, Value = p.GetRowValue(r, p.ValueMember), Text = p.DisplayFormat.GetDisplayText(p.GetRowValue(r, p.DisplayMember)) });
            Combo.EndUpdate();
            itemsDirty = false;
        }

        protected override void UpdateInner()
        {
            if (itemsDirty) FillItems();
            int selected = -1;
            if (EditValue != null)
                for (int i = 0; i < Combo.Items.Count; i++) if (ListSource.KeyEquals(((Row)Combo.Items[i]).Value, EditValue)) { selected = i; break; }
            Combo.SelectedIndex = selected;
        }

        public override string Text { get => Properties.GetDisplayText(EditValue); set => EditValue = value; }

        /// <summary>The row of the data source that EditValue picks.</summary>
        public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);

        protected override void OpenPopup() { if (!Combo.DroppedDown) Combo.DroppedDown = true; }
        protected override void ClosePopupCore() { if (Combo.DroppedDown) Combo.DroppedDown = false; }
        protected override void AcceptPopupValue(object value) { }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;

        /// <summary>The value of a field of the row that EditValue picks.</summary>
        public object GetColumnValue(string fieldName) => Properties.GetRowValue(GetSelectedDataRow(), fieldName);
        public object GetColumnValue(LookUpColumnInfo column) => GetColumnValue(column.FieldName);
    }

    public class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEditBase();
        public new RepositoryItemGridLookUpEditBase Properties => (RepositoryItemGridLookUpEditBase)base.Properties;
    }
}
