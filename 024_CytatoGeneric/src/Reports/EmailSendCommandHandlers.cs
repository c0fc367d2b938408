/*
 * Sets the print preview's default directory before the DevExpress printing system runs a send or
 * export command. Send-by-mail commands are pointed at the application's temp folder, but only
 * when the user setting to auto-delete documents after mailing is on. Export commands are pointed
 * at the user's configured export directory. The handled flag is never set, so this handler only
 * changes options.
 */
using DevExpress.XtraPrinting;
using Cytato.Data.Settings.Base;
using Cytato.Data.Settings;

namespace Cytato.Generic.Reports
{
    public class EmailSendCommandHandlers : ICommandHandler
    {
        public virtual void HandleCommand(PrintingSystemCommand command, object[] args, IPrintControl control, ref bool handled)
        {
            // A null control gives null options, and the method returns without touching anything.
            ExportOptions exportOptions = control?.PrintingSystem.ExportOptions;
            if (exportOptions == null)
                return;
            switch (command)
            {
                case PrintingSystemCommand.SendMht:
                case PrintingSystemCommand.SendRtf:
                case PrintingSystemCommand.SendDocx:
                case PrintingSystemCommand.SendXls:
                case PrintingSystemCommand.SendXlsx:
                case PrintingSystemCommand.SendCsv:
                case PrintingSystemCommand.SendTxt:
                case PrintingSystemCommand.SendGraphic:
                    // When the auto-delete setting is off, the directory is left as it was, so the
                    // sent file goes wherever the preview last pointed.
                    if (SettingsBase<User>.Settings.AutoDeleteDocumentAfterSendMail)
                        exportOptions.PrintPreview.DefaultDirectory = Data.Global.Data.GetTempAppFolder();
                    break;
                case PrintingSystemCommand.ExportHtm:
                case PrintingSystemCommand.ExportMht:
                case PrintingSystemCommand.ExportRtf:
                case PrintingSystemCommand.ExportDocx:
                case PrintingSystemCommand.ExportXls:
                case PrintingSystemCommand.ExportXlsx:
                case PrintingSystemCommand.ExportCsv:
                case PrintingSystemCommand.ExportTxt:
                    // Export commands always take the user's saved export folder, whatever the
                    // previous value was.
                    exportOptions.PrintPreview.DefaultDirectory = SettingsBase<User>.Settings.DefaultDirectoryExportDocument;
                    break;
            }
        }

        /// <summary>
        /// This always returns true, so every command reaches HandleCommand; commands outside both
        /// case lists fall through the switch with no change.
        /// </summary>
        public virtual bool CanHandleCommand(PrintingSystemCommand command, IPrintControl control) =>
            true;
    }
}
