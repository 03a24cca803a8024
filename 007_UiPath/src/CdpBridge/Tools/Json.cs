/*
 * Converts objects to and from JSON with Newtonsoft.Json while honouring System.Text.Json
 * JsonPropertyName attributes, through one contract resolver shared by a settings object and a
 * serializer. The string and JObject conversions catch every exception and return a fallback
 * instead: an empty string, null, or an empty JObject.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Reflection;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;
using System.Diagnostics.CodeAnalysis;

namespace UiPath.CdpBridge.Tools;

internal static class Json
{
//////////////////////////////////////////////////////////////////
// since we work with Newtonsoft.Json in the library and
//  System.Text.Json in the client we need to add support for the
//  System.Text.Json.Serialization.JsonPropertyNameAttribute class
	static readonly JsonSerializerSettings SystemTextJsonToNewtonsoftJsonSettings = new JsonSerializerSettings {
		ContractResolver = SystemTextJsonToNewtonsoftJson.Instance,
	};

//////////////////////////////////////////////////////////////////
// default methods used for serializing, deserializing data on the pipe

	public static string ObjectToString<T>([DisallowNull] this T obj)
	{
		try
		{
			return JsonConvert.SerializeObject(obj, SystemTextJsonToNewtonsoftJsonSettings);
		}
		catch
		{
			// An empty string, which is not valid JSON, marks a failed serialization to callers.
			return "";
		}
	}

	public static T? StringToObject<T>(this string json) where T: class
	{
		try
		{
			return JsonConvert.DeserializeObject<T>(json, SystemTextJsonToNewtonsoftJsonSettings);
		}
		catch
		{
			return null;
		}
	}

	/// <summary>
	/// Built from the same settings, so JObject conversions use the same attribute-based names as
	/// the string methods.
	/// </summary>
	public static readonly JsonSerializer DefaultSerializer = JsonSerializer.Create(SystemTextJsonToNewtonsoftJsonSettings);

	public static JObject ObjectToJObject<T>(T obj) where T: class
	{
		try
		{
			return JObject.FromObject(obj, DefaultSerializer);

		}
		catch
		{
			return new JObject();
		}
	}

	public static T? JObjectToObject<T>(this JObject? j) where T: class
	{
		if ( j == null )
			return null;
	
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
	/// Serializing null yields the JSON literal null.
	/// </summary>
	public static string Null() => JsonConvert.SerializeObject(null, SystemTextJsonToNewtonsoftJsonSettings);
}

class SystemTextJsonToNewtonsoftJson : DefaultContractResolver
{
	public static readonly SystemTextJsonToNewtonsoftJson Instance = new SystemTextJsonToNewtonsoftJson();
	protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
	{
		var property = base.CreateProperty(member, memberSerialization);

		// Example: a property TabId marked [JsonPropertyName("tab_id")] is written and read as
		// "tab_id"; without the attribute Newtonsoft's default name stays.
		var attribute = member.GetCustomAttribute<System.Text.Json.Serialization.JsonPropertyNameAttribute>();
		if ( attribute == null )
			return property;

		property.PropertyName = attribute.Name;
		return property;
	}
}
