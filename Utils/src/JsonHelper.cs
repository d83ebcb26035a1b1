/*
 * Converts objects to and from JSON text with DataContractJsonSerializer, using UTF-8 when
 * serializing. Neither method catches errors, so invalid JSON or a type the serializer cannot
 * handle throws to the caller.
 */
using System.IO;
using System.Text;
using System.Runtime.Serialization.Json;

namespace Utils
{
    public class JsonHelper
    {
        public static string Serialize(object obj)
        {
            // The serializer is built for the runtime type of obj, so obj must not be null.
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(obj.GetType());
            using (MemoryStream memoryStream = new MemoryStream())
            {
                serializer.WriteObject(memoryStream, obj);
                return Encoding.UTF8.GetString(memoryStream.ToArray());
            }
        }

        public static T Deserialize<T>(string s) where T : class
        {
            T data;
            data = null;
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
                using (MemoryStream memoryStream = Tools.GenerateStreamFromString(s))
                {
                    data = (T)serializer.ReadObject(memoryStream);
                }

            return data;
        }
    }
}
