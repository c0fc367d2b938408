/*
 * Maps three setting names to values in the loaded Config. GetValue returns an empty string for
 * any other name. SetValue ignores other names and null values, and LocalConfigFile can only be
 * read.
 */
using System.Xml.Serialization;

namespace Wellevel.Framework.Configuration
{
    public class AppConfigFile<T> : AppConfigFileBase<T> where T : Config
    {
        public override string GetValue(string propertyname)
        {
            string result = "";
            switch (propertyname)
            {
                case "ConnectionString":
                    result = Configuration.ConnectionString;
                    break;
                case "LocalConfigFile":
                    // The path comes from the base class, so it reflects AppendName and the file
                    // lookup at the time of the call.
                    result = ConfigFileName;
                    break;
                case "ServerConfigFile":
                    result = Configuration.ServerConfigFile;
                    break;
            }
            return result;
        }

        public override void SetValue(string propertyname, object value)
        {
            switch (propertyname)
            {
                case "ConnectionString":
                    if (value != null)
                        Configuration.ConnectionString = value.ToString();
                    break;
                case "ServerConfigFile":
                    if (value != null)
                        Configuration.ServerConfigFile = value.ToString();
                    break;
            }
        }
    }
}
