/*
 * Callback carrying a warning message text from a sender.
 */
namespace Wellevel.Framework.Data
{
    public delegate void WarningMessageEventHandler(object sender, string warningmessage);
}
