// Stand-in for DevExpress.XtraEditors.CheckEdit and RadioGroup (not served): a hosted CheckBox (EditValue is the item's
// ValueChecked/ValueUnchecked; a click raises CheckedChanged and EditValueChanged) and a panel of RadioButtons, one per item.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box = new CheckBox { BackColor = Color.Transparent };

        public CheckEdit()
        {
            BackColor = Color.Transparent;
            SetInner(box);
            box.CheckStateChanged += (s, e) =>
            {
                if (Updating) return;
                SetEditValueFromUser(box.CheckState == CheckState.Indeterminate ? Properties.ValueGrayed : box.Checked ? Properties.ValueChecked : Properties.ValueUnchecked);
            };
            EditValue = false;
            IsModified = false;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        protected override void OnPropertiesChanged()
        {
            box.Text = Properties.Caption;
            box.AutoCheck = !Properties.ReadOnly;
            box.ThreeState = Properties.AllowGrayed;
            base.OnPropertiesChanged();
        }

        protected override void UpdateInner()
        {
            box.CheckState = Properties.IsChecked(EditValue) ? CheckState.Checked
                : Properties.AllowGrayed && ListSource.KeyEquals(EditValue, Properties.ValueGrayed) ? CheckState.Indeterminate : CheckState.Unchecked;
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            CheckedChanged?.Invoke(this, e);
            CheckStateChanged?.Invoke(this, e);
        }

        public bool Checked { get => Properties.IsChecked(EditValue); set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }

        public CheckState CheckState
        {
            get => Checked ? CheckState.Checked : Properties.AllowGrayed && EditValue == Properties.ValueGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
            set => EditValue = value == CheckState.Checked ? Properties.ValueChecked : value == CheckState.Indeterminate ? Properties.ValueGrayed : Properties.ValueUnchecked;
        }

        public void Toggle() => Checked = !Checked;

        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
    }

    public class RadioGroup : BaseEdit
    {
        readonly TableLayoutPanel panel = new TableLayoutPanel();

        public RadioGroup() { SetInner(panel); Size = new Size(100, 96); }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;

        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (ListSource.KeyEquals(Properties.Items[i].Value, EditValue)) return i; return -1; }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        protected override void OnPropertiesChanged()
        {
            panel.SuspendLayout();
            panel.Controls.Clear();
            panel.ColumnCount = Math.Max(1, Properties.Columns > 0 ? Properties.Columns : Properties.Items.Count);
            foreach (var item in Properties.Items)
            {
                var rb = new RadioButton { Text = item.Description, Tag = item, Enabled = item.Enabled && !Properties.ReadOnly, AutoSize = true };
                rb.CheckedChanged += (s, e) => { if (rb.Checked && !Updating) SetEditValueFromUser(((Controls.RadioGroupItem)rb.Tag).Value); };
                panel.Controls.Add(rb);
            }
            panel.ResumeLayout();
            base.OnPropertiesChanged();
        }

        protected override void UpdateInner()
        {
            foreach (RadioButton rb in panel.Controls) rb.Checked = ListSource.KeyEquals(((Controls.RadioGroupItem)rb.Tag).Value, EditValue);
        }
    }
}
