using System.Reflection;
using System.Text.Json.Serialization;  // to avoid different attribute for each serializer used throughout code

#if !SYSTEM_TEXT_JSON_PACKAGE
namespace System.Text.Json.Serialization
{
    // not supported by CefSharp, only JSON.NET (needed for serializing scripts for embedded browser through json and Newtonsoft)
    internal class JsonPropertyNameAttribute : Attribute
    {
        public string Name { get; set; }
        public JsonPropertyNameAttribute(string name)
        {
            Name = name;
        }
    }
}
#endif

namespace WebAppDotNetHook.SystemTextJsonCompatibility
{
    /// <summary>
    /// Contract resolver that makes Newtonsoft honour the local JsonPropertyNameAttribute, so a
    /// single attribute renames a member for both serializers.
    /// </summary>
    internal class SystemTextJsonToNewtonsoftJson : Newtonsoft.Json.Serialization.DefaultContractResolver
    {
        /// <summary>
        /// Shared instance, so Newtonsoft's per-resolver contract cache is reused across serializer
        /// calls.
        /// </summary>
        public static readonly SystemTextJsonToNewtonsoftJson Instance = new SystemTextJsonToNewtonsoftJson();
        protected override Newtonsoft.Json.Serialization.JsonProperty CreateProperty(System.Reflection.MemberInfo member, Newtonsoft.Json.MemberSerialization memberSerialization)
        {
            var prop = base.CreateProperty(member, memberSerialization);
            
            // Apply [System] JsonPropertyName to [Newtonsoft] JsonProperty rename
            var jsonPropertyNameAttr = member.GetCustomAttribute<System.Text.Json.Serialization.JsonPropertyNameAttribute>();
            // Members without the attribute keep the name Newtonsoft picked by default.
            if (jsonPropertyNameAttr is null)
            {
                return prop;
            }

            prop.PropertyName = jsonPropertyNameAttr.Name;
            return prop;
        }
    }
}
