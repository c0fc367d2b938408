/*
 * Lets staff edit personal and company settings in a property grid, test either mail
 * configuration, and choose or clear a folder. Both mail test handlers follow the same path: they
 * call Data.ReloadMailSettings, read the sender address, load the settings from GetMailSettings
 * into the shared FSMailSender.Instance, check them, send a message to that same address, and
 * report the result in a message box. Choosing an option in the radio group commits the grid's
 * editor and then runs ControleDocumentParameters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.Mail;
using System.Windows.Forms;

using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPrinting;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;

using Wellevel.Framework.UI;

using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;

using Dornera.Framework.Mail;
using Dornera.Framework.Mail.Models;

using Cytato.Data.Settings;
using Cytato.Data.Settings.Base;
using MessageBox = Wellevel.Framework.UI.MessageBox;

namespace Cytato.Generic.Forms
{
    public partial class FUserSetting : FGenericExtraForm
    {
        #region Wellevel stuff

        /// <summary>
        /// Each instance of the form gets its own XPO UnitOfWork, created when the form is
        /// constructed.
        /// </summary>
        private readonly DevExpress.Xpo.UnitOfWork _uow = new DevExpress.Xpo.UnitOfWork();

        #endregion Wellevel stuff

        /// <summary>
        /// Holds the designer-created components so that Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FUserSetting()
            : base()
        {
            this.InitializeComponent();

            // Takes the icon of the running executable, so the form shows the same icon as the
            // application.
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);
        }

        protected override void Dispose(bool disposing)
        {
            // The components are released only on an explicit Dispose, when disposing is true.
            if (disposing && this.components != null)
                this.components.Dispose();

            base.Dispose(disposing);
        }

        #region Build-in methods

        private void _rpRadioGroup_EditValueChanged(object sender, EventArgs e)
        {
            // Closing the editor posts the new radio choice to the grid first, so
            // ControleDocumentParameters checks the value just picked instead of the previous one.
            this.propertyGridControl1.CloseEditor();

            this.ControleDocumentParameters();
        }

        /// <summary>
        /// The handler is async void, so every failure inside it is caught and logged here and
        /// never reaches the caller.
        /// </summary>
        private async void MailTestButtonUser_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Cytato.Data.Global.Data.ReloadMailSettings();

                var mailFrom = Cytato.Data.Settings.User.Settings.MailEmail;

                // An empty address stops the test with a message before any settings are loaded
                // into the sender.
                if (mailFrom == string.Empty)
                {
                    MessageBox.ShowOK(Generic.Vertalingen.Literals.Resources.FUserSetting__MailTestButton_ButtonClick_Geen_geldig_e_mailadres_opgegeven_, MessageBoxIcon.Asterisk);

                    return;
                }

                // Prepare settings
                FSMailSender.Instance.LoadSettings(GetMailSettings(true));

                // Check settings
                if (!FSMailSender.Instance.CheckSettings())
                {
                    // When the check fails, the settings are reloaded before returning, just as
                    // they are after a send.
                    Cytato.Data.Global.Data.ReloadMailSettings();

                    MessageBox.ShowOK("Opgegeven instellingen zijn niet correct.", MessageBoxIcon.Asterisk);

                    return;
                }

                // Sender and recipient are the same address, so the user can see whether the test
                // arrived by looking in that mailbox.
                var mail = new MailMessage(mailFrom, mailFrom)
                {
                    Subject = "Cytato E-mail settings test",
                    Body = "<b>USER SETTINGS - Test succeeded</b>",
                    IsBodyHtml = true
                };

                var result = await FSMailSender.Instance.SendAsync(mail, false);

                // The settings are reloaded before any result is shown, whether the send succeeded
                // or failed.
                Cytato.Data.Global.Data.ReloadMailSettings();

                // Succeeded decides which message appears: a confirmation naming the address, or
                // the sender's own ErrorMessage.
                if (result.Succeeded)
                    MessageBox.ShowOK("E-mail is verzonden naar " + mailFrom, MessageBoxIcon.Asterisk);
                else
                    MessageBox.ShowOK(result.ErrorMessage, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                ShowMailTestFailure(ex, "Testen mail settings -> User");
            }
        }

        /// <summary>
        /// Works the same way as the user test, but reads the company address and passes false to
        /// GetMailSettings.
        /// </summary>
        private async void MailTestButtonFirma_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Cytato.Data.Global.Data.ReloadMailSettings();

                var mailFrom = Cytato.Data.Settings.Firma.Settings.MailEmail;

                if (mailFrom == string.Empty)
                {
                    MessageBox.ShowOK(Generic.Vertalingen.Literals.Resources.FUserSetting__MailTestButton_ButtonClick_Geen_geldig_e_mailadres_opgegeven_, MessageBoxIcon.Asterisk);

                    return;
                }

                // Prepare settings
                FSMailSender.Instance.LoadSettings(GetMailSettings(false));

                // Check settings
                if (!FSMailSender.Instance.CheckSettings())
                {
                    Cytato.Data.Global.Data.ReloadMailSettings();

                    MessageBox.ShowOK("Opgegeven instellingen zijn niet correct.", MessageBoxIcon.Asterisk);

                    return;
                }

                var mail = new MailMessage(mailFrom, mailFrom)
                {
                    Subject = "Cytato E-mail settings test",
                    Body = "<b>FIRMA SETTINGS - Test succeeded</b>",
                    IsBodyHtml = true
                };

                var result = await FSMailSender.Instance.SendAsync(mail, false);

                Cytato.Data.Global.Data.ReloadMailSettings();

                if (result.Succeeded)
                    MessageBox.ShowOK("E-mail is verzonden naar " + mailFrom, MessageBoxIcon.Asterisk);
                else
                    MessageBox.ShowOK(result.ErrorMessage, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                ShowMailTestFailure(ex, "Testen mail settings -> Firma");
            }
        }

        #endregion Build-in methods

        #region Custom Methods

        /// <summary>
        /// A failed mail test is logged, the saved settings are reloaded and the error is shown to
        /// the user.
        /// </summary>
        private static void ShowMailTestFailure(Exception ex, string source)
        {
            LogHandler.Instance.LogError(LogTypeEnum.DoNotSendMail, ex, source, false);

            try
            {
                Cytato.Data.Global.Data.ReloadMailSettings();
            }
            catch (Exception reloadEx)
            {
                LogHandler.Instance.LogError(LogTypeEnum.DoNotSendMail, reloadEx, source, false);
            }

            MessageBox.ShowOK(ex.Message, MessageBoxIcon.Asterisk);
        }

        #endregion Custom methods

        #region Button - Event Handlers

        #endregion Button - Eventhandlers

        #region Toolbox - Methods

        #endregion Toolbox - Methods

        #region Toolbox - Eventhandlers

        #endregion Toolbox - EventHandlers

        #region Header - Methods

        #endregion Header - Methods

        #region Header - Eventhandlers

        #endregion Header - Eventhandlers

        #region Body - Methods

        #endregion Body - Methods

        #region Body - Eventhandlers

        private void btnEditSelectFolder_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The ellipsis button opens the folder dialog owned by Data.MainHandle. Cancelling
            // leaves the current value unchanged.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                if (this.folderBrowserDialog1.ShowDialog(Cytato.Data.Global.Data.MainHandle) == DialogResult.OK)
                    ((ButtonEdit)sender).EditValue = this.folderBrowserDialog1.SelectedPath;
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                ((ButtonEdit)sender).EditValue = null;
        }

        #endregion Body - Eventhandlers

        #region Footer - Methods

        #endregion Footer - Methods

        #region Footer - Eventhandlers

        #endregion Footer - Eventhandlers
    }
}
