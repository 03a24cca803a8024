/*
 * JSON helpers built on Newtonsoft that still honour System.Text.Json JsonPropertyName attributes,
 * through the SystemTextJsonToNewtonsoftJson contract resolver. One settings object and one
 * serializer built from it are shared by every conversion, and null-valued members are left out.
 * The Adapt overloads pass primitives and JSON tokens through unchanged and turn any other class
 * into a JToken. The getters read a property only when its JSON type matches and return null
 * otherwise.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System.Reflection;
using System.Text.Json.Serialization;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

internal static class PJson
{
    /// <summary>
    /// NullValueHandling.Ignore drops null members when writing and skips JSON nulls when reading.
    /// </summary>
    private static readonly JsonSerializerSettings SystemTextJsonToNewtonsoftJsonSettings = new()
    {
        ContractResolver = SystemTextJsonToNewtonsoftJson.Instance,
        NullValueHandling = NullValueHandling.Ignore
    };
    
    private static readonly JsonSerializer DefaultSerializer = JsonSerializer.Create(SystemTextJsonToNewtonsoftJsonSettings);

    public static bool Adapt(this bool b) => b;
    
    public static double Adapt(this double d) => d;
    
    public static int Adapt(this int i) => i;
    
    public static string Adapt(this string s) => s;

    public static JObject Adapt(this JObject jobj) => jobj;

    public static JToken Adapt(this JToken jobj) => jobj;
    
    public static JValue Adapt(this JValue jobj) => jobj;
    
    /// <summary>
    /// Used for reference types that match none of the exact overloads above; the object is
    /// converted with the shared serializer, so its JsonPropertyName names apply.
    /// </summary>
    public static JToken Adapt<T>(this T obj) where T : class => JToken.FromObject(obj, DefaultSerializer);

    /// <summary>
    /// Throws on null input instead of producing the text "null".
    /// </summary>
    public static string ObjectToString(object obj)
    {
        if (obj is null)
        {
            throw new Exception("ObjectToString: cannot create json string from null");
        }

        return JsonConvert.SerializeObject(obj, SystemTextJsonToNewtonsoftJsonSettings);
    }

    /// <summary>
    /// Throws when deserialization yields null, for example when the input is the JSON text "null".
    /// </summary>
    public static T StringToObject<T>(this string json) where T : class
    {
        var rez = JsonConvert.DeserializeObject<T>(json, SystemTextJsonToNewtonsoftJsonSettings);
        if (rez is null)
        {
            throw new Exception($"StringToObject: null object after converting // {json} // to {typeof(T).Name}");
        }
        return rez;
    }

    /// <summary>
    /// Returns null for null input and also for any conversion error, because the exception is
    /// swallowed.
    /// </summary>
    public static T? TryJObjectToObject<T>(this JObject? j) where T : class
    {
        if (j is null) return null;
        try
        {
            return j.ToObject<T>(DefaultSerializer);
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// A number or boolean under the key yields null; it is not converted to text.
    /// </summary>
    public static string? GetString(this JObject jobj, string property)
    {
        if (jobj.TryGetValue(property, out var v) && v != null && v.Type == JTokenType.String)
        {
            return v.ToString();
        }

        return null;
    }

    /// <summary>
    /// Only an Integer token counts, so a value such as 3.0 or "3" yields null.
    /// </summary>
    public static int? GetInt(JObject jobj, string property)
    {
        if (jobj.TryGetValue(property, out var v) && v != null && v.Type == JTokenType.Integer)
        {
            return (int)v;
        }

        return null;
    }

    public static JObject? GetObject(JObject jobj, string property)
    {
        if (jobj.TryGetValue(property, out var v) && v != null && v.Type == JTokenType.Object)
        {
            return v as JObject;
        }

        return null;
    }
}

/// <summary>
/// This resolver helps to use the JSON property name attribute of Newtonsoft with System.Text.Json code.
/// </summary>
internal class SystemTextJsonToNewtonsoftJson : DefaultContractResolver
{
    public static readonly SystemTextJsonToNewtonsoftJson Instance = new();

    /// <summary>
    /// Members with JsonPropertyName take that name; for example, CredentialId is written as
    /// "credentialId". Members without the attribute keep the default Newtonsoft name.
    /// </summary>
    protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
    {
        var property = base.CreateProperty(member, memberSerialization);

        var attribute = member.GetCustomAttribute<JsonPropertyNameAttribute>();
        if (attribute is null)
        {
            return property;
        }

        property.PropertyName = attribute.Name;

        return property;
    }
}
