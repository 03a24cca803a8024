using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    /// <summary>
    /// Reply carrying a script's source. ScriptSource defaults to the empty string, and Bytecode
    /// stays null unless the reply sends it, so an empty source alone does not tell Wasm from an
    /// empty script.
    /// </summary>
    public class GetScriptSource_Response
    {
        /// <summary>
        /// Script source (empty in case of Wasm bytecode).
        /// </summary>
        [JsonPropertyName("scriptSource")]
        public string ScriptSource { get; set; } = "";
        /// <summary>
        /// Wasm bytecode.
        /// </summary>
        [JsonPropertyName("bytecode")]
        public string? Bytecode { get; set; }
    }
}
