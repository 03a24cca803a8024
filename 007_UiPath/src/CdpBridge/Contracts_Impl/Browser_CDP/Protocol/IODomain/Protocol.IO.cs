using Newtonsoft.Json.Linq;
using System;
using System.Buffers;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
#nullable disable
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IODomain
{
    /// <summary>
    /// Input/Output operations for streams produced by DevTools.
    /// </summary>
    public class IO
    {
        /// <summary>
        /// Every command in this class goes through this session. It is settable, so commands sent
        /// after a reassignment use the new session.
        /// </summary>
        public global::UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.ISession Session { get; set; }

        public IO(ISession session)
        {
            Session = session;
        }

        /// <summary>
        /// Close the stream, discard any temporary backing storage.
        /// </summary>
        public async Task Close(string handle, SendOptions sendOptions = null)
        {
            // The handle is always sent; this method adds no other parameters.
            var ps = new global::Newtonsoft.Json.Linq.JObject
            {
                { "handle", handle.Adapt() }
            };
            await Session.Send("IO.close", ps, sendOptions);
        }

        /// <summary>
        /// Read a chunk of the stream
        /// </summary>
        public async Task<Read_Response> Read(string handle, int? offset = default, int? size = default, SendOptions sendOptions = null)
        {
            // The handle key is always present. Offset and size are added below only when the
            // caller supplies them.
            var ps = new global::Newtonsoft.Json.Linq.JObject
            {
                { "handle", handle.Adapt() }
            };
            // An unset offset or size leaves its key out of the request entirely rather than
            // sending null.
            if (offset.HasValue)
            {
                ps.Add("offset", offset.Value.Adapt());
            }
            if (size.HasValue)
            {
                ps.Add("size", size.Value.Adapt());
            }
            var result = await Session.Send("IO.read", ps, sendOptions);
            // A null result and a result that converts to null both end in the same generic
            // exception, so this method never returns null.
            if (result != null)
            {
                var ret = result.ToObject<Read_Response>();
                if (ret != null)
                {
                    return ret;
                }
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Return UUID of Blob object specified by a remote object id.
        /// </summary>
        public async Task<ResolveBlob_Response> ResolveBlob(string objectId, SendOptions sendOptions = null)
        {
            var ps = new global::Newtonsoft.Json.Linq.JObject
            {
                { "objectId", objectId.Adapt() }
            };
            var result = await Session.Send("IO.resolveBlob", ps, sendOptions);
            if (result != null)
            {
                var ret = result.ToObject<ResolveBlob_Response>();
                if (ret != null)
                {
                    return ret;
                }
            }
            throw new Exception("Something went wrong");
        }
    }

    /// <summary>
    /// Eof is a plain bool, so a response without that key reads as false. Data starts empty rather
    /// than null. Base64Encoded stays null when the key is absent.
    /// </summary>
    public class Read_Response
    {
        /// <summary>
        /// Data that were read.
        /// </summary>
        [JsonPropertyName("data")]
        public string Data { get; set; } = "";
        /// <summary>
        /// Set if the data is base64-encoded
        /// </summary>
        [JsonPropertyName("base64Encoded")]
        public bool? Base64Encoded { get; set; }
        /// <summary>
        /// Set if the end-of-file condition occurred while reading.
        /// </summary>
        [JsonPropertyName("eof")]
        public bool Eof { get; set; }
    }

    /// <summary>
    /// resolveBlob
    /// </summary>
    public class ResolveBlob_Response
    {
        /// <summary>
        /// Stays an empty string, not null, when the response has no uuid key.
        /// </summary>
        [JsonPropertyName("uuid")]
        public string Uuid { get; set; } = "";
    }
}
