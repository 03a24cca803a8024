/*
 * Asks the native side to open marker tabs in a list of windows identified by double ids. The
 * response reports which windows got a marker tab, along with data for all browser windows. Every
 * list in both types starts empty rather than null.
 */
using System;
using System.Text.Json.Serialization;
using System.Collections.Generic;

using UiPath.Code.Shared.AttributeDefines;
using UiPath.Code.Shared.BrowserNative;

using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using TypeMapping = UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMappingAttribute;


namespace UiPath.Code.Shared.BrowserRequests
{
    [CppConstructorValue("Id", ENativeMessage.OpenMarkerTabs)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class OpenMarkerTabsRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.OpenMarkerTabs;
        const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        const UInt64 s_Timeout = 60000UL;

        [JsonPropertyName("windowIds")]
        public List<double> WindowIds { get; set; }

        /// <summary>
        /// Chains with a fresh empty list, so a default request names no windows.
        /// </summary>
        public OpenMarkerTabsRequest() :
            this(new List<double>())
        {
        }

        public OpenMarkerTabsRequest(List<double> windowIds) :
            base(ENativeMessage.OpenMarkerTabs, MetadataFlags.None, 60000UL)
        {
            WindowIds = windowIds;
        }
    }
    internal class OpenMarkerTabsResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// The property initializers run before the constructor body, so both lists exist even on
        /// the parameterless path.
        /// </summary>
        [JsonPropertyName("windowsWithMarkerTab")]
        public List<double> WindowsWithMarkerTab { get; set; } = new List<double>();

        [JsonPropertyName("allBrowserWindowsData")]
        public List<BrowserWindowData> AllBrowserWindowsData { get; set; } = new List<BrowserWindowData>();

        public OpenMarkerTabsResponse() : base()
        {
        }
    }
}
