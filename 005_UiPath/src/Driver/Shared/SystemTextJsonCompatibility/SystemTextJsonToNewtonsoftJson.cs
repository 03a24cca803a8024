/*
 * Lets Newtonsoft.Json use the names given by System.Text.Json's JsonPropertyName attribute. Each
 * property is first built by the default resolver, and only members carrying that attribute have
 * their serialized name replaced with the attribute's value. One shared static instance is exposed
 * for use in serializer settings.
 */
using System.Reflection;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace UiPath.Driver.Shared.SystemTextJsonCompatibility;

internal class SystemTextJsonToNewtonsoftJson : DefaultContractResolver
{
    public static readonly SystemTextJsonToNewtonsoftJson Instance = new();

    protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
    {
        JsonProperty prop = base.CreateProperty(member, memberSerialization);

        var jsonPropertyAttribute = member.GetCustomAttribute<JsonPropertyNameAttribute>();
        if(jsonPropertyAttribute is null)
        {
            return prop;
        }
        prop.PropertyName = jsonPropertyAttribute.Name;
        return prop;
    }
}
