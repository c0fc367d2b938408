/*
 * Opens or prints an existing file through the shell verb its file type registers. Both methods
 * check that the file exists first and throw FileNotFoundException if it does not.
 */
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;

namespace Wellevel.Framework.Extensions
{
  public static class FileInfoExtentions
  {
    public static Process Open(this FileInfo value)
    {
      if (!value.Exists)
        throw new FileNotFoundException("File doesn't exist");
      // The started Process is returned, so the caller owns it and must dispose it.
      Process process = new Process { StartInfo = { FileName = value.FullName, Verb = "Open" } };
      process.Start();
      return process;
    }

    public static void Print(this FileInfo value, PrinterSettings printerSettings)
    {
      if (!value.Exists)
        throw new FileNotFoundException("File doesn't exist");
      // The PrintTo verb receives the printer name wrapped in double quotes, so a name with spaces
      // arrives as one argument.
      Process process = new Process
      {
        StartInfo =
        {
                    FileName = value.FullName,
                    WindowStyle = ProcessWindowStyle.Hidden,
                    Verb = "PrintTo",
                    Arguments = "\"" + printerSettings.PrinterName + "\"",
                    CreateNoWindow = false
                }
      };
      // The process is started and not waited for, and it is not returned.
      process.Start();
    }
  }
}
