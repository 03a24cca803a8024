namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    using System.Text.Json.Serialization;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
    
    /// <summary>
    /// Scope description.
    /// </summary>
    public class Scope
    {
        /// <summary>
        /// Enumeration of possible scop types.
        /// </summary>
        public const string Type_Global = "global";
        
        /// <summary>
        /// Enumeration of possible scop types.
        /// </summary>
        public const string Type_Local = "local";
        
        /// <summary>
        /// Enumeration of possible scop types.
        /// </summary>
        public const string Type_With = "with";
        
        /// <summary>
        /// Enumeration of possible scop types.
        /// </summary>
        public const string Type_Closure = "closure";
        
        /// <summary>
        /// Enumeration of possible scop types.
        /// </summary>
        public const string Type_Catch = "catch";
        
        /// <summary>
        /// Enumeration of possible scop types.
        /// </summary>
        public const string Type_Block = "block";
        
        /// <summary>
        /// Enumeration of possible scop types.
        /// </summary>
        public const string Type_Script = "script";
        
        /// <summary>
        /// Enumeration of possible scop types.
        /// </summary>
        public const string Type_Eval = "eval";
        
        /// <summary>
        /// Enumeration of possible scop types.
        /// </summary>
        public const string Type_Module = "module";
        
        /// <summary>
        /// Enumeration of possible scop types.
        /// </summary>
        public const string Type_WasmExpressionStack = "wasm-expression-stack";
        
        /// <summary>
        /// Scope type.
        /// </summary>
        [JsonPropertyName("type")]
        public string Type { get; set; } = "";
        
        /// <summary>
        /// Object representing the scope. For `global` and `with` scopes it represents the actual
        /// object; for the rest of the scopes, it is artificial transient object enumerating scope
        /// variables as its properties.
        /// </summary>
        [JsonPropertyName("object")]
        public RemoteObject Object { get; set; } = new();
        
        /// <summary>
        /// Optional scope name, left null when the message carries no "name" field. Type, by
        /// contrast, holds one of the Type_ constants above as a plain string, so a value outside
        /// that list is still accepted rather than rejected at deserialization. StartLocation and
        /// EndLocation are likewise nullable because not every scope reports a source range.
        /// </summary>
        [JsonPropertyName("name")]
        public string? Name { get; set; }
        
        /// <summary>
        /// Location in the source code where scope starts
        /// </summary>
        [JsonPropertyName("startLocation")]
        public Location? StartLocation { get; set; }
        
        /// <summary>
        /// Location in the source code where scope ends
        /// </summary>
        [JsonPropertyName("endLocation")]
        public Location? EndLocation { get; set; }
    }
}
