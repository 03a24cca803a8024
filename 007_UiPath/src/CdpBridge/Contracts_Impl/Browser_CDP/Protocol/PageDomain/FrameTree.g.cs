using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Newtonsoft.Json;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Information about the Frame hierarchy.
    /// </summary>
    public class FrameTree
    {
        /// <summary>
        /// Frame information for this tree item.
        /// </summary>
        [JsonPropertyName("frame")]
        public Frame Frame {get; set;} = new Frame();
        
        /// <summary>
        /// Child frames.
        /// </summary>
        [JsonPropertyName("childFrames")]
        public List<FrameTree> ChildFrames {get; set;}
    }
}
