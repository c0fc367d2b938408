/*
 * Serializes any object to JSON and back with DataContractJsonSerializer, passing the text through
 * a MemoryStream. Both directions use Encoding.UTF8 for the conversion between text and bytes.
 */
namespace Wellevel.Framework.Extensions
{
    using System.IO;
    using System.Runtime.Serialization.Json;
    using System.Text;

    public static class Object
    {
        public static string ToJson(this object obj)
        {
            string json;
            // The runtime type of obj selects the data contract, so derived types serialize with
            // their own members. A null obj throws here.
            var serializer = new DataContractJsonSerializer(obj.GetType());
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, obj);
                json = Encoding.UTF8.GetString(stream.ToArray());
            }

            return json;
        }

        public static T FromJson<T>(this string json)
        {
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                var serializer = new DataContractJsonSerializer(typeof(T));
                return (T)serializer.ReadObject(stream);
            }
        }
    }
}
