/*
 * Saves and loads the updater's extra settings as an XML file named Updater.xml inside a given
 * folder, using an XmlSerializer for ExtraConfig in both directions. Saving runs on a background
 * task, so a load right after a save may still read the older file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using Dornera.Framework.Update.Models;

namespace Dornera.Framework.Update
{
    public class ExtraConfigHelper
    {

        public void UpdateConfig(ExtraConfig extraConfig, string folder)
        {
            // A null config or a missing folder means nothing is written and no task is started.
            if (extraConfig == null || !Directory.Exists(folder))
                return;

            // The write runs on a thread-pool task and the method returns at once; errors are only
            // traced and never reach the caller.
            Task.Factory.StartNew(() =>
            {
                var serializer = new XmlSerializer(typeof(ExtraConfig));
                var filePath = Path.Combine(folder, "Updater.xml");
                try
                {
                    using (XmlWriter itemWriter = XmlWriter.Create(filePath))
                    {
                        serializer.Serialize(itemWriter, extraConfig);
                    }
                }
                catch (Exception ex)
                {
                    Trace.TraceError("Failed to save config to {0}: {1}", filePath, ex);
                }
            });
        }


        public ExtraConfig LoadConfig(string folder)
        {
            try
            {
                var filePath = Path.Combine(folder, "Updater.xml");

                // A missing file yields null, and so does any read or parse failure caught below,
                // so callers must treat null as no extra config.
                if (!File.Exists(filePath))
                    return null;

                var fileText = File.ReadAllText(filePath);

                var ser = new XmlSerializer(typeof(ExtraConfig));
                var stream = new MemoryStream(Encoding.UTF8.GetBytes(fileText));
                return (ExtraConfig) ser.Deserialize(stream);
            }
            catch (Exception)
            {
                return null;
            }
        }


    }
}
