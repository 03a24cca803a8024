/*
 * Holds the reply that reads the next piece of a disassembly stream whose StreamId came from
 * DisassembleWasmModule_Response.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    /// <summary>
    /// Chunk starts as a new WasmDisassemblyChunk, so it is non-null by default.
    /// </summary>
    public class NextWasmDisassemblyChunk_Response
    {
        /// <summary>
        /// The next chunk of disassembly.
        /// </summary>
        [JsonPropertyName("chunk")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain.WasmDisassemblyChunk Chunk { get; set; } = new WasmDisassemblyChunk();
    }
}
