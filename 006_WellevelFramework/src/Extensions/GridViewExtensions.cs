/*
 * Saves and restores a DevExpress GridView layout as memory streams or as UTF-8 XML strings. Full
 * layouts use OptionsLayoutBase.FullLayout. Presets use OptionsLayoutGrid, which stores data
 * settings and leaves out visual options. The preset save and restore use the same options, so
 * restoring a preset changes only the data settings. Null streams and null or empty XML are
 * ignored on restore.
 */
using System;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using Wellevel.Logging;
using Wellevel.Logging.Enums;
using System.Text;

namespace Wellevel.Framework.Extensions
{
  public static class GridViewExtensions
  {
    public static void LayoutFromStream(this GridView gridview, MemoryStream stream)
    {
      if (stream != null)
      {
        gridview.RestoreLayoutFromStream(stream);
      }
    }

    public static void LayoutFromXML(this GridView gridview, string xml)
    {
      if (!string.IsNullOrEmpty(xml))
      {

        // The XML text is turned into UTF-8 bytes so that RestoreLayoutFromStream can read it from
        // a stream.
        byte[] byteArray = Encoding.UTF8.GetBytes(xml);
        MemoryStream stream = new MemoryStream(byteArray);
        gridview.RestoreLayoutFromStream(stream);
      }
    }

    public static MemoryStream LayoutToStream(this GridView gridview)
    {
      MemoryStream  stream = new MemoryStream();
      gridview.SaveLayoutToStream(stream, OptionsLayoutBase.FullLayout);
      // Rewinding to the start lets the returned stream be passed straight to a restore method.
      stream.Seek(0, SeekOrigin.Begin);
      return stream;
    }

    public static string LayoutToXML(this GridView gridview)
    {
      MemoryStream stream = new MemoryStream();

      gridview.SaveLayoutToStream(stream, OptionsLayoutBase.FullLayout);
      // If reading fails, the error is logged and an empty string is returned.
      string content = "";
      try
      {
        stream.Seek(0, SeekOrigin.Begin);
        // The stream is rewound first, because after saving it is positioned at its end. Disposing
        // the reader also closes that stream.
        using (var reader = new StreamReader(stream, Encoding.UTF8))
        {
          content = reader.ReadToEnd();
          reader.Close();
        }
      }
      catch (Exception ex)
      {
        LogHandler.Instance.LogErrorOld(LogTypeEnum.Error, ex, "GALDALIA Framework -> Gridview", showerror: false);
      }
      return content;
    }

    public static MemoryStream PresetToStream(this GridView gridview)
    {
      OptionsLayoutGrid options = new OptionsLayoutGrid
      {
        StoreDataSettings = true,
        StoreVisualOptions = false
      };
      MemoryStream stream = new MemoryStream();
      gridview.SaveLayoutToStream(stream, options);
      stream.Seek(0, SeekOrigin.Begin);
      return stream;
    }

    public static void PresetFromStream(this GridView gridview, MemoryStream stream)
    {
      if (stream != null)
      {
        OptionsLayoutGrid options = new OptionsLayoutGrid
        {
          StoreDataSettings = true,
          StoreVisualOptions = false
        };
        // These options match the ones in PresetToStream, so only the data settings in the stream
        // are applied.
        gridview.RestoreLayoutFromStream(stream, options);
      }
    }
  }
}
