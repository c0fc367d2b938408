// Stand-in for the DevExpress.XtraReports.UserDesigner types the code names (not served): the
// designer's panel, its commands and their handlers. There is no report designer here.
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UserDesigner
{
    public enum ReportCommand { None, NewReport, OpenFile, SaveFile, SaveFileAs, SaveAll, Closing }

    public enum ReportState { None, Opened, Opening, Changed, Saved, Closing }

    public interface ICommandHandler
    {
        void HandleCommand(ReportCommand command, object[] args);
        bool CanHandleCommand(ReportCommand command, ref bool useNextHandler);
    }

    public class XRDesignPanel : Panel
    {
        public XtraReport Report { get; set; }
        public string FileName { get; set; }
        public ReportState ReportState { get; set; }
    }
}
