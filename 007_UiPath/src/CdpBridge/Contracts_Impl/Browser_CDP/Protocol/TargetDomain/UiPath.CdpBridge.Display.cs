#pragma warning disable CS0168, CS1591

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.TargetDomain
{
    /// <summary>
    ///  Information about a target.
    /// </summary>
    public class TargetInfo
    {
        /// <summary>
        /// The four identifying string fields default to "" instead of null when they are missing
        /// from the payload.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("targetId")]
        public string TargetId { get; set; } = "";

        [System.Text.Json.Serialization.JsonPropertyName("type")]
        public string Type { get; set; } = "";

        [System.Text.Json.Serialization.JsonPropertyName("title")]
        public string Title { get; set; } = "";

        [System.Text.Json.Serialization.JsonPropertyName("url")]
        public string Url { get; set; } = "";

        /// <summary>
        ///  Whether the target has an attached client.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("attached")]
        public bool Attached { get; set; }

        /// <summary>
        ///  Opener target Id
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("openerId")]
        public string OpenerId { get; set; }

        /// <summary>
        ///  Whether the target has access to the originating window.
        /// </summary>
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This member is experimental")]
        [System.Text.Json.Serialization.JsonPropertyName("canAccessOpener")]
        public bool CanAccessOpener { get; set; }

        /// <summary>
        ///  Frame id of originating window (is only set if target has an opener).
        /// </summary>
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This member is experimental")]
        [System.Text.Json.Serialization.JsonPropertyName("openerFrameId")]
        public string OpenerFrameId { get; set; }

        /// <summary>
        /// Unlike the fields above, these optional strings stay null when they are absent from the
        /// payload.
        /// </summary>
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This member is experimental")]
        [System.Text.Json.Serialization.JsonPropertyName("browserContextId")]
        public string BrowserContextId { get; set; }

        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This member is experimental")]
        [System.Text.Json.Serialization.JsonPropertyName("subtype")]
        public string Subtype { get; set; }
    } // class TargetInfo

} // end of namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.TargetDomain

#pragma warning restore CS0168, CS1591
