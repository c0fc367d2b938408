// Stand-in for DevExpress.XtraEditors.DateEdit, TimeEdit, SpinEdit and ColorEdit (not served): a hosted DateTimePicker
// (its check box cleared means no date), a time picker, a NumericUpDown raising Spin, and a button edit opening a ColorDialog.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : PopupBaseEdit
    {
        protected readonly DateTimePicker Picker = new DateTimePicker { ShowCheckBox = true, Format = DateTimePickerFormat.Short };

        public DateEdit()
        {
            Controls.Remove(TextBox);
            SetInner(Picker);
            Picker.BringToFront();
            Picker.ValueChanged += (s, e) => SetEditValueFromUser(Picker.Checked ? (object)Picker.Value : null);
            Picker.DropDown += (s, e) => { if (!IsPopupOpen) ShowPopup(); };
            Picker.CloseUp += (s, e) => OnPopupDismissed(PopupCloseMode.Normal);
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override bool ShowsOwnButton(EditorButton button) => button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Picker.Enabled = Properties.Enabled && !Properties.ReadOnly;
            if (Properties.MinValue > DateTimePicker.MinimumDateTime) Picker.MinDate = Properties.MinValue;
            if (Properties.MaxValue < DateTimePicker.MaximumDateTime) Picker.MaxDate = Properties.MaxValue;
            var mask = Properties.Mask.EditMask;
            var format = mask.Length > 1 ? mask : Properties.DisplayFormat.FormatString;
            if (format != null && format.Length > 1) { Picker.Format = DateTimePickerFormat.Custom; Picker.CustomFormat = format; }
        }

        protected override void UpdateInner()
        {
            var value = EditValue is DateTime d ? d : EditValue is string s && DateTime.TryParse(s, out var p) ? p : (DateTime?)null;
            Picker.Checked = value.HasValue;
            if (value.HasValue && value.Value >= Picker.MinDate && value.Value <= Picker.MaxDate) Picker.Value = value.Value;
        }

        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }
        public override string Text { get => Properties.GetDisplayText(EditValue); set => EditValue = string.IsNullOrEmpty(value) ? null : (object)DateTime.Parse(value); }

        /// <summary>
        /// The popup opens nothing here, and the hosted DateTimePicker drops down the Windows
        /// calendar itself; the DevExpress DateEdit instead shows its own calendar control as its
        /// popup.
        /// </summary>
        protected override void OpenPopup() { }
        protected override void AcceptPopupValue(object value) { }
    }

    public class TimeEdit : BaseEdit
    {
        readonly DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true };

        public TimeEdit()
        {
            SetInner(picker);
            picker.ValueChanged += (s, e) => SetEditValueFromUser(picker.Value);
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeEdit();
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        public DateTime Time { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            picker.Enabled = Properties.Enabled && !Properties.ReadOnly;
            if (!string.IsNullOrEmpty(Properties.EditMask)) { picker.Format = DateTimePickerFormat.Custom; picker.CustomFormat = Properties.EditMask; }
        }

        protected override void UpdateInner() { if (EditValue is DateTime d && d >= picker.MinDate) picker.Value = d; else if (EditValue is TimeSpan t) picker.Value = DateTime.Today + t; }
    }

    public class SpinEdit : BaseEdit
    {
        sealed class Spinner : NumericUpDown
        {
            public SpinEdit Owner;
            public override void UpButton() { if (!Owner.OnSpin(true)) base.UpButton(); }
            public override void DownButton() { if (!Owner.OnSpin(false)) base.DownButton(); }
        }

        readonly Spinner spinner = new Spinner { Minimum = decimal.MinValue, Maximum = decimal.MaxValue };

        public SpinEdit()
        {
            spinner.Owner = this;
            SetInner(spinner);
            spinner.ValueChanged += (s, e) => SetEditValueFromUser(spinner.Value);
            EditValue = 0m;
            IsModified = false;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        public event EventHandler<SpinEventArgs> Spin;

        bool OnSpin(bool up)
        {
            var e = new SpinEventArgs(up);
            Spin?.Invoke(this, e);
            Properties.RaiseSpin(this, e);
            return e.Handled;
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var p = Properties;
            spinner.ReadOnly = p.ReadOnly;
            spinner.Increment = p.Increment;
            spinner.Minimum = p.MinValue == 0 && p.MaxValue == 0 ? decimal.MinValue : p.MinValue;
            spinner.Maximum = p.MinValue == 0 && p.MaxValue == 0 ? decimal.MaxValue : p.MaxValue;
            spinner.DecimalPlaces = p.IsFloatValue ? DecimalsOf(p.Mask.EditMask ?? "") : 0;
        }

        static int DecimalsOf(string mask) { int i = mask.IndexOf('.'); return i < 0 ? 2 : Math.Min(10, mask.Length - i - 1); }

        protected override void UpdateInner()
        {
            decimal v = 0;
            try { if (EditValue != null && !(EditValue is DBNull)) v = Convert.ToDecimal(EditValue); } catch (FormatException) { }
            spinner.Value = Math.Min(spinner.Maximum, Math.Max(spinner.Minimum, v));
        }

        public decimal Value { get => spinner.Value; set => EditValue = value; }
    }

    public class ColorEdit : PopupBaseEdit
    {
        public ColorEdit() { TextBox.ReadOnly = true; }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorEdit();
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;
        public Color Color { get => EditValue is Color c ? c : Color.Empty; set => EditValue = value; }

        protected override void UpdateInner() { TextBox.Text = Properties.GetDisplayText(EditValue); TextBox.BackColor = EditValue is Color c && !c.IsEmpty ? c : SystemColors.Window; }

        /// <summary>
        /// In this stub a colour is picked through the standard Windows ColorDialog, while the
        /// DevExpress ColorEdit opens a drop-down palette with tabs of colours.
        /// </summary>
        protected override void OpenPopup()
        {
            using (var dlg = new ColorDialog { Color = Color })
                if (dlg.ShowDialog(this) == DialogResult.OK) EditValue = dlg.Color;
            ClosePopup(PopupCloseMode.Cancel);
        }
    }
}
