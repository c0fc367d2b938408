/*
 * Loads a list of GUID and name entries from an XML file. The file's root element has the same
 * shape as GuidHandler. ReadXml deserializes a whole GuidHandler from the stored path and copies
 * its Guids list into this instance before returning it.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Cytato.BusinessLogic.DbUpdates
{
    [Serializable()]
    [XmlRoot("GuidHandler")]
    public class GuidHandler
    {
        [XmlArray("Guids")]
        [XmlArrayItem(typeof(GuidNamespace), ElementName = "GuidNamespace")]
        public List<GuidNamespace> Guids = new List<GuidNamespace>();

        /// <summary>
        /// Only the filename constructor sets this, so ReadXml needs an instance built that way.
        /// </summary>
        private readonly string _fileName;
        /// <summary>
        /// Default Constructor (without Parameters) is usefull for Serialization
        /// </summary>
        public GuidHandler()
        {
        }

        public GuidHandler(string filename)
        {
            _fileName = filename;
        }

        public List<GuidNamespace> ReadXml()
        {
            XmlTextReader reader = new XmlTextReader(_fileName);
            try
            {
                // With no resolver set, external resources named in the XML are not resolved.
                reader.XmlResolver = null;
                XmlSerializer x = new XmlSerializer(typeof(GuidHandler));
                var resulthandler = x.Deserialize(reader) as GuidHandler;
                // If the result is not a GuidHandler, the current Guids list is kept and returned
                // unchanged.
                if (resulthandler != null) Guids = resulthandler.Guids;
            }
            finally
            {
                // Closes the file even when deserialization throws.
                reader.Close();
            }
            return Guids;

        }
    }

    /// <summary>
    /// One entry of the Guids list, with its GUID kept as a string alongside a short and a full
    /// name.
    /// </summary>
    public class GuidNamespace
    {
        public string Guid { get; set; }
        public string Name { get; set; }
        public string FullName { get; set; }

        /// <summary>
        /// Default Constructor (without Parameters) is usefull for Serialization
        /// </summary>
        public GuidNamespace()
        { }
        
    }
}
