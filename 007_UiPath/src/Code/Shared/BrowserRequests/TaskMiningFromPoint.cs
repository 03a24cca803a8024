/*
 * Defines the GetTaskMiningInfoFromPoint message and the response base shared by the task-mining
 * requests. The request sends screen coordinates, task-mining flags and attribute flags, and is
 * tagged NeedsPositionData through RequestWithBrowserWindowPosition. TaskMiningResponseBase adds
 * the task-mining info to the inherited return code, and both the from-point and from-focus
 * responses derive from it.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.Code.Shared.CommonDefines;
using UiPath.Code.Shared.InteropDefines;
using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    [CppConstructorValue("Id", ENativeMessage.GetTaskMiningInfoFromPoint)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.NeedsPositionData)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class TaskMiningFromPointRequest : RequestWithBrowserWindowPosition
    {
        private const ENativeMessage s_Id = ENativeMessage.GetTaskMiningInfoFromPoint;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.NeedsPositionData;
        private const ulong s_Timeout = 60000UL;

        /// <summary>
        /// Screen coordinates as ints; the default constructor sets both to 0, so a request built
        /// without arguments points at 0,0.
        /// </summary>
        [JsonPropertyName("screenX")]
        public int ScreenX { get; set; }

        [JsonPropertyName("screenY")]
        public int ScreenY { get; set; }

        [JsonPropertyName("flags")]
        public TaskMiningFlags Flags { get; set; }

        [JsonPropertyName("getAttributeFlags")]
        public GetAttributeFlags GetAttributeFlags { get; set; }

        public TaskMiningFromPointRequest()
          : this(0, 0, TaskMiningFlags.TaskMiningFlag_None, new GetAttributeFlags())
        {
        }

        public TaskMiningFromPointRequest(
          int screenX,
          int screenY,
          TaskMiningFlags flags,
          GetAttributeFlags getAttributeFlags)
          : base(ENativeMessage.GetTaskMiningInfoFromPoint, MetadataFlags.NeedsPositionData, 60000UL)
        {
            ScreenX = screenX;
            ScreenY = screenY;
            Flags = flags;
            GetAttributeFlags = getAttributeFlags;
        }
    }

    internal class GetTaskMiningInfoFromPointRequest : TaskMiningFromPointRequest
    {
    }

    /// <summary>
    /// TaskMiningInfo starts as a new HtmlTaskMiningInfo, so a response whose JSON omits
    /// taskMiningInfo still has a non-null object.
    /// </summary>
    internal class TaskMiningResponseBase : RequestRetCodeResponse
    {
        [JsonPropertyName("taskMiningInfo")]
        [TypeMapping(GenLanguage.TypeScript_Old, "object")]
        public HtmlTaskMiningInfo TaskMiningInfo { get; set; } = new HtmlTaskMiningInfo();
    }

    /// <summary>
    /// Derives from TaskMiningFromPointResponse, which is declared below it; C# allows that order,
    /// and this subclass adds no members.
    /// </summary>
    internal class GetTaskMiningInfoFromPointResponse : TaskMiningFromPointResponse
    {
    }

    internal class TaskMiningFromPointResponse : TaskMiningResponseBase
    {
    }
}
