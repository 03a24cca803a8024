using System;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;



namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.SecurityDomain
{
	
	/// <summary>
	/// Information about the visibility of the security state in the current context.
	/// </summary>
	[Experimental("This type is experimental")]
	public class VisibleSecurityState
	{
		/// <summary>
		/// This stays null when the payload carries no certificate details.
		/// </summary>
		[JsonPropertyName("certificateSecurityState")]
		public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.SecurityDomain.CertificateSecurityState CertificateSecurityState { get; set; }
		
		/// <summary>
		/// The security level of the page.
		/// </summary>
		[JsonPropertyName("securityState")]
		public string SecurityState { get; set; } = "";
		
		/// <summary>
		/// An array with additional security state information that we might
		/// want to display. It is a user agent decision which security state
		/// information gets included.
		/// </summary>
		[JsonPropertyName("securityStateIssueIds")]
		public List<string> SecurityStateIssueIds { get; set; } = new();
		
		/// <summary>
		/// This stays null when the payload carries no safety tip.
		/// </summary>
		[JsonPropertyName("safetyTipInfo")]
		public SafetyTipInfo SafetyTipInfo { get; set; }
		
	}

}
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.SecurityDomain
{
	
	/// <summary>
	/// Security
	/// </summary>
	public class Security
	{
		
		/// <summary>
		/// Event: A certificate has been encountered as part of navigation.
		/// </summary>
		[Obsolete("This event is obsolete")]
		public event Action<ISession, CertificateError_Parameters> CertificateError;
		
		/// <summary>
		/// Event: The visible security state of the page changed.
		/// </summary>
		[Experimental("This event is experimental")]
		public event Action<ISession, VisibleSecurityStateChanged_Parameters> VisibleSecurityStateChanged;
		
		/// <summary>
		/// Event: The security state of the page changed.
		/// </summary>
		[Obsolete("This event is obsolete")]
		public event Action<ISession, SecurityStateChanged_Parameters> SecurityStateChanged;
		
		/// <summary>
		/// This receives event names that carry the "Security." prefix but match none of the typed
		/// events, along with the untouched JSON payload.
		/// </summary>
		public event Action<ISession, string, JObject> UnknownEventEncountered;
		/// <summary>
		/// This receives any exception thrown while an event is parsed or dispatched. It is the
		/// only place such failures surface.
		/// </summary>
		public event Action<ISession, Exception> EventExceptionEncountered;

		/// <summary>
		/// Commands are sent through this session. Assigning a different session later does not
		/// move the event subscription made in the constructor.
		/// </summary>
		public ISession Session { get; set; }
		/// <summary>
		/// Subscribing happens in the constructor, so events start flowing as soon as an instance
		/// exists. The session must not be null, because it is used right away.
		/// </summary>
		public Security(ISession session)
		{
			Session = session;
			// The domain is registered under the runtime class name, "Security". Renaming this
			// class changes the key passed to AddDomainEventHandler.
			Session.AddDomainEventHandler(this.GetType().Name, EventDispatcher);
		}
		
		/// <summary>
		/// Disables tracking security state changes.
		/// </summary>
		public async Task Disable(SendOptions sendOptions = null)
		{
			// The command takes no arguments, but an empty object is still sent as its params.
			JObject param1 = new JObject();
			var result = await Session.Send("Security.disable", param1, sendOptions);
		}

		
		/// <summary>
		/// Enables tracking security state changes.
		/// </summary>
		public async Task Enable(SendOptions sendOptions = null)
		{
			// The command takes no arguments, but an empty object is still sent as its params.
			// VisibleSecurityStateChanged is raised only after tracking has been enabled.
			JObject param1 = new JObject();
			var result = await Session.Send("Security.enable", param1, sendOptions);
		}

		
		/// <summary>
		/// Enable/disable whether all certificate errors should be ignored.
		/// </summary>
		public async Task SetIgnoreCertificateErrors(bool ignore, SendOptions sendOptions = null)
		{
			JObject param1 = new JObject();
			// The protocol expects the parameter key "ignore", and it must match exactly. Passing
			// true tells the browser to ignore every certificate error.
			param1.Add("ignore", PJson.Adapt(ignore));
			var result = await Session.Send("Security.setIgnoreCertificateErrors", param1, sendOptions);
		}

		
		/// <summary>
		/// Handles a certificate error that fired a certificateError event.
		/// </summary>
		[Obsolete("This command is obsolete")]
		public async Task HandleCertificateError(int eventId, string action, SendOptions sendOptions = null)
		{
			JObject param1 = new JObject();
			// eventId must be the id carried by an earlier certificateError event. It only has
			// meaning while certificate error overriding is turned on.
			param1.Add("eventId", PJson.Adapt(eventId));
			param1.Add("action", PJson.Adapt(action));
			var result = await Session.Send("Security.handleCertificateError", param1, sendOptions);
		}

		
		/// <summary>
		/// Enable/disable overriding certificate errors. If enabled, all certificate error events need to
		/// be handled by the DevTools client and should be answered with `handleCertificateError` commands.
		/// </summary>
		[Obsolete("This command is obsolete")]
		public async Task SetOverrideCertificateErrors(bool _override, SendOptions sendOptions = null)
		{
			JObject param1 = new JObject();
			// The key is "override". The C# parameter carries an underscore only because override
			// is a reserved word.
			param1.Add("override", PJson.Adapt(_override));
			var result = await Session.Send("Security.setOverrideCertificateErrors", param1, sendOptions);
		}

		
		private void EventDispatcher(ISession session, string name, JObject json)
		{
			// The session hands every incoming event to this handler, so names outside the
			// "Security." prefix are dropped here before any parsing is attempted.
			if (!name.StartsWith("Security."))
				return;

			// An exception from parsing or from any subscriber is caught here, so one failing
			// handler cannot break event delivery for the session. When nothing subscribes to
			// EventExceptionEncountered, the exception is discarded without any trace.
			try
			{
				this.EventDispatcher_Impl(session, name, json);
			}
			catch (Exception exception)
			{
				if (EventExceptionEncountered != null)
				{
					EventExceptionEncountered(session, exception);
				}
			}
		}

		/// <summary>
		/// Each known event name is turned into its parameter type and raised on the matching
		/// event. A name that matches none of the three known names is passed, with its raw JSON,
		/// to UnknownEventEncountered.
		/// </summary>
		private void EventDispatcher_Impl(ISession session, string name, JObject json)
		{
			if ("Security.certificateError" == name)
			{
				// ToObject is Newtonsoft.Json, so the parameter types are filled in by
				// Newtonsoft's own member-name matching.
				var ev = json.ToObject<UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.SecurityDomain.CertificateError_Parameters>();
				if (ev != null)
				{
					if (CertificateError != null)
					{
						CertificateError(session, ev);
					}
					// Returning here keeps a parsed event from reaching the checks for the other
					// names, even when no one is subscribed to it.
					return;
				}
			}
			if ("Security.visibleSecurityStateChanged" == name)
			{
				var ev = json.ToObject<UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.SecurityDomain.VisibleSecurityStateChanged_Parameters>();
				if (ev != null)
				{
					if (VisibleSecurityStateChanged != null)
					{
						VisibleSecurityStateChanged(session, ev);
					}
					return;
				}
			}
			if ("Security.securityStateChanged" == name)
			{
				var ev = json.ToObject<UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.SecurityDomain.SecurityStateChanged_Parameters>();
				if (ev != null)
				{
					if (SecurityStateChanged != null)
					{
						SecurityStateChanged(session, ev);
					}
					return;
				}
			}
			else
			{
				if (UnknownEventEncountered != null)
				{
					UnknownEventEncountered(session, name, json);
				}
			}
		}

	}
}
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.SecurityDomain
{
	
	/// <summary>
	/// This is the payload of "Security.visibleSecurityStateChanged". The state starts out as an
	/// empty instance, not null.
	/// </summary>
	public class VisibleSecurityStateChanged_Parameters
	{
		[JsonPropertyName("visibleSecurityState")]
		public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.SecurityDomain.VisibleSecurityState VisibleSecurityState { get; set; } = new();
		
	}

}
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.SecurityDomain
{
	
	/// <summary>
	/// This is the payload of "Security.securityStateChanged". The lists and status start out as
	/// empty instances, so they are never null before deserialization.
	/// </summary>
	public class SecurityStateChanged_Parameters
	{
		
		/// <summary>
		/// True if the page was loaded over cryptographic transport such as HTTPS.
		/// </summary>
		[Obsolete("This member is obsolete")]
		[JsonPropertyName("schemeIsCryptographic")]
		public bool SchemeIsCryptographic { get; set; }
		
		/// <summary>
		/// Security state representing a short summary of the changes.
		/// </summary>
		[Obsolete("This member is obsolete")]
		[JsonPropertyName("summary")]
		public string Summary { get; set; }
		
		/// <summary>
		/// Security state representing the severity of the factor being explained.
		/// </summary>
		[JsonPropertyName("securityState")]
		public string SecurityState { get; set; } = "";
		
		/// <summary>
		/// Each entry explains one factor that contributed to SecurityState.
		/// </summary>
		[Obsolete("This member is obsolete")]
		[JsonPropertyName("explanations")]
		public List<SecurityStateExplanation> Explanations { get; set; } = new();
		
		/// <summary>
		/// This starts as an empty instance rather than null.
		/// </summary>
		[Obsolete("This member is obsolete")]
		[JsonPropertyName("insecureContentStatus")]
		public InsecureContentStatus InsecureContentStatus { get; set; } = new();
		
	}

}
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain
{
	
	/// <summary>
	/// An argument for a remote function call. In practice a single one of Value,
	/// UnserializableValue or ObjectId is filled in.
	/// </summary>
	public class CallArgument
	{
		
		/// <summary>
		/// Primitive value or serializable javascript object.
		/// </summary>
		[JsonPropertyName("value")]
		public JToken Value { get; set; }
		/// <summary>
		/// This holds values that cannot be expressed as JSON, kept as their text form.
		/// </summary>
		[JsonPropertyName("unserializableValue")]
		public string UnserializableValue { get; set; }
		
		/// <summary>
		/// This refers to an object that already lives in the remote runtime.
		/// </summary>
		[JsonPropertyName("objectId")]
		public string ObjectId { get; set; }
		
	}

	/// <summary>
	/// This is a value serialized by the remote runtime. Type holds one of the Type_ constants
	/// below.
	/// </summary>
	public class DeepSerializedValue
	{
		public const string Type_Undefined = "undefined";
		public const string Type_Null = "null";
		public const string Type_String = "string";
		public const string Type_Number = "number";
		public const string Type_Boolean = "boolean";
		public const string Type_Bigint = "bigint";
		public const string Type_Regexp = "regexp";
		public const string Type_Date = "date";
		public const string Type_Symbol = "symbol";
		public const string Type_Array = "array";
		public const string Type_Object = "object";
		public const string Type_Function = "function";
		public const string Type_Map = "map";
		public const string Type_Set = "set";
		public const string Type_Weakmap = "weakmap";
		public const string Type_Weakset = "weakset";
		public const string Type_Error = "error";
		public const string Type_Proxy = "proxy";
		public const string Type_Promise = "promise";
		public const string Type_Typedarray = "typedarray";
		public const string Type_Arraybuffer = "arraybuffer";
		public const string Type_Node = "node";
		public const string Type_Window = "window";
		public const string Type_Generator = "generator";
		[JsonPropertyName("type")]
		public string Type { get; set; } = "";
		/// <summary>
		/// Value is kept as a raw JToken because its shape depends on Type.
		/// </summary>
		[JsonPropertyName("value")]
		public JToken Value { get; set; }
		
		[JsonPropertyName("objectId")]
		public string ObjectId { get; set; }
		
		/// <summary>
		/// This stays null unless the runtime marks a repeated object reference.
		/// </summary>
		[JsonPropertyName("weakLocalObjectReference")]
		public int? WeakLocalObjectReference { get; set; }
		
	}

	/// <summary>
	/// Object containing abbreviated remote object value.
	/// </summary>
	[Experimental("This type is experimental")]
	public class EntryPreview
	{
		/// <summary>
		/// Key is null for entries that have no key, such as entries of a set.
		/// </summary>
		[JsonPropertyName("key")]
		public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.ObjectPreview Key { get; set; }
		
		/// <summary>
		/// This is a preview of the entry's value.
		/// </summary>
		[JsonPropertyName("value")]
		public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.ObjectPreview Value { get; set; } = new();
		
	}

	/// <summary>
	/// Object containing abbreviated remote object value.
	/// </summary>
	[Experimental("This type is experimental")]
	public class ObjectPreview
	{
		/// <summary>
		/// The values of Type and Subtype are drawn from these constants. The lists here, in
		/// PropertyPreview and in RemoteObject must stay in step with one another.
		/// </summary>
		public const string Type_Object = "object";
		public const string Type_Function = "function";
		public const string Type_Undefined = "undefined";
		public const string Type_String = "string";
		public const string Type_Number = "number";
		public const string Type_Boolean = "boolean";
		public const string Type_Symbol = "symbol";
		public const string Type_Bigint = "bigint";
		public const string Subtype_Array = "array";
		public const string Subtype_Null = "null";
		public const string Subtype_Node = "node";
		public const string Subtype_Regexp = "regexp";
		public const string Subtype_Date = "date";
		public const string Subtype_Map = "map";
		public const string Subtype_Set = "set";
		public const string Subtype_Weakmap = "weakmap";
		public const string Subtype_Weakset = "weakset";
		public const string Subtype_Iterator = "iterator";
		public const string Subtype_Generator = "generator";
		public const string Subtype_Error = "error";
		public const string Subtype_Proxy = "proxy";
		public const string Subtype_Promise = "promise";
		public const string Subtype_Typedarray = "typedarray";
		public const string Subtype_Arraybuffer = "arraybuffer";
		public const string Subtype_Dataview = "dataview";
		public const string Subtype_Webassemblymemory = "webassemblymemory";
		public const string Subtype_Wasmvalue = "wasmvalue";
		/// <summary>
		/// Object type.
		/// </summary>
		[JsonPropertyName("type")]
		public string Type { get; set; } = "";
		
		/// <summary>
		/// This is filled in only for values of type object.
		/// </summary>
		[JsonPropertyName("subtype")]
		public string Subtype { get; set; }
		
		/// <summary>
		/// A short text form of the value.
		/// </summary>
		[JsonPropertyName("description")]
		public string Description { get; set; }
		
		/// <summary>
		/// True when the preview was cut short because the value had more properties or entries.
		/// </summary>
		[JsonPropertyName("overflow")]
		public bool Overflow { get; set; }
		
		/// <summary>
		/// List of the properties.
		/// </summary>
		[JsonPropertyName("properties")]
		public List<UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.PropertyPreview> Properties { get; set; } = new();
		
		/// <summary>
		/// List of the entries. Specified for `map` and `set` subtype values.
		/// </summary>
		[JsonPropertyName("entries")]
		public List<UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.EntryPreview> Entries { get; set; }
		
	}

	/// <summary>
	/// Object private field descriptor.
	/// </summary>
	[Experimental("This type is experimental")]
	public class PrivatePropertyDescriptor
	{
		/// <summary>
		/// Private property name.
		/// </summary>
		[JsonPropertyName("name")]
		public string Name { get; set; } = "";
		
		/// <summary>
		/// The value associated with the private property.
		/// </summary>
		[JsonPropertyName("value")]
		public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.RemoteObject Value { get; set; }
		
		/// <summary>
		/// A function which serves as a getter for the private property,
		/// or `undefined` if there is no getter (accessor descriptors only).
		/// </summary>
		[JsonPropertyName("get")]
		public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.RemoteObject Get { get; set; }
		
		/// <summary>
		/// A function which serves as a setter for the private property,
		/// or `undefined` if there is no setter (accessor descriptors only).
		/// </summary>
		[JsonPropertyName("set")]
		public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.RemoteObject Set { get; set; }
		
	}

	/// <summary>
	/// Object property descriptor.
	/// </summary>
	public class PropertyDescriptor
	{
		/// <summary>
		/// Property name or symbol description.
		/// </summary>
		[JsonPropertyName("name")]
		public string Name { get; set; } = "";
		
		/// <summary>
		/// The value associated with the property.
		/// </summary>
		[JsonPropertyName("value")]
		public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.RemoteObject Value { get; set; }
		
		/// <summary>
		/// True if the value associated with the property may be changed (data descriptors only).
		/// </summary>
		[JsonPropertyName("writable")]
		public bool? Writable { get; set; }
		
		/// <summary>
		/// A function which serves as a getter for the property, or `undefined` if there is no getter
		/// (accessor descriptors only).
		/// </summary>
		[JsonPropertyName("get")]
		public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.RemoteObject Get { get; set; }
		
		/// <summary>
		/// A function which serves as a setter for the property, or `undefined` if there is no setter
		/// (accessor descriptors only).
		/// </summary>
		[JsonPropertyName("set")]
		public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.RemoteObject Set { get; set; }
		
		/// <summary>
		/// True if the type of this property descriptor may be changed and if the property may be
		/// deleted from the corresponding object.
		/// </summary>
		[JsonPropertyName("configurable")]
		public bool Configurable { get; set; }
		
		/// <summary>
		/// True if this property shows up during enumeration of the properties on the corresponding
		/// object.
		/// </summary>
		[JsonPropertyName("enumerable")]
		public bool Enumerable { get; set; }
		
		/// <summary>
		/// True if the result was thrown during the evaluation.
		/// </summary>
		[JsonPropertyName("wasThrown")]
		public bool? WasThrown { get; set; }
		
		/// <summary>
		/// True if the property is owned for the object.
		/// </summary>
		[JsonPropertyName("isOwn")]
		public bool? IsOwn { get; set; }
		
		/// <summary>
		/// Property symbol object, if the property is of the `symbol` type.
		/// </summary>
		[JsonPropertyName("symbol")]
		public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.RemoteObject Symbol { get; set; }
		
	}

	/// <summary>
	/// Object property preview.
	/// </summary>
	[Experimental("This type is experimental")]
	public class PropertyPreview
	{
		/// <summary>
		/// PropertyPreview adds "accessor" to the type list. That type marks a property that is
		/// itself an accessor.
		/// </summary>
		public const string Type_Object = "object";
		public const string Type_Function = "function";
		public const string Type_Undefined = "undefined";
		public const string Type_String = "string";
		public const string Type_Number = "number";
		public const string Type_Boolean = "boolean";
		public const string Type_Symbol = "symbol";
		public const string Type_Accessor = "accessor";
		public const string Type_Bigint = "bigint";
		public const string Subtype_Array = "array";
		public const string Subtype_Null = "null";
		public const string Subtype_Node = "node";
		public const string Subtype_Regexp = "regexp";
		public const string Subtype_Date = "date";
		public const string Subtype_Map = "map";
		public const string Subtype_Set = "set";
		public const string Subtype_Weakmap = "weakmap";
		public const string Subtype_Weakset = "weakset";
		public const string Subtype_Iterator = "iterator";
		public const string Subtype_Generator = "generator";
		public const string Subtype_Error = "error";
		public const string Subtype_Proxy = "proxy";
		public const string Subtype_Promise = "promise";
		public const string Subtype_Typedarray = "typedarray";
		public const string Subtype_Arraybuffer = "arraybuffer";
		public const string Subtype_Dataview = "dataview";
		public const string Subtype_Webassemblymemory = "webassemblymemory";
		public const string Subtype_Wasmvalue = "wasmvalue";
		/// <summary>
		/// Property name.
		/// </summary>
		[JsonPropertyName("name")]
		public string Name { get; set; } = "";
		
		/// <summary>
		/// Object type. Accessor means that the property itself is an accessor property.
		/// </summary>
		[JsonPropertyName("type")]
		public string Type { get; set; } = "";
		
		/// <summary>
		/// The value is shown as text. It stays null for accessor properties and for values that
		/// come only with a ValuePreview.
		/// </summary>
		[JsonPropertyName("value")]
		public string Value { get; set; }
		
		/// <summary>
		/// This is present only for nested object values.
		/// </summary>
		[JsonPropertyName("valuePreview")]
		public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.ObjectPreview ValuePreview { get; set; }
		
		/// <summary>
		/// Same set of subtype values as in RemoteObject.
		/// </summary>
		[JsonPropertyName("subtype")]
		public string Subtype { get; set; }
		
	}

	/// <summary>
	/// Mirror object referencing original JavaScript object.
	/// </summary>
	public class RemoteObject
	{
		/// <summary>
		/// The type and subtype constants match the string values of the Type and Subtype
		/// properties.
		/// </summary>
		public const string Type_Object = "object";
		public const string Type_Function = "function";
		public const string Type_Undefined = "undefined";
		public const string Type_String = "string";
		public const string Type_Number = "number";
		public const string Type_Boolean = "boolean";
		public const string Type_Symbol = "symbol";
		public const string Type_Bigint = "bigint";
		public const string Subtype_Array = "array";
		public const string Subtype_Null = "null";
		public const string Subtype_Node = "node";
		public const string Subtype_Regexp = "regexp";
		public const string Subtype_Date = "date";
		public const string Subtype_Map = "map";
		public const string Subtype_Set = "set";
		public const string Subtype_Weakmap = "weakmap";
		public const string Subtype_Weakset = "weakset";
		public const string Subtype_Iterator = "iterator";
		public const string Subtype_Generator = "generator";
		public const string Subtype_Error = "error";
		public const string Subtype_Proxy = "proxy";
		public const string Subtype_Promise = "promise";
		public const string Subtype_Typedarray = "typedarray";
		public const string Subtype_Arraybuffer = "arraybuffer";
		public const string Subtype_Dataview = "dataview";
		public const string Subtype_Webassemblymemory = "webassemblymemory";
		public const string Subtype_Wasmvalue = "wasmvalue";
		/// <summary>
		/// Object type.
		/// </summary>
		[JsonPropertyName("type")]
		public string Type { get; set; } = "";
		
		/// <summary>
		/// Object subtype hint. Specified for `object` type values only.
		/// NOTE: If you change anything here, make sure to also update
		/// `subtype` in `ObjectPreview` and `PropertyPreview` below.
		/// </summary>
		[JsonPropertyName("subtype")]
		public string Subtype { get; set; }
		
		/// <summary>
		/// The object's class name. It is set only for values of type object.
		/// </summary>
		[JsonPropertyName("className")]
		public string ClassName { get; set; }
		
		/// <summary>
		/// This holds primitive or JSON-serializable values as a raw JToken. It stays null when the
		/// value is sent by ObjectId or as an unserializable value.
		/// </summary>
		[JsonPropertyName("value")]
		public JToken Value { get; set; }
		
		/// <summary>
		/// This carries values that JSON cannot hold, kept as their text form.
		/// </summary>
		[JsonPropertyName("unserializableValue")]
		public string UnserializableValue { get; set; }
		
		/// <summary>
		/// A text description of the value, meant for display.
		/// </summary>
		[JsonPropertyName("description")]
		public string Description { get; set; }
		
		/// <summary>
		/// This is filled in only when deep serialization was requested.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("deepSerializedValue")]
		public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.DeepSerializedValue DeepSerializedValue { get; set; }
		
		/// <summary>
		/// This is set for objects that stay in the remote runtime. That id is what is passed back
		/// in CallArgument.ObjectId.
		/// </summary>
		[JsonPropertyName("objectId")]
		public string ObjectId { get; set; }
		
		/// <summary>
		/// This is an abbreviated preview and is not always present.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("preview")]
		public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.ObjectPreview Preview { get; set; }
		
		/// <summary>
		/// This stays null unless the value has a custom preview.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("customPreview")]
		public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.CustomPreview CustomPreview { get; set; }
		
	}

	/// <summary>
	/// Serialization must be one of the Serialization_ constants. Starting it as an empty string
	/// leaves it without any chosen mode until it is set.
	/// </summary>
	public class SerializationOptions
	{
		/// <summary>
		/// The "deep" mode produces a DeepSerializedValue.
		/// </summary>
		public const string Serialization_Deep = "deep";
		public const string Serialization_Json = "json";
		public const string Serialization_IdOnly = "idOnly";
		[JsonPropertyName("serialization")]
		public string Serialization { get; set; } = "";
		/// <summary>
		/// MaxDepth limits how far nested values are followed. Leaving it null leaves the depth up
		/// to the runtime.
		/// </summary>
		[JsonPropertyName("maxDepth")]
		public int? MaxDepth { get; set; }
		/// <summary>
		/// This holds extra options that are passed through as raw JSON.
		/// </summary>
		[JsonPropertyName("additionalParameters")]
		public JObject AdditionalParameters { get; set; }
		
	}

	/// <summary>
	/// Call frames for assertions or error messages.
	/// </summary>
	public class StackTrace
	{
		/// <summary>
		/// String label of this stack trace. For async traces this may be a name of the function that
		/// initiated the async call.
		/// </summary>
		[JsonPropertyName("description")]
		public string Description { get; set; }
		
		/// <summary>
		/// The call frames belonging to this trace. The list starts out empty rather than null.
		/// </summary>
		[JsonPropertyName("callFrames")]
		public List<UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.CallFrame> CallFrames { get; set; } = new();
		
		/// <summary>
		/// Asynchronous JavaScript stack trace that preceded this stack, if available.
		/// </summary>
		[JsonPropertyName("parent")]
		public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.StackTrace Parent { get; set; }
		
		/// <summary>
		/// Asynchronous JavaScript stack trace that preceded this stack, if available.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("parentId")]
		public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.StackTraceId ParentId { get; set; }
		
	}

}
