/*
 * Drives a DevExpress wait form that shows a spinner panel with caption and description, a
 * labelled detail progress bar and an overall progress bar. Commands arrive through
 * ProcessCommand, which unpacks the argument for each command kind and passes it on to the setter
 * methods. Each setter moves its control updates onto the panel's UI thread when called from
 * another thread, and logs any exception instead of rethrowing it. The detail setter also works
 * out the overall bar from the outer step counts and then updates the description text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;
using Wellevel.Logging;
using Wellevel.Logging.Enums;

namespace Wellevel.Framework.UI
{
    public partial class FProgressWaitForm : WaitForm
    {
        #region Constructor
        public FProgressWaitForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        public void ChangeText(string text)
        {
            try
            {
                // When called from a worker thread, the update is run synchronously on the UI
                // thread through Invoke; otherwise it is applied directly.
                if (this.progressPanel1.InvokeRequired)
                {
                    this.progressPanel1.Invoke((MethodInvoker)(() =>
                    {
                        this.progressPanel1.Description = text;
                    }));
                }
                else
                {
                    this.progressPanel1.Description = text;
                }
            }
            catch (Exception ex)
            {
                // Log error when something was going wrong !
                LogHandler.Instance.LogErrorOld(LogTypeEnum.Error, ex, "Waitform - Invoke", false);
            }
        }

        /// <summary>
        /// Errors are logged and swallowed, so a caller never sees a failed update.
        /// </summary>
        public void SetProgressTotalData(int position, int max)
        {
            try
            {
                if (this.progressPanel1.InvokeRequired)
                {
                    this.progressPanel1.Invoke((MethodInvoker)(() =>
                    {
                        this.pbTotal.Position = position;
                        this.pbTotal.Properties.Maximum = max;
                    }));
                }
                else
                {
                    this.pbTotal.Position = position;
                    this.pbTotal.Properties.Maximum = max;
                }
            }
            catch (Exception ex)
            {
                // Log error when something was going wrong !
                LogHandler.Instance.LogErrorOld(LogTypeEnum.Error, ex, "Waitform - Invoke", false);
            }
        }

        /// <summary>
        /// totalPosition and totalMax count outer steps, while position and max count units inside
        /// the current step.
        /// </summary>
        public void SetProgressDetailData(string description, string detailDescription, int position, int max, int totalPosition, int totalMax)
        {
            try
            {
                if (this.progressPanel1.InvokeRequired)
                {
                    this.progressPanel1.Invoke((MethodInvoker)(() =>
                    {
                        this.lblDetail.Text = detailDescription;
                        this.pbDetail.Position = position;
                        this.pbDetail.Properties.Maximum = max;
                    }));
                }
                else
                {
                    this.lblDetail.Text = detailDescription;
                    this.pbDetail.Position = position;
                    this.pbDetail.Properties.Maximum = max;
                }

                // Each outer step is scaled to max inner units; for example, step 2 of 5 with
                // inner 30 of 100 gives 2*100+30 = 230 out of 500, which is 46 percent.
                totalPosition = (totalPosition * max) + position;
                totalMax = totalMax * max;

                // Called outside the Invoke block because SetProgressTotalData and ChangeText each
                // switch to the UI thread themselves.
                this.SetProgressTotalData(totalPosition, totalMax);

                this.ChangeText(description);
            }
            catch (Exception ex)
            {
                // Log error when something was going wrong !
                LogHandler.Instance.LogErrorOld(LogTypeEnum.Error, ex, "Waitform - Invoke", false);
            }
        }
        #endregion

        #region Overrides
        public override void ProcessCommand(Enum cmd, object arg)
        {
            // cmd must be a ProgressWaitFormType value, or this cast throws.
            ProgressWaitFormType command = (ProgressWaitFormType)cmd;
            switch(command)
            {
                case ProgressWaitFormType.Caption:
                    {
                        // A non-string arg becomes null through the as-cast; the text goes both to
                        // the base form and straight onto the panel.
                        var text = arg as string;
                        this.SetCaption(text);
                        this.progressPanel1.Caption = text;
                        break;
                    }
                case ProgressWaitFormType.Description:
                    {
                        var text = arg as string;
                        this.SetDescription(text);
                        this.progressPanel1.Description = text;
                        break;
                    }

                case ProgressWaitFormType.ProgressTotal:
                    {
                        // arg must be a boxed (int, int) tuple of position and maximum; any other
                        // type throws InvalidCastException here.
                        var (position, max) = (ValueTuple<int, int>)arg;
                        this.SetProgressTotalData(position, max);

                        break;
                    }

                case ProgressWaitFormType.ProgressDetail:
                    {
                        // Tuple order must match SetProgressDetailData: description, detail label,
                        // inner position, inner max, outer position, outer max.
                        var (description, detailDescription, position, max, totalPosition, totalMax) = (ValueTuple<string, string, int, int, int, int>)arg;
                        this.SetProgressDetailData(description, detailDescription, position, max, totalPosition, totalMax);
                        
                        break;
                    }

                default:
                    // Any command without a case above is rejected rather than ignored.
                    throw new ArgumentOutOfRangeException();
            }
        }
        #endregion
    }
}
