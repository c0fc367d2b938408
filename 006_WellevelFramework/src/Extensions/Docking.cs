/*
 * Saves and restores a DockManager layout like DockManagerExtensions does, but logs any exception
 * instead of throwing it. It also finds a dock panel by its ID or its name by scanning the Panels
 * collection.
 */
using System;
using System.IO;
using DevExpress.XtraBars.Docking;
using Wellevel.Logging;
using Wellevel.Logging.Enums;

namespace Wellevel.Framework.Extensions
{
  public static class Docking
  {
    public static void RestoreLayout(this DockManager dockmanager, MemoryStream stream)
    {
      try
      {
        if (stream != null)
          dockmanager.RestoreLayoutFromStream(stream);
      }
      catch (Exception ex)
      {
        LogHandler.Instance.LogErrorOld(LogTypeEnum.Error, ex, "GALDALIA Framework -> Docking", showerror: false);
      }
    }

    public static MemoryStream SaveLayout(this DockManager dockmanager)
    {
      MemoryStream stream = new MemoryStream();
      try
      {
        // The returned stream is not rewound, so a caller must seek to the start before restoring
        // from it.
        dockmanager.SaveLayoutToStream(stream);
      }
      catch (Exception ex)
      {
        LogHandler.Instance.LogErrorOld(LogTypeEnum.Error, ex, "GALDALIA Framework -> Docking", showerror: false);
      }
      // If saving fails, the stream is still returned, and it may be empty or partly written.
      return stream;
    }

    public static DockPanel FindDockPanelByID(this DockManager dockmanager, Guid id)
    {
      DockPanel panel = null;
      // The scan stops at the first panel with a matching ID and returns null when none matches.
      foreach (DockPanel dp in dockmanager.Panels)
      {
        if (dp.ID == id)
        {
          panel = dp;
          break;
        }
      }
      return panel;
    }

    public static DockPanel GetDockPanelByName(this DockManager dockmanager, string name)
    {
      DockPanel panel = null;
      foreach (DockPanel dp in dockmanager.Panels)
      {
        // The name test uses string equality, so it is case-sensitive. The first match wins, and
        // the method returns null when no panel matches.
        if (dp.Name == name)
        {
          panel = dp;
          break;
        }
      }
      return panel;
    }
  }
}
