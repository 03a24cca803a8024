using UiPath.Code.Shared.EmbeddedBackendEvent;
using UiPath.Code.Shared.MonitoringEvents;
using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.CodeGenerator.Annotations.Common;
using System.Text.Json.Serialization;

namespace UiPath.Code.Shared.EmbeddedBackendMessages //namespace should be same as the name of the generated file
{
    internal class FileCodeGenSettings : FileCodeGenSettingsBase
    {
        public override CppSettings Cpp => 
        new CppSettings("Common/include/Generated/EmbeddedBackendMessages.h")
        {
            IncludeStatements =
@"#include ""Generated/EmbeddedBackendEvent.h""
#include ""Generated/MonitoringEvents.h""",

            ExtraNamespaceCode =
@"static constexpr char EventMarker[] = ""UIPATH-CONSOLE-INTERCEPTOR-HANDSHAKE-{99C6E0F5-144C-41B1-A9E9-0C9ED4F3795F}"";
static constexpr char MessagePrefix[] = ""%c"";
static constexpr char MessageSuffix[] = "" font-size: 0"";"
        };

        public override TypeScriptSettings TypeScript => 
        new TypeScriptSettings("UiPath/UiPathChrome/BrowserDriver/Source/Content/EmbeddedBrowser/NativeMonitoring/EmbeddedBackendMessages.ts")
        {
            ImportStatements = 
@"import { MonitoringEvents } from ""Common/MonitoringEvents"";
import { EmbeddedBackendEvent } from ""./EmbeddedBackendEvent"";"
        };

        public override TypeScriptOldSettings TypeScriptOld => new TypeScriptOldSettings("UiPath/UiPathChrome/BrowserDriver_Old/Source/EmbeddedBackendMessages.ts");
    }

    internal class MessageConstants
    {
        public const string EventMarker = "UIPATH-CONSOLE-INTERCEPTOR-HANDSHAKE-{99C6E0F5-144C-41B1-A9E9-0C9ED4F3795F}";
        public const string MessagePrefix = "%c";
        public const string MessageSuffix = " font-size: 0";        
    }

    [CppAddJsonPackSerializer]
    internal class Header
    {
        public Header() : this(EBackendEvent.Count)
        {
        }
        public Header(EBackendEvent eventId)
        {
            Id = eventId;
        }

        [JsonPropertyName("marker")]
        [TypeMapping(GenLanguage.Cpp, "std::string")]
        public string Marker { get; set; } = string.Empty;

        [JsonPropertyName("driverVersion")]
        [TypeMapping(GenLanguage.Cpp, "std::string")]
        public string DriverVersion { get; set; } = string.Empty;

        [JsonPropertyName("eventId")] 
        public EBackendEvent Id { get; set; }        
    }

    [CppAddJsonPackSerializer]
    internal class BaseMessage
    {
        public BaseMessage() : this(new Header())
        {            
        }
        public BaseMessage(Header header)
        {
            Header = header;            
        }

        [JsonPropertyName("header")]
        public Header Header { get; set; }
    }

    internal class HandshakeMessage : BaseMessage
    {
        public HandshakeMessage()
        {
        }
    }

    internal class NativeEventMessage : BaseMessage
    {
        public NativeEventMessage() : this(new BrowserNativeEventMatchedData(), 0)
        {
        }

        public NativeEventMessage(BrowserNativeEventMatchedData matchedData, int serverPid)
        {
            MatchedData = matchedData;
            ServerPid = serverPid;
        }

        [JsonPropertyName("matchedData")]
        public BrowserNativeEventMatchedData MatchedData { get; set; }

        [JsonPropertyName("serverPid")]
        public int ServerPid { get; set; }
    }

    internal class ForwardToFrameRequest : BaseMessage
    {
        public ForwardToFrameRequest() : this(string.Empty, string.Empty, 0.0)
        {
        }

        public ForwardToFrameRequest(string widgetId, string data, double targetFrameId)
        {
            WidgetId = widgetId;
            TargetFrameId = targetFrameId;
            Data = data;
        }

        [JsonPropertyName("widgetId")] 
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string WidgetId { get; set; }

        [JsonPropertyName("targetFrameId")]
        public double TargetFrameId { get; set; }

        [JsonPropertyName("data")]
        [TypeMapping(GenLanguage.Cpp, "std::string")]
        public string Data { get; set; }
    }

    internal class ForwardToParentFrameRequest : BaseMessage
    {
        public ForwardToParentFrameRequest() : this(string.Empty, string.Empty)
        {
        }

        public ForwardToParentFrameRequest(string widgetId, string data)
        {
            WidgetId = widgetId;
            Data = data;
        }

        [JsonPropertyName("widgetId")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string WidgetId { get; set; }

        [JsonPropertyName("sourceFrameId")]
        public double SourceFrameId { get; set; }

        [JsonPropertyName("data")]
        [TypeMapping(GenLanguage.Cpp, "std::string")]
        public string Data { get; set; }
    }
}
