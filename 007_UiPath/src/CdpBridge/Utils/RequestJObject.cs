using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Tools;
using UiPath.Code.Shared.BrowserRequests;

namespace UiPath.CdpBridge.Utils;

/// <summary>
/// A request as the JSON object it came in as. Handlers read typed copies of it (ToObject); what
/// is merged into it (MergeObject) travels on with the JSON forwarded to the page (JSON).
/// </summary>
internal class RequestJObject
{
	private readonly JObject _jObject;

	private RequestJObject(JObject jObject)
	{
		_jObject = jObject;
	}

	/// <summary>
	/// Null when the text is not a JSON object.
	/// </summary>
	public static RequestJObject? FromJSON(string json)
	{
		try
		{
			return JToken.Parse(json) is JObject jObject ? new RequestJObject(jObject) : null;
		}
		catch (JsonException)
		{
			return null;
		}
	}

	public static RequestJObject? FromObject<T>(T obj) where T : class => new RequestJObject(Json.ObjectToJObject(obj));

	public T? ToObject<T>() where T : class => Json.JObjectToObject<T>(_jObject);

	public string JSON => _jObject.ToString(Formatting.None);

	/// <summary>
	/// The request read as a driver request (BaseRequest); null when it is not one.
	/// </summary>
	public BaseRequest? BaseRequest => ToObject<BaseRequest>();

	/// <summary>
	/// Sets the properties of obj, under their JSON names, on the request; they replace fields of
	/// the same name.
	/// </summary>
	public void MergeObject<T>(T obj) where T : class => _jObject.Merge(Json.ObjectToJObject(obj));
}
