/*
 * Writes the designer's report layout to the fixed template path and marks the panel's report as
 * saved, taking only the SaveFile command.
 */
using DevExpress.XtraReports.UserDesigner;

namespace Cytato.Reports
{
    public class SaveCommandHandler : ICommandHandler
    {
        private readonly XRDesignPanel _panel;
        private readonly string _templateLoc;

        public SaveCommandHandler(
            XRDesignPanel panel,
            string templateLoc)
        {
            _panel = panel;
            _templateLoc = templateLoc;
        }

        private void Save()
        {
            _panel.Report.SaveLayout(_templateLoc);
            // Set after SaveLayout returns, so a failed write leaves the state unchanged.
            _panel.ReportState = DevExpress.XtraReports.UserDesigner.ReportState.Saved;
        }

        public void HandleCommand(ReportCommand command, object[] args)
        {
            Save();
        }

        public bool CanHandleCommand(ReportCommand command, ref bool useNextHandler)
        {
            // SaveFile gives !(true && true) || false = false, so this handler takes it;
            // SaveFileAs, SaveAll and others give true.
            useNextHandler =
                !((command == ReportCommand.SaveFile) &&
                (command != ReportCommand.SaveFileAs)) ||
                command == ReportCommand.SaveAll;
            return !useNextHandler;
        }
    }
}
