/*
 * Runs update checks only for the AVA application. It uses one UpdateNotify, created on first use
 * and kept in a static field, and relays any update that notifier reports through the static
 * UpdateFound event.
 */
using System;
using System.Reflection;
using Wellevel.Framework.Configuration;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;
using Dornera.Framework.Update;

namespace Cytato.BusinessLogic.Modules.SYS.Logic
{
  public static class UpdateCheckLogic
  {
    public static event UpdateFoundEvent UpdateFound;

    public delegate void UpdateFoundEvent(string version, DateTime datePosted, string releaseNotes, bool possible);

    private static UpdateNotify _updateNotify;
    /// <summary>
    /// Set during a check, so a call that arrives meanwhile returns without starting a second
    /// check.
    /// </summary>
    private static bool _updateRunning;

    private static Version GetRunningVersion()
    {
      return Assembly.GetEntryAssembly().GetName().Version;
    }

    public static void CheckForUpdates(string updaterExe)
    {
      try
      {
        if (Cytato.Data.Global.Data.Applicatie != Cytato.Data.Modules.SYS.Data.Enums.Applicatie.AVA)
          return;

        // The notifier is created only once. If creation throws, the error is logged, the field
        // stays null, this check is skipped and the next call tries again.
        if (_updateNotify == null)
        {
          var extraConfigHelper = new ExtraConfigHelper();
          _updateNotify = new UpdateNotify(GetRunningVersion(), updaterExe, extraConfigHelper.LoadConfig(Cytato.Data.Global.Data.AppConfigFile.ConfigFileFolder), true);
          // Without this subscription, UpdateFound is never raised for this notifier.
          if (_updateNotify.ShowUpdateFoundMessage)
          {
            _updateNotify.UpdateFound += UpdateNotify_UpdateFound;
          }
        }
      }
      catch (Exception ex)
      {
        LogHandler.Instance.LogError(LogTypeEnum.Error, ex, "UpdateCheckLogic - CheckForUpdates - Init new updater failed. " + updaterExe, false);
      }

      if (_updateNotify == null || _updateRunning)
        return;

      _updateRunning = true;
      _updateNotify.CheckForUpdatesInternal();
      _updateRunning = false;
    }

    private static void UpdateNotify_UpdateFound(string version, DateTime datePosted, string releaseNotes, bool possible)
    {
      UpdateFound?.Invoke(version, datePosted, releaseNotes, possible);
    }
  }
}
