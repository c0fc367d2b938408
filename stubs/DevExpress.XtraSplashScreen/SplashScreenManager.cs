// Stand-in for DevExpress.XtraSplashScreen.SplashScreenManager, SplashFormBase and SplashScreen (not served): ShowForm
// shows one plain form of the given type (centred on its parent, on the calling thread), SendCommand hands a command to it,
// CloseForm closes it.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>A form the manager shows; it takes commands.</summary>
    public class SplashFormBase : XtraEditors.XtraForm
    {
        public SplashFormBase()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
        }

        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    public class SplashScreen : SplashFormBase { }

    public class SplashScreenManager
    {
        static SplashScreenManager current;
        readonly Form form;

        SplashScreenManager(Form form) { this.form = form; }

        /// <summary>The manager of the form shown now (null when none is shown).</summary>
        public static SplashScreenManager Default => current;

        public bool IsSplashFormVisible => form != null && !form.IsDisposed && form.Visible;

        public static void ShowForm(Type formType) => ShowForm(null, formType, true, true, false);
        public static void ShowForm(Type formType, bool useFadeIn, bool useFadeOut) => ShowForm(null, formType, useFadeIn, useFadeOut, false);
        public static void ShowForm(Form parentForm, Type formType) => ShowForm(parentForm, formType, true, true, false);

        public static void ShowForm(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (current != null && current.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("Splash Form has already been opened.");
                return;
            }
            var form = (Form)Activator.CreateInstance(formType);
            form.StartPosition = FormStartPosition.Manual;
            var area = parentForm != null && parentForm.Visible ? parentForm.Bounds : Screen.PrimaryScreen.WorkingArea;
            form.Location = new System.Drawing.Point(area.Left + (area.Width - form.Width) / 2, area.Top + (area.Height - form.Height) / 2);
            current = new SplashScreenManager(form);
            form.Show();
            form.Update();
        }

        public static void CloseForm() => CloseForm(true);

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            var manager = current;
            current = null;
            if (manager == null || manager.form.IsDisposed)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash Form has already been closed.");
                return;
            }
            // Disposed, not closed: Mono's Close may leave open a form that a modal dialog shown since has disabled.
            Run(manager.form, () => manager.form.Dispose());
        }

        /// <summary>Hands a command to the shown form's ProcessCommand.</summary>
        public void SendCommand(Enum cmd, object arg)
        {
            if (form is SplashFormBase splash && !splash.IsDisposed) Run(splash, () => { splash.ProcessCommand(cmd, arg); splash.Update(); });
        }

        public void SetWaitFormCaption(string caption) { if (form is XtraWaitForm.WaitForm w) Run(w, () => w.SetCaption(caption)); }
        public void SetWaitFormDescription(string description) { if (form is XtraWaitForm.WaitForm w) Run(w, () => w.SetDescription(description)); }

        static void Run(Form f, Action a) { if (f.InvokeRequired) f.Invoke(a); else a(); }
    }
}
