using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    /// <summary>
    /// Fired when virtual machine parses script. This event is also fired for all known and uncollected
    /// scripts upon enabling debugger.
    /// </summary>
    public class ScriptParsed_Parameters
    {
        /// <summary>
        /// Identifier of the script parsed.
        /// </summary>
        [JsonPropertyName("scriptId")]
        public string ScriptId { get; set; } = "";
        /// <summary>
        /// URL or name of the script parsed (if any).
        /// </summary>
        [JsonPropertyName("url")]
        public string Url { get; set; } = "";
        /// <summary>
        /// Line offset of the script within the resource with given URL (for script tags).
        /// </summary>
        [JsonPropertyName("startLine")]
        public int StartLine { get; set; }
        /// <summary>
        /// Column offset of the script within the resource with given URL.
        /// </summary>
        [JsonPropertyName("startColumn")]
        public int StartColumn { get; set; }
        /// <summary>
        /// Last line of the script.
        /// </summary>
        [JsonPropertyName("endLine")]
        public int EndLine { get; set; }
        /// <summary>
        /// Length of the last line of the script.
        /// </summary>
        [JsonPropertyName("endColumn")]
        public int EndColumn { get; set; }
        /// <summary>
        /// Specifies script creation context.
        /// </summary>
        [JsonPropertyName("executionContextId")]
        public int ExecutionContextId { get; set; }
        /// <summary>
        /// Content hash of the script, SHA-256.
        /// </summary>
        [JsonPropertyName("hash")]
        public string Hash { get; set; } = "";
        /// <summary>
        /// Embedder-specific auxiliary data likely matching {isDefault: boolean, type: 'default'|'isolated'|'worker', frameId: string}
        /// </summary>
        [JsonPropertyName("executionContextAuxData")]
        public Newtonsoft.Json.Linq.JObject? ExecutionContextAuxData { get; set; }
        /// <summary>
        /// True, if this script is generated as a result of the live edit operation.
        /// </summary>
        [Private.Experimental("This member is experimental")]
        [JsonPropertyName("isLiveEdit")]
        public bool? IsLiveEdit { get; set; }
        /// <summary>
        /// URL of source map associated with script (if any).
        /// </summary>
        [JsonPropertyName("sourceMapURL")]
        public string? SourceMapURL { get; set; }
        /// <summary>
        /// True, if this script has sourceURL.
        /// </summary>
        [JsonPropertyName("hasSourceURL")]
        public bool? HasSourceURL { get; set; }
        /// <summary>
        /// True, if this script is ES6 module.
        /// </summary>
        [JsonPropertyName("isModule")]
        public bool? IsModule { get; set; }
        /// <summary>
        /// This script length.
        /// </summary>
        [JsonPropertyName("length")]
        public int? Length { get; set; }
        /// <summary>
        /// JavaScript top stack frame of where the script parsed event was triggered if available.
        /// </summary>
        [Private.Experimental("This member is experimental")]
        [JsonPropertyName("stackTrace")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.StackTrace? StackTrace { get; set; }
        /// <summary>
        /// If the scriptLanguage is WebAssembly, the code section offset in the module.
        /// </summary>
        [Private.Experimental("This member is experimental")]
        [JsonPropertyName("codeOffset")]
        public int? CodeOffset { get; set; }
        /// <summary>
        /// The language of the script.
        /// </summary>
        [Private.Experimental("This member is experimental")]
        [JsonPropertyName("scriptLanguage")]
        public string? ScriptLanguage { get; set; }
        /// <summary>
        /// If the scriptLanguage is WebAssembly, the source of debug symbols for the module.
        /// </summary>
        [Private.Experimental("This member is experimental")]
        [JsonPropertyName("debugSymbols")]
        public List<UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain.DebugSymbols>? DebugSymbols { get; set; }
        /// <summary>
        /// The name the embedder supplied for this script.
        /// </summary>
        [Private.Experimental("This member is experimental")]
        [JsonPropertyName("embedderName")]
        public string? EmbedderName { get; set; }
        /// <summary>
        /// The list of set breakpoints in this script if calls to `setBreakpointByUrl`
        /// matches this script's URL or hash. Clients that use this list can ignore the
        /// `breakpointResolved` event. They are equivalent.
        /// </summary>
        [Private.Experimental("This member is experimental")]
        [JsonPropertyName("resolvedBreakpoints")]
        public List<UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain.ResolvedBreakpoint>? ResolvedBreakpoints { get; set; }
        /// <summary>
        /// Build id of the parsed script, the empty string when absent. Unlike most optional fields
        /// here it is never null.
        /// </summary>
        [JsonPropertyName("buildId")]
        public string BuildId { get; set; } = "";
    }
}
