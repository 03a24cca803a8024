/*
 * Defines the GetTaskMiningInfoFromFocus request, which sends task-mining flags and attribute
 * flags. As a RequestWithBrowserWindowPosition it is tagged NeedsPositionData. Its response adds
 * nothing to TaskMiningResponseBase, which carries the task-mining info. The Get-prefixed classes
 * are empty subclasses that keep the same message id.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.Code.Shared.InteropDefines;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    [CppConstructorValue("Id", ENativeMessage.GetTaskMiningInfoFromFocus)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.NeedsPositionData)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class TaskMiningFromFocusRequest : RequestWithBrowserWindowPosition
    {
        private const ENativeMessage s_Id = ENativeMessage.GetTaskMiningInfoFromFocus;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.NeedsPositionData;
        private const ulong s_Timeout = 60000UL;

        [JsonPropertyName("flags")]
        public TaskMiningFlags Flags { get; set; }

        [JsonPropertyName("getAttributeFlags")]
        public GetAttributeFlags GetAttributeFlags { get; set; }

        /// <summary>
        /// Defaults to TaskMiningFlag_None and fresh attribute flags; unlike the from-point
        /// request, there are no coordinates to supply.
        /// </summary>
        public TaskMiningFromFocusRequest()
          : this(TaskMiningFlags.TaskMiningFlag_None, new GetAttributeFlags())
        {
        }

        public TaskMiningFromFocusRequest(TaskMiningFlags flags, GetAttributeFlags getAttributeFlags)
          : base(ENativeMessage.GetTaskMiningInfoFromFocus, MetadataFlags.NeedsPositionData, 60000UL)
        {
            Flags = flags;
            GetAttributeFlags = getAttributeFlags;
        }
    }

    internal class GetTaskMiningInfoFromFocusRequest : TaskMiningFromFocusRequest
    {
    }

    internal class TaskMiningFromFocusResponse : TaskMiningResponseBase
    {
    }

    internal class GetTaskMiningInfoFromFocusResponse : TaskMiningFromFocusResponse
    {
    }
}
