// Stand-in for DevExpress.XtraEditors.ProgressBarControl (not served): a hosted ProgressBar showing Position.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar = new ProgressBar();

        public ProgressBarControl() { SetInner(bar); EditValue = 0; IsModified = false; }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;

        public int Position { get => EditValue == null ? 0 : Convert.ToInt32(EditValue); set => EditValue = value; }

        public void Increment(int value) => Position += value;
        /// <summary>
        /// This stub always adds 1, whereas DevExpress adds Properties.Step, which defaults to 10
        /// and is missing from this stub's RepositoryItemProgressBar.
        /// </summary>
        public void PerformStep() => Position += 1;

        protected override void OnPropertiesChanged()
        {
            bar.Minimum = Properties.Minimum;
            bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            base.OnPropertiesChanged();
        }

        protected override void UpdateInner() => bar.Value = Math.Min(bar.Maximum, Math.Max(bar.Minimum, Position));
    }
}
