/*
 * Describes a lookup of one embedded browser by selector attributes and an index. The response
 * identifies the match by a string id and a window handle. Each parameterless constructor chains
 * to its full one with neutral values: index 0 and an empty map for the request, and Fail, an
 * empty id and handle 0 for the response.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.AttributeDefines;
using UiPath.Code.Shared.BrowserNative;
using System.Collections.Generic;

using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

using System;

namespace UiPath.Code.Shared.BrowserRequests
{
    [CppConstructorValue("Id", ENativeMessage.FindFirstEmbeddedBrowser)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class FindFirstEmbeddedBrowserRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.FindFirstEmbeddedBrowser;
        const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        const UInt64 s_Timeout = 60000UL;

        [JsonPropertyName("index")]
        public Int32 Index { get; set; }

        [JsonPropertyName("attrMap")]
        public IReadOnlyDictionary<String, SelectorAttrValue> AttrMap { get; set; }

        public FindFirstEmbeddedBrowserRequest() : 
            this(0, new Dictionary<String, SelectorAttrValue>())
        {
        }

        /// <summary>
        /// The attribute map is stored by reference rather than copied, so later changes by the
        /// caller show up in the request.
        /// </summary>
        public FindFirstEmbeddedBrowserRequest(Int32 index, IReadOnlyDictionary<String, SelectorAttrValue> attrMap) :
            base(ENativeMessage.FindFirstEmbeddedBrowser, MetadataFlags.None, 60000UL)
        {
            Index = index;
            AttrMap = attrMap;
        }
    }

    internal class FindFirstEmbeddedBrowserResponse : RequestRetCodeResponse
    {
        [JsonPropertyName("browserId")]
        public String BrowserId { get; set; }

        /// <summary>
        /// Held as Int32 in C#, but the TypeMapping attribute makes generated C++ declare it as
        /// HWND.
        /// </summary>
        [JsonPropertyName("browserWnd")]
        [TypeMapping(GenLanguage.Cpp, "HWND")]
        public Int32 BrowserWnd { get; set; }

        public FindFirstEmbeddedBrowserResponse() : 
            this(RequestRetCode.Fail, string.Empty, 0)
        {
        }

        public FindFirstEmbeddedBrowserResponse(RequestRetCode retCode, String browserId, Int32 browserWnd) : 
            base(retCode)
        {
            BrowserId = browserId;
            BrowserWnd = browserWnd;
        }
    }
}
