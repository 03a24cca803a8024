#if WIN_ONLY || DRIVER_INSIGHT_ONLY
namespace System.Text.Json.Serialization
{
    internal class JsonPropertyNameAttribute : Attribute
    {
        public string Name { get; set; }
        public JsonPropertyNameAttribute(string name)
        {
            Name = name;
        }
    }
    internal class JsonIgnoreAttribute : Attribute
    {
        public JsonIgnoreAttribute()
        {
        }
    }
}
#endif
