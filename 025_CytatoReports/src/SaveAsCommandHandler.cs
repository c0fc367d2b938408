/*
 * Sets the design panel's FileName from the constructor, then claims every command it is asked
 * about; handling a command does nothing.
 */
using DevExpress.XtraReports.UserDesigner;

namespace Cytato.Reports
{
    public class SaveAsCommandHandler : ICommandHandler
    {
        public SaveAsCommandHandler(XRDesignPanel panel, string filename)
        {
            panel.FileName = filename;
        }
        public void HandleCommand(ReportCommand command, object[] args)
        {
           
        }

        /// <summary>
        /// Returns true without touching useNextHandler.
        /// </summary>
        public bool CanHandleCommand(ReportCommand command, ref bool useNextHandler)
        {
            return true;
        }
    }
}
