using System;

using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;

#nullable enable
#pragma warning disable 1591

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.ExtensionsDomain
{
    /// <summary>
    /// Typed wrapper over the experimental Extensions domain. Per the summaries, the commands work
    /// only under the pipe connection and the unsafe debugging flag. No event handler is
    /// registered, because this domain is used only for commands.
    /// </summary>
    [Private.Experimental("This type is experimental")]
    public class Extensions
    {
        public ISession Session { get; set; }
        public Extensions(ISession session)
        {
            Session = session;
        }

        /// <summary>
        /// Installs an unpacked extension from the filesystem similar to
        /// --load-extension CLI flags. Returns extension ID once the extension
        /// has been installed. Available if the client is connected using the
        /// --remote-debugging-pipe flag and the --enable-unsafe-extension-debugging
        /// flag is set.
        /// </summary>

        public async Task<LoadUnpacked_Response> LoadUnpacked(string path, SendOptions? sendOptions = null)
        {
            var parameters = new JObject();

            parameters.Add("path", Private.PJson.Adapt(path));

            var resultJson = await Session.Send("Extensions.loadUnpacked", parameters, sendOptions);
            if (resultJson is not null)
            {
                // A null or unbindable reply throws the generic exception, so callers never
                // receive an empty id.
                var result = ((JToken)resultJson).ToObject<LoadUnpacked_Response>();
                if (result is not null) return result;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Uninstalls an unpacked extension (others not supported) from the profile.
        /// Available if the client is connected using the --remote-debugging-pipe flag
        /// and the --enable-unsafe-extension-debugging.
        /// </summary>

        public async Task Uninstall(string id, SendOptions? sendOptions = null)
        {
            var parameters = new JObject();

            parameters.Add("id", Private.PJson.Adapt(id));

            await Session.Send("Extensions.uninstall", parameters, sendOptions);
        }

        /// <summary>
        /// Gets data from extension storage in the given `storageArea`. If `keys` is
        /// specified, these are used to filter the result.
        /// </summary>

        public async Task<GetStorageItems_Response> GetStorageItems(string id, string storageArea, List<string>? keys = null, SendOptions? sendOptions = null)
        {
            var parameters = new JObject();

            parameters.Add("id", Private.PJson.Adapt(id));

            parameters.Add("storageArea", Private.PJson.Adapt(storageArea));

            // With keys left null, the filter is omitted and the whole storage area is returned.
            // An empty list is still sent as a filter.
            if (keys != null)
            {
                parameters.Add("keys", Private.PJson.Adapt<List<string>>(keys));
            }

            var resultJson = await Session.Send("Extensions.getStorageItems", parameters, sendOptions);
            if (resultJson is not null)
            {
                var result = ((JToken)resultJson).ToObject<GetStorageItems_Response>();
                if (result is not null) return result;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Removes `keys` from extension storage in the given `storageArea`.
        /// </summary>

        public async Task RemoveStorageItems(string id, string storageArea, List<string> keys, SendOptions? sendOptions = null)
        {
            var parameters = new JObject();

            parameters.Add("id", Private.PJson.Adapt(id));

            parameters.Add("storageArea", Private.PJson.Adapt(storageArea));

            // The keys parameter is required and always sent, even when it is empty.
            parameters.Add("keys", Private.PJson.Adapt<List<string>>(keys));

            await Session.Send("Extensions.removeStorageItems", parameters, sendOptions);
        }

        /// <summary>
        /// Clears extension storage in the given `storageArea`.
        /// </summary>

        public async Task ClearStorageItems(string id, string storageArea, SendOptions? sendOptions = null)
        {
            var parameters = new JObject();

            parameters.Add("id", Private.PJson.Adapt(id));

            parameters.Add("storageArea", Private.PJson.Adapt(storageArea));

            await Session.Send("Extensions.clearStorageItems", parameters, sendOptions);
        }

        /// <summary>
        /// Sets `values` in extension storage in the given `storageArea`. The provided `values`
        /// will be merged with existing values in the storage area.
        /// </summary>

        public async Task SetStorageItems(string id, string storageArea, JObject values, SendOptions? sendOptions = null)
        {
            var parameters = new JObject();

            parameters.Add("id", Private.PJson.Adapt(id));

            parameters.Add("storageArea", Private.PJson.Adapt(storageArea));

            // The values are merged into the existing storage, per the summary; use
            // ClearStorageItems first to replace everything.
            parameters.Add("values", Private.PJson.Adapt(values));

            await Session.Send("Extensions.setStorageItems", parameters, sendOptions);
        }
    }
}
