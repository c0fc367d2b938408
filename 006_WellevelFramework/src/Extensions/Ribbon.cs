/*
 * Saves and restores a ribbon quick access toolbar layout through a MemoryStream, and enables or
 * disables every item on a ribbon page.
 */
namespace Wellevel.Framework.Extensions
{
    using System;
    using System.IO;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;

    public static class Ribbon
    {
        public static void RestoreLayout(this RibbonQuickAccessToolbar ribbonQuickAccessToolbar, MemoryStream stream)
        {
            // A null stream skips the restore. The caller keeps ownership of the stream, which is
            // not disposed here.
            if (stream != null)
                ribbonQuickAccessToolbar.RestoreLayoutFromStream(stream);
        }

        public static MemoryStream SaveLayout(this RibbonQuickAccessToolbar ribbonQuickAccessToolbar)
        {
            // The filled stream is handed to the caller, which owns it and is responsible for
            // disposing it.
            MemoryStream stream = new MemoryStream();
            ribbonQuickAccessToolbar.SaveLayoutToStream(stream);

            return stream;
        }

        public static void Enabled(this RibbonPage ribbonPage, bool enabled)
        {
            foreach (RibbonPageGroup group in ribbonPage.Groups)
            {
                foreach (BarItemLink item in group.ItemLinks)
                {
                    // Enabled is set on the underlying bar item rather than the link. Disabled
                    // items are written to the console by name and caption.
                    item.Item.Enabled = enabled;
                    if (!enabled)
                        Console.WriteLine(item.Item.Name + ", " + item.Item.Caption + ": " + enabled.ToString());
                }
            }
        }
    }
}
