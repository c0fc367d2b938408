/*
 * Loads the application's settings from an XML file as soon as an instance is built. The file name
 * comes from the entry assembly's module name without ".exe", plus AppendName and ".config". It is
 * looked for first in the current directory and otherwise in a folder of that name under the
 * roaming AppData folder. Example: for App.exe with an empty AppendName, an existing App.config in
 * the working folder wins; otherwise the path is AppData\App\App.config. A missing file gives a
 * default Config, and nothing is written back.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace Wellevel.Framework.Configuration
{
    public abstract class AppConfigFileBase<T> where T : Config
    {
        public Config Configuration;
        private readonly string _appname;
        /// <summary>
        /// The constructor reads before this can be set, so changing it needs another call to Read
        /// to load the other file.
        /// </summary>
        public string AppendName = "";
        public abstract string GetValue(string propertyname);
        public abstract void SetValue(string propertyname, object value);

        protected AppConfigFileBase()
        {
            // In design mode no entry assembly is used, and the name collapses to just AppendName
            // + ".config".
            _appname = LicenseManager.UsageMode == LicenseUsageMode.Runtime ? Assembly.GetEntryAssembly().ManifestModule.Name : "";
            Configuration = new Config();
            Read();
        }

        public string ConfigFileFolder
        {
            get
            {
                // The relative name is checked against the process's current directory; an empty
                // folder then makes ConfigFileName that relative name.
                return File.Exists(_appname.Replace(".exe", "") + AppendName + ".config")
                    ? ""
                    : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), _appname.Replace(".exe", ""));
            }
        }

        public string ConfigFileName => Path.Combine(ConfigFileFolder, _appname.Replace(".exe", "") + AppendName + ".config");

        public void Read()
        {
            if (!File.Exists(ConfigFileName))
            {
                Configuration = new Config();
            }
            else
            {
                var xtr = new XmlTextReader(ConfigFileName);
                try
                {
                    // DTD processing is prohibited, so a file that contains a DTD fails instead of
                    // expanding it.
                    xtr.DtdProcessing = DtdProcessing.Prohibit;
                    // Deserialized as the concrete T and then stored as Config, so the subclass fields
                    // survive behind the base type.
                    var ser = new XmlSerializer(typeof(T));
                    Configuration = ser.Deserialize(xtr) as Config;
                }
                finally
                {
                    xtr.Close();
                }
            }
        }
    }
}
