namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    using System.Collections.Generic;
    using System.Text.Json.Serialization;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
    
    /// <summary>
    /// Chunk of disassembled script; see `Debugger.getWasmBytecode`.
    /// </summary>
    [Experimental("This type is experimental")]
    public class WasmDisassemblyChunk
    {
        /// <summary>
        /// Disassembled text lines of this chunk. BytecodeOffsets is read in parallel with this
        /// list, so the offset at index i belongs to the line at index i and both lists are
        /// expected to have the same length.
        /// </summary>
        [JsonPropertyName("lines")]
        public List<string> Lines { get; set; } = new();
        
        /// <summary>
        /// The offsets of the lines.
        /// </summary>
        [JsonPropertyName("bytecodeOffsets")]
        public List<int> BytecodeOffsets { get; set; } = new();
    }
}
