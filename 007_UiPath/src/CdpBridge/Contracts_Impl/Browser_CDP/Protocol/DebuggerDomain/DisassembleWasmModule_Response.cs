using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    /// <summary>
    /// Reply to disassembling a Wasm module. FunctionBodyOffsets is a flat list of start/end pairs,
    /// so its count should be even; for example [10, 40, 40, 95] gives bodies 10..39 and 40..94.
    /// When StreamId is null, no further chunks are expected beyond Chunk.
    /// </summary>
    public class DisassembleWasmModule_Response
    {
        /// <summary>
        /// For large modules, return a stream from which additional chunks of
        /// disassembly can be read successively.
        /// </summary>
        [JsonPropertyName("streamId")]
        public string? StreamId { get; set; }
        /// <summary>
        /// The total number of lines in the disassembly text.
        /// </summary>
        [JsonPropertyName("totalNumberOfLines")]
        public int TotalNumberOfLines { get; set; }
        /// <summary>
        /// The offsets of all function bodies, in the format [start1, end1,
        /// start2, end2, ...] where all ends are exclusive.
        /// </summary>
        [JsonPropertyName("functionBodyOffsets")]
        public List<int> FunctionBodyOffsets { get; set; } = new List<int>();
        /// <summary>
        /// The first chunk of disassembly.
        /// </summary>
        [JsonPropertyName("chunk")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain.WasmDisassemblyChunk Chunk { get; set; } = new WasmDisassemblyChunk();
    }
}
