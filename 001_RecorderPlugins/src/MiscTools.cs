using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Recorder.Plugins
{
    public static class MiscTools
    {
        public static string ObjectToJsonString<T>(T obj)
        {
            var serializer = new DataContractJsonSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, obj);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
