/*
 * Asks the browser to inject and run JavaScript code with an input string in a chosen execution
 * world. Unlike the other requests it has no fixed timeout: the caller gives one in milliseconds,
 * which goes straight to BaseRequest. That is why it has no Timeout generator attribute and no
 * s_Timeout constant.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.Code.Shared.InteropDefines;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Only id and flags are fixed for the generated C++ constructor; the timeout is left to the
    /// caller.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.InjectAndRunJs)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    internal class InjectAndRunJsRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.InjectAndRunJs;
        const MetadataFlags s_MetadataFlags = MetadataFlags.None;

        [JsonPropertyName("jsCode")]
        public string JavascriptCode 
        { 
            get; 
            set;
        }

        [JsonPropertyName("input")]
        public string Input 
        { 
            get; 
            set;
        }

        /// <summary>
        /// Chooses where the script runs; the parameterless constructor picks ExtensionWorld.
        /// </summary>
        [JsonPropertyName("executionWorld")]
        public InjectJsExecutionWorld ExecutionWorld 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Empty code and input, ExtensionWorld and a timeout of 0 passed to the base.
        /// </summary>
        public InjectAndRunJsRequest()
            : this(string.Empty, string.Empty, InjectJsExecutionWorld.ExtensionWorld, 0)
        {
        }

        /// <summary>
        /// timeoutMs goes into the base timeout slot that other requests fill with 60000.
        /// </summary>
        public InjectAndRunJsRequest(string jsCode, string input, InjectJsExecutionWorld executionWorld, ulong timeoutMs) 
            : base(ENativeMessage.InjectAndRunJs, MetadataFlags.None, timeoutMs)
        {
            JavascriptCode = jsCode;
            Input = input;
            ExecutionWorld = executionWorld;
        }
    }
}
