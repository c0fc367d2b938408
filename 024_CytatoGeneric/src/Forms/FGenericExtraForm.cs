/*
 * Remembers, for each user and ClsGuid, where a top-level modal window was placed and restores it.
 * On Load, a modal form with no parent form is centred in three cases: Shift is held, no
 * FormSetting exists, or the saved bounds are mostly off-screen and the saved state is not
 * maximized. Otherwise the saved bounds and window state are applied. On FormClosing, editors in
 * every UGenericEditControl child are closed, and the current bounds are written back to the
 * matching FormSetting in a new UnitOfWork, creating the record when missing. Construction and
 * Activated point the global CurrentActiveForm at this window, and Leave clears it.
 */
using Wellevel.Framework.Extensions;
using DevExpress.Xpo;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Generic.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytato.Generic.Helper;

namespace Cytato.Generic.Forms
{
    public class FGenericExtraForm : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components = null;

        /// <summary>
        /// Together with the current user's ID, this selects the FormSetting record that is read on
        /// Load and written on FormClosing.
        /// </summary>
        public string ClsGuid
        {
            get; set;
        }

        public FGenericExtraForm() : base()
        {
            this.InitializeComponent();
            // Registers the form as current before it is even shown, not only when it is
            // activated.
            Cytato.Data.Global.Data.CurrentActiveForm = this;
        }

        /// <summary>
        /// Searches every control returned by All(), not just direct children, and closes the
        /// editor of each UGenericEditControl before the settings are saved.
        /// </summary>
        private void CloseEditorGenericControl()
        {
            var cntrls = this.Controls.All();
            foreach (Control c in cntrls)
            {
                if (!(c is UGenericEditControl))
                {
                    continue;
                }
                UGenericEditControl gEditCntrl = (c as UGenericEditControl);
                gEditCntrl.CloseEditor();
            }
        }
        /// <summary>
        /// Bepaalt of een formulier wordt getoond.
        /// </summary>
        /// <param name="minPercentOnScreen">Standaard moet 20% van het formulier zichtbaar zijn.</param>
        public bool IsOnScreen(int left, int top, int width, int height, double minPercentOnScreen = 0.20)
        {
            // Adds up the form's overlap with each screen's working area. Example: a 1000x500 form
            // needs 0.20 * 500000 = 100000 pixels visible, and an overlap of 300x500 = 150000
            // pixels passes.
            double sum = default(double);
            Rectangle formRectangle = new Rectangle(left, top, width, height);
            foreach (Screen scrn in Screen.AllScreens)
            {
                Rectangle intersection = Rectangle.Intersect(formRectangle, scrn.WorkingArea);
              
                if (intersection.Width != 0 & intersection.Height != 0)
                    sum += intersection.Width * intersection.Height;
            }
            // A width or height of zero makes the required area zero, so the result is true.
            return sum >= formRectangle.Width * formRectangle.Height * minPercentOnScreen;
        }

        private void FGenericExtraForm_Load(object sender, System.EventArgs e)
        {
            if (this.Modal)
                this.Visible = false;

            if (this.ParentForm == null && !this.DesignMode && this.Modal)
            {
                // Holding Shift while the form loads ignores any saved setting and centres the
                // form.
                bool crtKey = Control.ModifierKeys.HasFlag(Keys.Shift);

                //vraag positie / grootte
                if (crtKey)
                {
                    this.StartPosition = FormStartPosition.CenterParent;
                    this.WindowState = FormWindowState.Normal;
                    this.CenterToScreen();
                }
                else
                {
                    using (var uow = new UnitOfWork())
                    {
                        // Without a logged-in user, fs stays null and the form is centred.
                        var fs = Cytato.Data.Global.Data.User == null ? null : uow.Query<FormSetting>().FirstOrDefault(s => s.Guid == this.ClsGuid && s.Gebruiker.ID == Cytato.Data.Global.Data.User.ID);

                        if (fs != null)
                        {
                            // A saved maximized state is restored even when the saved bounds are
                            // off-screen. Example: bounds lying only on a screen that is no longer
                            // attached give false from IsOnScreen, so a normal-state form is
                            // centred.
                            if (!IsOnScreen(fs.Left, fs.Top, fs.Width, fs.Height) & fs.WindowState != FormWindowState.Maximized)
                            {
                                this.StartPosition = FormStartPosition.CenterParent;
                                this.WindowState = FormWindowState.Normal;
                                this.CenterToScreen();
                            }
                            else
                            {
                                // Bounds are set before WindowState, so a saved maximized or
                                // minimized state is applied on top of the restored size.
                                this.Top = fs.Top;
                                this.Left = fs.Left;
                                this.Width = fs.Width;
                                this.Height = fs.Height;
                                this.WindowState = fs.WindowState;
                            }
                        }
                        else
                        {
                            this.StartPosition = FormStartPosition.CenterParent;
                            this.WindowState = FormWindowState.Normal;
                            this.CenterToScreen();
                        }
                    }
                }
            }

            //minimalize knop nieuw leven geven
            if (!this.Modal)
                this.MinimizeBox = true;
        }

        private void FGenericExtraForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.CloseEditorGenericControl();

            // Saves only for the same top-level modal forms that Load restores.
            if (this.ParentForm == null && this.Modal)
            {
                using (var uow = new UnitOfWork())
                {
                    // The user is taken through Clone(uow) so the Gebruiker set on a new record
                    // comes from the unit of work that saves it.
                    var user = Cytato.Data.Global.Data.User == null ? null : Cytato.Data.Global.Data.User.Clone(uow);
                    if (user != null)
                    {
                        var fs = uow.Query<FormSetting>().FirstOrDefault(s => s.Guid == this.ClsGuid && s.Gebruiker.ID == user.ID);
                        if (fs == null)
                        {
                            fs = new FormSetting(uow)
                            {
                                Guid = this.ClsGuid,
                                Gebruiker = user
                            };
                        }
                        // When the window is maximized or minimized, RestoreBounds stores the
                        // normal-state size, not the screen-filling one. WindowState is saved
                        // separately.
                        Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                        fs.Top = bounds.Top;
                        fs.Left = bounds.Left;
                        fs.Width = bounds.Width;
                        fs.Height = bounds.Height;
                        fs.WindowState = this.WindowState;
                        fs.Save();
                        // Nothing reaches the database until CommitChanges. Save only marks the
                        // record within this unit of work.
                        uow.CommitChanges();
                    }
                }
            }
        }

        private void FGenericExtraForm_Activated(object sender, System.EventArgs e)
        {
            Cytato.Data.Global.Data.CurrentActiveForm = this;
        }

        private void FGenericExtraForm_Leave(object sender, System.EventArgs e)
        {
            // Leaving clears the global reference, and it is set again on the next Activated.
            Cytato.Data.Global.Data.CurrentActiveForm = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cytato.Generic.Forms.FGenericExtraForm));
            this.SuspendLayout();
            // 
            // FGenericExtraForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.MinimizeBox = false;
            this.Name = "FGenericExtraForm";
            this.Activated += new System.EventHandler(this.FGenericExtraForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FGenericExtraForm_FormClosing);
            this.Load += new System.EventHandler(this.FGenericExtraForm_Load);
            this.Leave += new System.EventHandler(this.FGenericExtraForm_Leave);
            this.ResumeLayout(false);

        }
    }
}
