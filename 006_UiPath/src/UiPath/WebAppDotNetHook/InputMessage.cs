using Newtonsoft.Json.Linq;
using UiPath.Code.Shared.BrowserRequests;

namespace UiPath.WebAppDotNetHook
{
    /// <summary>
    /// One pipe request parsed three ways: as an editable JObject plus two typed views of the same
    /// JSON.
    /// </summary>
    class InputMessage : IScriptInputs
    {
        System.TimeSpan? _timeout;

        InputMessage(JObject requestRaw, BaseRequest baseReq, EmbeddedDotNetRequest embeddedReq)
        {
            RequestRaw = requestRaw;
            BaseView = baseReq;
            EmbeddedView = embeddedReq;
            // A Timeout of 0 means none, so null is used; other values are milliseconds, e.g. 1500
            // gives 1.5 s.
            _timeout = baseReq.Timeout == 0 ? default(System.TimeSpan?) : new System.TimeSpan(0, 0, 0, 0, (int)BaseView.Timeout);
        }

        /// <summary>
        /// Returns null if any of the three parses fails. A null request parses without error but
        /// leaves null views, and the constructor then throws.
        /// </summary>
        public static InputMessage CreateFrom(string request)
        {
            // Parse raw input
            JObject js;
            if (!JsonTools.JsonTo(request, out js)) return null;

            // Parse BaseRequest
            BaseRequest baseReq;
            if (!JsonTools.JsonTo(request, out baseReq)) return null;

            // Parse EmbeddedDotNetRequest
            EmbeddedDotNetRequest dotNetReq;
            if (!JsonTools.JsonTo(request, out dotNetReq)) return null;

            return new InputMessage(js, baseReq, dotNetReq);
        }

        // Modifiable Json that we receive from C++ and add/modify additional values to it. It
        // is then used to create InputJson and Timeout values we need to pass to the JS.
        public JObject RequestRaw { get; set; }

        public BaseRequest BaseView { get; set; }
        public EmbeddedDotNetRequest EmbeddedView { get; set; }

        /// <summary>
        /// Built fresh from RequestRaw on each read, so it reflects every merge made so far.
        /// </summary>
        public string InputJson
        {
            get
            {
                string jsonOut;
                if (!JsonTools.ObjectToJson(RequestRaw, out jsonOut)) return null;
                return jsonOut;
            }
        }

        public System.TimeSpan? Timeout { get { return _timeout; } }

        public MetadataFlags Flags { get { return BaseView.MetadataFlags; } }

        public double FrameId { get { return BaseView.FrameId; } }
    }
}
