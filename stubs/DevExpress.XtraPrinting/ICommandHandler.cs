// Stand-in for DevExpress.XtraPrinting.ICommandHandler and IPrintControl (not served): a handler of
// preview commands and the control it acts on.
namespace DevExpress.XtraPrinting
{
    public interface IPrintControl
    {
        PrintingSystemBase PrintingSystem { get; }
    }

    public interface ICommandHandler
    {
        void HandleCommand(PrintingSystemCommand command, object[] args, IPrintControl printControl, ref bool handled);
        bool CanHandleCommand(PrintingSystemCommand command, IPrintControl printControl);
    }
}
