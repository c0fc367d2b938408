using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Cytato.Data.Isabel
{
    /// <summary>
    /// Writes an object to an XML file through XmlSerializer (the payment file of a Betaalopdracht).
    /// </summary>
    public class XmlObjectHandler<T>
    {
        public void ObjectToXml(T obj, string fileName)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var writer = new StreamWriter(fileName, false, new UTF8Encoding(false)))
            {
                serializer.Serialize(writer, obj);
            }
        }
    }
}
