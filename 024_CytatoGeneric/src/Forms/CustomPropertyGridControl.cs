/*
 * Property grid that, after the base filter-change handling, raises a public RowFilterChanged
 * event.
 */
using System;

namespace Cytato.Generic.Forms
{
    class CustomPropertyGridControl : DevExpress.XtraVerticalGrid.PropertyGridControl
    {
        public delegate void RowFilterChangedEventHandler(object sender, EventArgs e);

        [System.ComponentModel.Category("Behavior")]
        public event RowFilterChangedEventHandler RowFilterChanged;

        void OnRowFilterChanged(object sender, EventArgs e)
        {
        }

        protected override void RaiseRowFilterChanged()
        {
            // Base filter handling runs first, so subscribers see the filter already applied; the
            // event passes this grid and EventArgs.Empty.
            this.OnFilterChangedCore();
            if (RowFilterChanged != null)
                RowFilterChanged(this, EventArgs.Empty);
        }
    }
}
