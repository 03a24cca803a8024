/*
 * Serializes and deserializes with Newtonsoft.Json through settings that use the
 * JsonPropertyName-aware resolver, so names match the System.Text.Json attributes. Each conversion
 * helper catches every exception and returns a fallback value instead of throwing.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.Driver.Shared.SystemTextJsonCompatibility;

namespace UiPath.DriverCore.CdpBridgeClient.Utils;

internal static class Json {
    private static readonly JsonSerializerSettings SystemTextJsonToNewtonsoftJsonSettings = new()
    {
        ContractResolver = SystemTextJsonToNewtonsoftJson.Instance
    };
    public static readonly JsonSerializer DefaultSerializer = JsonSerializer.Create(SystemTextJsonToNewtonsoftJsonSettings);

    public static string ObjectToString<T>(T obj) 
    {
        try {
            return JsonConvert.SerializeObject(obj, SystemTextJsonToNewtonsoftJsonSettings);
        }
        catch {
            // On failure the result is an empty string, which is not valid JSON, so an empty
            // result marks a failed serialization.
            return "";
        }
    }

    public static T StringToObject<T>(string json) where T : class
    {        
        try {
            return JsonConvert.DeserializeObject<T>(json, SystemTextJsonToNewtonsoftJsonSettings);
        }
        catch {
            // Null is returned both for bad input and for JSON that is literally null, so callers
            // cannot tell the two cases apart.
            return null;
        }
    }

    public static JObject ObjectToJObject<T>(T obj) where T : class
    {
        try {
            return JObject.FromObject(obj, DefaultSerializer);
        }
        catch {
            // Failure yields an empty object rather than null.
            return new JObject();
        }
    }

    public static T JObjectToObject<T>(JObject j) where T : class
    {
        if (j is null) {
            return null;
        }
        try {
            return j.ToObject<T>(DefaultSerializer);
        }
        catch {
            return null;
        }
    }

    /// <summary>
    /// Returns the JSON text for null as produced by the same settings.
    /// </summary>
    public static string Null() {
        return JsonConvert.SerializeObject(null, SystemTextJsonToNewtonsoftJsonSettings);
    }
}
