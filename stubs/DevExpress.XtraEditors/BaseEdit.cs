// Stand-in for DevExpress.XtraEditors.BaseEdit (not served): a WinForms Control hosting one plain WinForms control
// (text box, combo box, check box…) that shows EditValue. The hosted control's key/mouse events are raised on the
// editor and on its Properties (the repository item); EditValueChanging/EditValueChanged are raised where the value changes.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : BaseControl
    {
        RepositoryItem properties;
        object editValue;
        int updating;
        bool fromUser;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            Attach();
            Size = new Size(100, 20);
            BackColor = SystemColors.Window;
        }

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties => properties;

        /// <summary>Lets this editor use a given repository item (an in-place editor of a grid).</summary>
        public void SetProperties(RepositoryItem item)
        {
            properties.PropertiesChanged -= Properties_Changed;
            properties = item;
            Attach();
            OnPropertiesChanged();
        }

        void Attach()
        {
            properties.OwnerEdit = this;
            properties.PropertiesChanged += Properties_Changed;
            properties.Appearance.Changed += (s, e) => { if (Inner != null) properties.Appearance.ApplyTo(Inner); };
        }

        void Properties_Changed(object sender, EventArgs e) { if (properties.OwnerEdit == null || properties.OwnerEdit == this) OnPropertiesChanged(); }

        /// <summary>Shows the repository item's settings (read-only, items, data source) in the hosted control.</summary>
        protected virtual void OnPropertiesChanged()
        {
            if (Inner != null) { Inner.Enabled = properties.Enabled; properties.Appearance.ApplyTo(Inner); }
            UpdateInnerValue();
        }

        /// <summary>The hosted WinForms control.</summary>
        protected Control Inner { get; private set; }

        /// <summary>
        /// In this stub a plain WinForms control fills the editor and shows the value, unlike
        /// DevExpress, where the editor paints its own content and hosts at most its own text box.
        /// </summary>
        protected void SetInner(Control inner)
        {
            Inner = inner;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.MouseMove += (s, e) => OnMouseMove(e);
        }

        protected bool Updating => updating > 0;

        /// <summary>Puts EditValue into the hosted control without raising the editor's events.</summary>
        protected void UpdateInnerValue()
        {
            updating++;
            try { UpdateInner(); } finally { updating--; }
        }

        protected virtual void UpdateInner() { }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        [Bindable(true)]
        public virtual object EditValue
        {
            get => editValue;
            set
            {
                bool user = fromUser;
                fromUser = false;
                if (ValueEquals(editValue, value)) { if (!user) UpdateInnerValue(); return; }
                var e = new ChangingEventArgs(editValue, value);
                OnEditValueChanging(e);
                if (e.Cancel) { UpdateInnerValue(); return; }
                OldEditValue = editValue;
                editValue = e.NewValue;
                IsModified = true;
                if (!user || !ReferenceEquals(e.NewValue, value)) UpdateInnerValue();
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>Sets the value as the user's own input (raises the events, leaves the hosted control alone).</summary>
        protected void SetEditValueFromUser(object value)
        {
            if (updating > 0) return;
            fromUser = true;
            EditValue = value;
        }

        static bool ValueEquals(object a, object b) => Equals(a, b) || ((a == null || a is DBNull) && (b == null || b is DBNull));

        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }

        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            EditValueChanging?.Invoke(this, e);
            properties.RaiseEditValueChanging(this, e);
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            EditValueChanged?.Invoke(this, e);
            properties.RaiseEditValueChanged(this, e);
        }

        [Bindable(true)]
        public override string Text
        {
            get => properties.GetDisplayText(EditValue);
            set => EditValue = value;
        }

        public bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }

        public virtual void SelectAll() { }
        public virtual void Reset() => EditValue = null;
        public virtual bool DoValidate() { var e = new CancelEventArgs(); OnValidating(e); if (!e.Cancel) OnValidated(EventArgs.Empty); return !e.Cancel; }
        public virtual bool IsEditorActive => ContainsFocus;

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Inner != null && Inner.CanFocus) Inner.Focus();
        }

        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); properties.RaiseKeyDown(this, e); }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); properties.RaiseKeyUp(this, e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); properties.RaiseKeyPress(this, e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this, e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); properties.RaiseDoubleClick(this, e); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); properties.RaiseEnter(this, e); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); properties.RaiseLeave(this, e); }
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); properties.RaiseValidating(this, e); }
    }
}
