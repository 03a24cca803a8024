/*
 * Bundles one script request's inputs: the JSON text, an optional timeout, metadata flags and a
 * frame id, plus a JObject parsed from that text.
 */
namespace UiPath.WebAppDotNetHook
{
    using System;

    using Newtonsoft.Json.Linq;

    using UiPath.Code.Shared.BrowserRequests;

    internal class BaseScriptInputs : IScriptInputs
    {
        public string InputJson { get; private set; }

        /// <summary>
        /// Get-only, so the constructor is the only place it is set; it defaults to 0.
        /// </summary>
        public double FrameId { get; }

        public TimeSpan? Timeout { get; private set; }

        public MetadataFlags Flags { get; private set; }

        public JObject RequestRaw { get; private set; }

        public BaseScriptInputs(string inputJson, TimeSpan? timeout = null, MetadataFlags flags = MetadataFlags.None, double frameId = 0)
        {
            this.InputJson = inputJson;
            this.Timeout = timeout;
            this.Flags = flags;
            // RequestRaw holds whatever JObject JsonTools.JsonTo outputs, while InputJson keeps
            // the original string.
            JsonTools.JsonTo(inputJson, out JObject requestRaw);
            this.RequestRaw = requestRaw;
            this.FrameId = frameId;
        }
    }
}
