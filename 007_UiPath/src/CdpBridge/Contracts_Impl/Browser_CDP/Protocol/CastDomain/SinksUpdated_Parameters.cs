using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CastDomain
{
    /// <Summary>This is fired whenever the list of available sinks changes. A sink is a device or a software surface that you can cast to.</Summary>
    /// <FiredBy>UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CastDomain.Cast.SinksUpdated</FiredBy>
    public class SinksUpdated_Parameters
    {
        /// <summary>
        /// Defaults to an empty list, so a payload without "sinks" yields no sinks, not null.
        /// </summary>
        [JsonPropertyName("sinks")]
        public List<Sink> Sinks { get; set; } = new List<Sink>();
    }
}
