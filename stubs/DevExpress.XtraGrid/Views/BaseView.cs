// Stand-in for DevExpress.XtraGrid.Views.Base.BaseView (not served): a view of a GridControl's rows; the
// mouse/keyboard events it raises come from the control that shows it.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        int _updateCount;

        public GridControl GridControl { get; set; }
        public string Name { get; set; } = "";
        public BorderStyles BorderStyle { get; set; }
        public bool IsFocusedView => GridControl?.FocusedView == this;

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;

        protected internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        protected internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        protected internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        protected internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        protected internal void RaiseMouseMove(MouseEventArgs e) => MouseMove?.Invoke(this, e);
        protected internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        protected internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        protected internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);

        /// <summary>Holds redraws and data refreshes until the matching EndUpdate.</summary>
        public virtual void BeginUpdate() => _updateCount++;

        public virtual void EndUpdate()
        {
            if (_updateCount > 0 && --_updateCount == 0) OnEndUpdate();
        }

        protected bool IsUpdateLocked => _updateCount > 0;
        protected virtual void OnEndUpdate() { }

        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();

        public virtual void Focus() => GridControl?.Focus();
        public virtual void RefreshData() { }

        /// <summary>Shows the view in its GridControl.</summary>
        protected internal abstract void Attach();
        /// <summary>Takes the view out of its GridControl.</summary>
        protected internal abstract void Detach();
        /// <summary>The GridControl's data source changed.</summary>
        protected internal abstract void OnDataSourceChanged();
    }
}
