/*
 * Declares the shapes of webctrl event target data that the generator emits as C++ types, with
 * JsonPropertyName fixing the field names on the wire. WebctrlFilterId pairs a filter number with
 * a server process id. WebctrlEventTargetDetails_Internal nests that pair.
 * WebctrlEventTargetDetails carries only a flat filter number and requests C++ archive and JSON
 * serializers.
 */
using System.Text.Json.Serialization;
using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.MonitoringEvents
{
    /// <summary>
    /// The injected C++ operator&lt; compares serverProcessId first and id only on a tie, so {id 5,
    /// server 1} sorts before {id 2, server 3}. This strict ordering lets the generated type serve
    /// as a key in ordered C++ containers.
    /// </summary>
    [CppAddArchiveSerializer]
    [CppAdditionalClassBody(@"
bool operator<(const WebctrlFilterId& second) const
{
    if (serverProcessId != second.serverProcessId)
    {
        return serverProcessId < second.serverProcessId;
    }
    return id < second.id;
}")]
    class WebctrlFilterId
    {
        [JsonPropertyName(@"id")]
        public uint id { get; set; }

        [JsonPropertyName(@"serverProcessId")]
        public uint serverProcessId { get; set; }

        /// <summary>
        /// Delegates with both values zero, so a default id is {id 0, serverProcessId 0}.
        /// </summary>
        public WebctrlFilterId() : this(0, 0)
        {
        }

        public WebctrlFilterId(uint filterId, uint serverId)
        {
            id = filterId;
            serverProcessId = serverId;
        }
    }

    class WebctrlEventTargetDetails_Internal
    {
        [JsonPropertyName(@"filterId")]
        public WebctrlFilterId? FilterId { get; set; }

        [JsonPropertyName(@"nodeData")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string? NodeData { get; set; }

        /// <summary>
        /// The default gives filter id {0, 0} and empty node data, so FilterId starts non-null even
        /// though its type allows null.
        /// </summary>
        public WebctrlEventTargetDetails_Internal() : this(0, 0, "")
        {
        }

        public WebctrlEventTargetDetails_Internal(uint filterId, uint serverId, string nodeData)
        {
            FilterId = new WebctrlFilterId(filterId, serverId);
            NodeData = nodeData;
        }
    }

    [CppAddArchiveSerializer]
    [CppAddJsonObjectSerializer]
    [CppAddJsonPackSerializer]
    class WebctrlEventTargetDetails
    {
        [JsonPropertyName(@"filterId")]
        public uint FilterId { get; set; }

        [JsonPropertyName(@"nodeData")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string NodeData { get; set; }

        public WebctrlEventTargetDetails() : this(0, "")
        {
        }

        public WebctrlEventTargetDetails(uint filterId, string nodeData)
        {
            FilterId = filterId;
            NodeData = nodeData;
        }
    }
}
