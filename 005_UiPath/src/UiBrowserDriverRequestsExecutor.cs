using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;

namespace UiPath;

public static class UiBrowserDriverRequestsExecutor
{
    /// <summary>
    /// Input sent with requests that take no parameters. It is the JSON literal null, not an empty
    /// string, so the receiving side still gets well-formed JSON.
    /// </summary>
    private static string EmptyJson = "null";

    #region Request Response Definitions
    /// <summary>
    /// Payload for ToggleBlurEventsInTab. It is serialized with DataContractJsonSerializer, so
    /// property names are the wire names and must not be renamed.
    /// </summary>
    public class ToggleBlurEventsRequest
    {
        [DataMember]
        public bool EnableBlurEvents { get; set; }
    }

    public class RouteEventsToMainFrameRequest
    {
        [DataMember]
        public string[] Events { get; set;  } = [];

        [DataMember]
        public bool EnableRouting { get; set; }
    }

    public class IsCoveredByPopupResponse
    {
        [DataMember]
        public bool IsCovered { get; set; }

        [DataMember]
        public string SerializedUiNode { get; set; } = string.Empty;

        /// <summary>
        /// This has no DataMember. It is filled in after deserialization and is not part of the
        /// received JSON.
        /// </summary>
        public UiNode? UiNode { get; set; }
    }

    public class LoadScriptRequest
    {
        [DataMember]
        public string ScriptId { get; set; } = string.Empty;

        [DataMember]
        public string ScriptCode { get; set; } = string.Empty;

        public LoadScriptRequest() { }

        public LoadScriptRequest(string scriptId, string scriptCode)
        {
            ScriptId = scriptId;
            ScriptCode = scriptCode;
        }
    }

    public class LoadScriptResponse
    {
        [DataMember]
        public bool Success { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; } = string.Empty;
    }

    public class ExecuteScriptRequest
    {
        [DataMember]
        public string ScriptId { get; set; } = string.Empty;

        [DataMember]
        public string InputJson { get; set; } = string.Empty;

        [DataMember]
        public UiInjectJsExecutionWorld ExecutionWorld { get; set; }

        public ExecuteScriptRequest() { }

        public ExecuteScriptRequest(string scriptId, string inputJson, UiInjectJsExecutionWorld world)
        {
            ScriptId = scriptId;
            InputJson = inputJson;
            ExecutionWorld = world;
        }
    }

    /// <summary>
    /// Serialized as numbers, so these values must match the values the driver sends back. A
    /// response without a retCode field reads as 0, which is Failed.
    /// </summary>
    public enum ExecuteScriptRetCode
    {
        Failed = 0,
        CouldNotFindScriptId = 1,
        Success = 2,
    }

    public class ExecuteScriptResponse
    {
        [DataMember]
        public ExecuteScriptRetCode RetCode { get; set; }

        [DataMember]
        public string ResponseJson { get; set; } = string.Empty;

        [DataMember]
        public string ErrorMessage { get; set; } = string.Empty;
    }

    // Used in testing for simulating unmanaged shutdown
    public class DetachBrowserExtensionDebuggerRequest
    {
    }

    public class DetachBrowserExtensionDebuggerResponse
    {
    }
    #endregion

    #region Request Response Executors
    /// <summary>
    /// Set the EnableBlurEvents to disable or enable blur events
    /// </summary>
    public static async Task ToggleBlurEventsInTabAsync(UiNode tab, ToggleBlurEventsRequest request)
    {
        var requestJson = Serialize(request);
        _ = await tab.ExecuteBrowserDriverRequestAsync(UiBrowserDriverRequest.ToggleBlurEventsInTab, requestJson);
    }

    /// <summary>
    /// Event routing requires an extra step to force the events to only propagate in the main frame
    /// Usage:
    ///     This API expects a tab as input
    ///     request.Events  - List of events ( Two events are supported: focus and visibilitychanged)
    ///     request.EnableRouting - if rouuting is set to true then enables event routing in the main frame
    ///                             if routing is set to false then it diables event routing in the main frame
    /// </summary>
    public static async Task RouteEventsToMainFrameAsync(UiNode tab, RouteEventsToMainFrameRequest request)
    {
        var requestJson = Serialize(request);
        _ = await tab.ExecuteBrowserDriverRequestAsync(UiBrowserDriverRequest.RouteEventsToMainFrame, requestJson);
    }

    /// <summary>
    /// Uses hittest and does the java script injection to the main frame to see if the coordinate
    /// is covered in the viewport
    /// </summary>
    public static async Task<IsCoveredByPopupResponse?> IsCoveredByPopupAsync(UiNode node)
    {
        // This request has no input, so the JSON null literal is sent.
        var responseJson = await node.ExecuteBrowserDriverRequestAsync(UiBrowserDriverRequest.IsCoveredByPopup, EmptyJson);
        // A null response yields null rather than an exception, so callers must handle a missing
        // answer separately from IsCovered being false.
        if (responseJson == null)
        {
            return null;
        }

        var response = Deserialize<IsCoveredByPopupResponse>(responseJson);

        if (response != null)
        {
            // The node is deserialized only when IsCovered is true. Otherwise UiNode stays null
            // even if a serialized node was sent.
            response.UiNode = response.IsCovered
                ? node.DeserializeNode(response.SerializedUiNode)
                : null;
        }

        return response;
    }

    /// <summary>
    /// Recursively traverse nested shadow roots and iFrames to find the reliable element under the cursor.
    /// Expects a tab as input for eg: Chrome/Edge/Firefox/AstraOs tab
    /// </summary>
    public static async Task<UiNode?> GetReliableElementAsync(UiNode node)
    {
        var responseJson = await node.ExecuteBrowserDriverRequestAsync(UiBrowserDriverRequest.GetReliableElement, EmptyJson);
        // The raw response string goes straight to DeserializeNode, with no null check at this
        // level.
        return node.DeserializeNode(responseJson);
    }

    /// <summary>
    /// Loads the script code from <paramref name="request"/> to the driver.
    /// This allows injecting JS scripts, CSS and other resources
    /// in web content without having to hardcoded them into C++ code.
    /// For example it allows loading the signaling script
    /// </summary>
    public static async Task<LoadScriptResponse?> LoadScriptAsync(UiNode node, LoadScriptRequest request)
    {
        // Forwarded as the third argument of the request call.
        var containsSensitiveInfo = false;

        // The script code travels inside the request JSON, so its length is the size of the
        // message sent.
        var requestJson = Serialize(request);
        var responseJson = await node.ExecuteBrowserDriverRequestAsync(UiBrowserDriverRequest.LoadScript, requestJson, containsSensitiveInfo);
        return responseJson != null ? Deserialize<LoadScriptResponse>(responseJson) : null;
    }

    /// <summary>
    /// Executes the script identified by <paramref name="request"/> if it was already loaded with <see cref="LoadScriptAsync"/>.
    /// This allows injecting JS scripts, CSS and other resources
    /// in web content without having to hardcoded them into C++ code
    /// For example once the signaling script is loaded
    /// it allows executing it to run with the java script driver.
    ///
    /// Use <see cref="ExecuteScriptResponse.RetCode"/> to see if the call was successfull.
    /// </summary>
    public static async Task<ExecuteScriptResponse?> ExecuteScriptAsync(UiNode node, ExecuteScriptRequest request)
    {
        var requestJson = Serialize(request);
        var responseJson = await node.ExecuteBrowserDriverRequestAsync(UiBrowserDriverRequest.ExecuteScript, requestJson);
        // A null result means no response arrived. A response that did arrive can still report
        // Failed or CouldNotFindScriptId in RetCode.
        return responseJson != null ? Deserialize<ExecuteScriptResponse>(responseJson) : null;
    }

    /// <summary>
    /// Detach chrome extension request handler from the chrome.debugger api
    /// Used in testing for simulating unmanaged shutdown
    /// </summary>
    public static async Task<DetachBrowserExtensionDebuggerResponse?> DetachBrowserExtensionDebuggerAsync(UiNode node, DetachBrowserExtensionDebuggerRequest request)
    {
        var containsSensitiveInfo = false;
        var requestJson = Serialize(request);
        var responseJson = await node.ExecuteBrowserDriverRequestAsync(UiBrowserDriverRequest.DetachBrowserExtensionDebugger, requestJson, containsSensitiveInfo);
        return responseJson != null ? Deserialize<DetachBrowserExtensionDebuggerResponse>(responseJson) : null;
    }

    /// <summary>
    /// Force detach chrome extension request handler
    /// This is will perform an unmanaged cleanup
    /// Used in testing for simulating unmanaged shutdown
    /// </summary>
    public static async Task<DetachBrowserExtensionDebuggerResponse?> __TestingOnly_Force_DetachBrowserExtensionDebuggerAsync(UiNode node, DetachBrowserExtensionDebuggerRequest request)
    {
        var requestJson = Serialize(request);
        // Same empty request type as the managed detach, but routed to a different request id.
        var responseJson = await node.ExecuteBrowserDriverRequestAsync(UiBrowserDriverRequest.Force_DetachBrowserExtensionDebugger, requestJson);
        return responseJson != null ? Deserialize<DetachBrowserExtensionDebuggerResponse>(responseJson) : null;
    }
    #endregion

    #region Serialization utils

    /// <summary>
    /// A new serializer is created on each call for the static type T, so the declared type, not
    /// the runtime type, decides the contract. The output is the UTF-8 JSON text.
    /// </summary>
    private static string Serialize<T>(T request)
    {
        var requestSerializer = new DataContractJsonSerializer(typeof(T));
        using (var memoryStream = new MemoryStream())
        {
            requestSerializer.WriteObject(memoryStream, request);
            var requestArray = memoryStream.ToArray();
            return System.Text.Encoding.UTF8.GetString(requestArray);
        }
    }

    /// <summary>
    /// Malformed JSON makes ReadObject throw a SerializationException. The input is encoded as
    /// UTF-8 before parsing.
    /// </summary>
    private static T? Deserialize<T>(string json)
    {
        var requestDesrializer = new DataContractJsonSerializer(typeof(T));
        using (MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
        {
            // If the JSON is the literal null, ReadObject returns null, so callers can get null
            // even when a response string arrived.
            return (T?) requestDesrializer.ReadObject(memoryStream);
        }
    }
    #endregion
}
