using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Recorder.Plugins
{
    public static class MiscTools
    {
        /// <summary>
        /// Serializes with the object's runtime type, so the members of a derived class are written.
        /// </summary>
        public static string ObjectToJsonString<T>(T obj)
        {
            var serializer = new DataContractJsonSerializer(obj.GetType());
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, obj);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
