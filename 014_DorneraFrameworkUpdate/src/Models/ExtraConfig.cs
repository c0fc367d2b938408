/*
 * XML shape of Updater.xml: a Config root holding one pool element.
 */
using System.Xml.Serialization;

namespace Dornera.Framework.Update.Models
{
    [XmlRoot("Config")]
    public class ExtraConfig
    {
        [XmlElement("pool")]
        public string Pool { get; set; }
    }
}
