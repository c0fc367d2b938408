/*
 * Passes the updater path straight to the static UpdateCheckLogic check.
 */
namespace Cytato.BusinessLogic.Modules.SYS.Logic
{
  public class QueueUpdateCheckLogic
  {
    public void CheckForUpdates(string updaterExe)
    {
      UpdateCheckLogic.CheckForUpdates(updaterExe);
    }
  }
}
