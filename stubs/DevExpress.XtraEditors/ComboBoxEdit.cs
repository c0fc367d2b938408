// Stand-in for DevExpress.XtraEditors.ComboBoxEdit, ImageComboBoxEdit and CheckedComboBoxEdit (not served): a hosted
// ComboBox listing Properties.Items (EditValue is the chosen item, or the typed text; for an image combo the item's Value),
// and a button edit whose drop-down is a CheckedListBox (EditValue: the checked values, or the flags of an enum).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : PopupBaseEdit
    {
        protected readonly ComboBox Combo = new ComboBox { FlatStyle = FlatStyle.System };

        public ComboBoxEdit()
        {
            Controls.Remove(TextBox);
            SetInner(Combo);
            Combo.BringToFront();
            Combo.SelectionChangeCommitted += (s, e) => { SetEditValueFromUser(ValueOf(Combo.SelectedItem)); Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty); };
            Combo.TextChanged += (s, e) => { if (!Updating && Combo.DropDownStyle == ComboBoxStyle.DropDown && Combo.SelectedIndex < 0) SetEditValueFromUser(Combo.Text); };
            Combo.DropDown += (s, e) => { if (!IsPopupOpen) ShowPopup(); };
            Combo.DropDownClosed += (s, e) => OnPopupDismissed(PopupCloseMode.Normal);
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        protected override bool ShowsOwnButton(EditorButton button) => button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown;

        protected virtual IEnumerable<object> ListItems => Properties.Items;
        protected virtual object ValueOf(object item) => item;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard && !(this is ImageComboBoxEdit) ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            Combo.Enabled = Properties.Enabled && !Properties.ReadOnly;
            Combo.Visible = true;
            Combo.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
            Combo.BeginUpdate();
            Combo.Items.Clear();
            foreach (var i in ListItems) Combo.Items.Add(i);
            Combo.Sorted = Properties.Sorted;
            Combo.EndUpdate();
            UpdateInnerValue();
        }

        protected override void UpdateInner()
        {
            int index = -1;
            for (int i = 0; i < Combo.Items.Count; i++) if (ListSource.KeyEquals(ValueOf(Combo.Items[i]), EditValue)) { index = i; break; }
            Combo.SelectedIndex = index;
            if (index < 0 && Combo.DropDownStyle == ComboBoxStyle.DropDown) Combo.Text = Properties.GetDisplayText(EditValue);
        }

        public override string Text { get => Combo.Text; set => EditValue = value; }

        public int SelectedIndex { get => Combo.SelectedIndex; set { Combo.SelectedIndex = value; EditValue = value < 0 ? null : ValueOf(Combo.Items[value]); } }
        public object SelectedItem { get => Combo.SelectedItem; set => EditValue = ValueOf(value); }
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }

        protected override void OpenPopup() { if (!Combo.DroppedDown) Combo.DroppedDown = true; }
        protected override void ClosePopupCore() { if (Combo.DroppedDown) Combo.DroppedDown = false; }
        /// <summary>
        /// Closing the drop-down writes no value here, because the choice reaches EditValue through
        /// SelectionChangeCommitted as the user picks. So setting AcceptValue to false in a CloseUp
        /// handler does not undo the choice, as it does in DevExpress, where the value is accepted
        /// when the popup closes.
        /// </summary>
        protected override void AcceptPopupValue(object value) { }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        protected override IEnumerable<object> ListItems => Properties.Items;
        protected override object ValueOf(object item) => (item as ImageComboBoxItem)?.Value;
    }

    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        CheckedListBox list;

        public CheckedComboBoxEdit() { TextBox.ReadOnly = true; }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;

        protected override void UpdateInner() => TextBox.Text = Properties.GetDisplayText(EditValue);

        /// <summary>Shows the items with check boxes; closing the list makes the checked ones the value.</summary>
        protected override void OpenPopup()
        {
            var p = Properties;
            var checkedValues = p.GetCheckedValues(EditValue);
            list = new CheckedListBox { CheckOnClick = true, BorderStyle = System.Windows.Forms.BorderStyle.None, Width = Math.Max(Width, 120), Height = Math.Min(p.Items.Count, Math.Max(1, p.DropDownRows)) * 18 + 6 };
            for (int i = 0; i < p.Items.Count; i++)
                list.Items.Add(p.Items[i], checkedValues.Contains(p.Items[i].Value));
            list.ItemCheck += (s, e) => { if (!p.IsItemEnabled(this, e.Index)) e.NewValue = e.CurrentValue; };
            ShowInDropDown(list);
        }

        protected override object PopupValue
        {
            get
            {
                if (list == null) return EditValue;
                var values = new List<object>();
                foreach (CheckedListBoxItem i in list.CheckedItems) values.Add(i.Value);
                return Properties.MakeEditValue(values);
            }
        }

        public void CheckAll() { var values = new List<object>(); foreach (var i in Properties.Items) values.Add(i.Value); EditValue = Properties.MakeEditValue(values); }
        public void SetEditValue(object value) => EditValue = value;
    }
}
