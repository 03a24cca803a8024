namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.SystemInfoDomain
{
    using System;
    using System.Text.Json.Serialization;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
    using Newtonsoft.Json.Linq;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    #pragma warning disable CS0108

    /// <summary>
    /// The SystemInfo domain defines methods and events for querying low-level system information.
    /// </summary>
    [Experimental("This type is experimental")]
    public class SystemInfo
    {
        /// <summary>
        /// Every command in this domain is sent through this session, so it must be set before any
        /// method is awaited. Reassigning it mid-flight sends later calls through the new session.
        /// </summary>
        public ISession Session { get; set; }

        /// <summary>
        /// This constructor does not check the session for null. A null session only surfaces as a
        /// NullReferenceException on the first Send.
        /// </summary>
        public SystemInfo(ISession session)
        {
            Session = session;
        }

        /// <summary>
        /// Returns information about the system.
        /// </summary>
        public async Task<GetInfo_Response> GetInfo (SendOptions sendOptions = null)
        {
            // getInfo takes no arguments, but an empty JObject is still passed so that Send always
            // receives a parameter object rather than null.
            JObject paramsObject = new JObject();
            // The result is awaited before it is inspected. Any exception raised by Send
            // propagates unchanged to the caller rather than being wrapped in the generic
            // exception below.
            JObject res = await Session.Send("SystemInfo.getInfo", paramsObject, sendOptions);

            // A null result and a result that maps to null both end in the same generic exception.
            // Callers cannot tell these two cases apart from the message.
            if (res != null)
            {
                // The JObject is converted to the typed response. Properties missing from the
                // payload keep their initialiser defaults: a new GPUInfo and empty strings.
                GetInfo_Response toReturn = ((JToken)res).ToObject<GetInfo_Response>();
                // ToObject returns null only for a null-valued token. For any JSON object it
                // yields an instance, even one whose fields were all absent.
                if (toReturn != null)
                {
                    // The response is handed back as built by the conversion. It is not copied or
                    // validated against the fields marked Required.
                    return toReturn;
                }
            }

            // Every failure path ends here with a plain Exception carrying a fixed message. Any
            // handler that catches this must catch Exception itself.
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns whether a feature flag is enabled in the system.
        /// </summary>
        public async Task<GetFeatureState_Response> GetFeatureState (string featureState, SendOptions sendOptions = null)
        {
            // A fresh parameter object is built on each call, so concurrent calls never share
            // argument state.
            JObject paramsObject = new JObject();
            // The name featureState is used both as the C# parameter and as the wire key. Renaming
            // the key alone would desynchronise it from the protocol method name.
            paramsObject.Add("featureState", PJson.Adapt(featureState));
            // The single argument travels under the method name SystemInfo.getFeatureState. The
            // response is expected to carry only featureEnabled.
            JObject res = await Session.Send("SystemInfo.getFeatureState", paramsObject, sendOptions);

            // The null handling is the same as in GetInfo. Neither a null result nor an
            // unconvertible result yields false; both throw.
            if (res != null)
            {
                // If featureEnabled is absent from the payload, it stays false after conversion. A
                // missing flag is therefore indistinguishable from a disabled one.
                GetFeatureState_Response toReturn = ((JToken)res).ToObject<GetFeatureState_Response>();
                // This check only guards against a null conversion result. It does not confirm
                // that featureEnabled was actually present.
                if (toReturn != null)
                {
                    // The flag is returned wrapped in the response type rather than as a bare
                    // bool, keeping all three methods to the same shape.
                    return toReturn;
                }
            }

            // This is the same fixed-message exception as the other methods, so the failing
            // command cannot be identified from the message alone.
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns information about all running processes.
        /// </summary>
        public async Task<GetProcessInfo_Response> GetProcessInfo (SendOptions sendOptions = null)
        {
            // getProcessInfo takes no arguments, so the parameter object stays empty.
            JObject paramsObject = new JObject();
            // The process list is fetched in one call. Its size depends on how many processes the
            // browser reports.
            JObject res = await Session.Send("SystemInfo.getProcessInfo", paramsObject, sendOptions);

            // A null result throws instead of returning an empty process list.
            if (res != null)
            {
                // When processInfo is absent, the list stays at its empty initialiser. Callers can
                // iterate it without a null check.
                GetProcessInfo_Response toReturn = ((JToken)res).ToObject<GetProcessInfo_Response>();
                // An empty process list still passes this check. Only a null conversion result
                // falls through to the exception.
                if (toReturn != null)
                {
                    // The returned list is the instance produced by the conversion. Callers that
                    // mutate it change only their own copy of the response.
                    return toReturn;
                }
            }

            // This exception is reached only when the send result or its conversion is null.
            throw new Exception("Something went wrong");
        }
    }

    #region Types

    /// <summary>
    /// Every property starts non-null: a new GPUInfo and empty strings. A sparse payload therefore
    /// never leaves a null reference for callers to dereference.
    /// </summary>
    public class GetInfo_Response {
        /// <summary>
        /// Information about the GPUs on the system. (Required)
        /// </summary>
        [JsonPropertyName(@"gpu")]
        public GPUInfo Gpu { get; set; } = new GPUInfo();

        /// <summary>
        /// A platform-dependent description of the model of the machine. On Mac OS, this
        /// is, for example, 'MacBookPro'. Will be the empty string if not supported. (Required)
        /// </summary>
        [JsonPropertyName(@"modelName")]
        public string ModelName { get; set; } = "";

        /// <summary>
        /// A platform-dependent description of the version of the machine. On Mac OS, this
        /// is, for example, '10.1'. Will be the empty string if not supported. (Required)
        /// </summary>
        [JsonPropertyName(@"modelVersion")]
        public string ModelVersion { get; set; } = "";

        /// <summary>
        /// The command line string used to launch the browser. Will be the empty string if
        /// not supported. (Required)
        /// </summary>
        [JsonPropertyName(@"commandLine")]
        public string CommandLine { get; set; } = "";
    }

    /// <summary>
    /// This holds a single bool that defaults to false. It is not nullable, so absence and false
    /// look the same.
    /// </summary>
    public class GetFeatureState_Response {
        /// <summary>
        ///  (Required)
        /// </summary>
        [JsonPropertyName(@"featureEnabled")]
        public bool FeatureEnabled { get; set; } = default;
    }

    /// <summary>
    /// The list is initialised empty so that it is never null, even when the payload omits
    /// processInfo.
    /// </summary>
    public class GetProcessInfo_Response {
        /// <summary>
        /// An array of process info blocks. (Required)
        /// </summary>
        [JsonPropertyName(@"processInfo")]
        public List<ProcessInfo> ProcessInfo { get; set; } = new List<ProcessInfo>();
    }
    #endregion
}
