/*
 * Holds the reply to a text search in a script's content, as a list of matches.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    /// <summary>
    /// Result starts as an empty list, so a search with no hits gives an empty list rather than
    /// null.
    /// </summary>
    public class SearchInContent_Response
    {
        /// <summary>
        /// List of search matches.
        /// </summary>
        [JsonPropertyName("result")]
        public List<UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain.SearchMatch> Result { get; set; } = new List<SearchMatch>();
    }
}
