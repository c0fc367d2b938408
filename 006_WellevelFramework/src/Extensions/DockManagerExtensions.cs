/*
 * Saves a DockManager layout to a memory stream and restores it from one, and a null stream is
 * ignored on restore. The saved stream is rewound to position 0, so it can be passed straight to
 * LayoutFromStream.
 */
using System.IO;
using DevExpress.XtraBars.Docking;

namespace Wellevel.Framework.Extensions
{
  public static class DockManagerExtensions
  {
    public static void LayoutFromStream(this DockManager dockmanager, MemoryStream stream)
    {
      if (stream != null)
      {
        dockmanager.RestoreLayoutFromStream(stream);
      }
    }

    public static MemoryStream LayoutToStream(this DockManager dockmanager)
    {
      MemoryStream  stream = new MemoryStream();
      dockmanager.SaveLayoutToStream(stream);
      stream.Seek(0, SeekOrigin.Begin);
      return stream;
    }
  }
}
