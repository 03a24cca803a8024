using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

/// <summary>
/// Constants regarding the JSON typing.
/// </summary>
public static class Constants
{
    /// <summary>
    /// A <see cref="JObject"/> instance opposed to JSON NULL.
    /// </summary>
    public static JObject NullJson_Object = new();
    
    /// <summary>
    /// A <see cref="JToken"/> instance that is JSON NULL.
    /// ! Important: This is NOT the same as csharp null, which is a ".NET null". Not checking for typeof() JSON NULL can result in a _NullReferenceException_ being thrown. 
    /// </summary>
    public static JToken NullJson_Any = JValue.CreateNull();
}
