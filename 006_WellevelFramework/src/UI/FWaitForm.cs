/*
 * The plain wait form shown while long work runs: a caption and a description that the work
 * changes through WaitManager.SendCommand with a WaitFormCommand.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace Wellevel.Framework.UI
{
    public class FWaitForm : WaitForm
    {
        /// <summary>
        /// Texts shown when the form opens, and put back by ResetForm.
        /// </summary>
        private const string DefaultCaption = "Even geduld...";
        private const string DefaultDescription = "Bezig met laden...";

        private readonly ProgressPanel _progressPanel = new ProgressPanel();

        public FWaitForm()
        {
            _progressPanel.Dock = DockStyle.Fill;
            _progressPanel.Caption = DefaultCaption;
            _progressPanel.Description = DefaultDescription;
            Controls.Add(_progressPanel);
            ClientSize = new System.Drawing.Size(280, 70);
        }

        /// <summary>
        /// Sets both the WaitForm's caption and the progress panel's visible caption, so the two
        /// stay equal; ShowDescription does the same for the description.
        /// </summary>
        private void ShowCaption(string caption)
        {
            SetCaption(caption);
            _progressPanel.Caption = caption;
        }

        private void ShowDescription(string description)
        {
            SetDescription(description);
            _progressPanel.Description = description;
        }

        /// <summary>
        /// The argument is taken as text, so an argument that isn't a string counts as null.
        /// Commands matching none of the cases change nothing.
        /// </summary>
        public override void ProcessCommand(Enum cmd, object arg)
        {
            var text = arg as string;
            switch ((WaitFormCommand)cmd)
            {
                case WaitFormCommand.SetCaption:
                    ShowCaption(text);
                    break;
                case WaitFormCommand.SetDescription:
                    ShowDescription(text);
                    break;
                // Puts back the default caption and shows the argument as description, or the
                // default description when no text is given.
                case WaitFormCommand.ResetForm:
                    ShowCaption(DefaultCaption);
                    ShowDescription(text ?? DefaultDescription);
                    break;
            }
        }
    }
}
