namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PWADomain
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Threading.Tasks;
    using global::Newtonsoft.Json.Linq;
    using global::System.Text.Json.Serialization;
    using p = global::UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.PJson;

    

    
    
    // FileHandler.accept Object Class
    public class FileHandlerAccept 
    {
        [JsonPropertyName("mediaType")]
        public string MediaType { get; set; } = "";

        [JsonPropertyName("fileExtensions")]
        public List<string> FileExtensions { get; set; } = new List<string>();
    }

    // [Experimental]
    // This domain is used for interaction with Progressive Web Apps (PWA).
    // Available on platforms which support PWAs, such as Android and ChromeOS.
    [Private.Experimental("This type is experimental")]
    public class PWA
    {
        /// <summary>
        /// Every command in this domain goes through this session; nothing subscribes to events
        /// here, so no handler is registered.
        /// </summary>
        public ISession Session { get; set; }
        public PWA(ISession session)
        {
            this.Session = session;
        }

        // Returns the following OS state for the given manifest id.
        // GetOsAppState Method
        public async Task<GetOsAppState_Response> GetOsAppState(string manifestId,
            SendOptions sendOptions = null)
        {
            var requestJson_ = new JObject();
            requestJson_.Add("manifestId", p.Adapt(manifestId));

            // A null reply or a reply that does not map to the response type both end in the
            // generic exception below, so callers never receive null.
            var responseJson_ = await this.Session.Send("PWA.getOsAppState", requestJson_, sendOptions);
            if (responseJson_ != null)
            {
                var method_result_ = ((JToken)responseJson_).ToObject<GetOsAppState_Response>();
                if (method_result_ != null)
                    return method_result_;
            }

            throw new Exception("Something went wrong");
        }

        // If no response is returned because of receiving user input, a Browser.downloadWillBegin
        // event will be emitted.
        // Install Method
        public async Task Install(string manifestId, string installUrlOrBundleUrl = null,
            SendOptions sendOptions = null)
        {
            var requestJson_ = new JObject();
            requestJson_.Add("manifestId", p.Adapt(manifestId));
            // Added only when given, so the browser falls back to its own source for the app when
            // it is omitted.
            if (installUrlOrBundleUrl != null)
            {
                requestJson_.Add("installUrlOrBundleUrl", p.Adapt(installUrlOrBundleUrl));
            }

            // The reply body is ignored; the only outcome visible to the caller is that Send
            // completes or throws.
            await this.Session.Send("PWA.install", requestJson_, sendOptions);
        }

        // Uninstall Method
        public async Task Uninstall(string manifestId, 
            SendOptions sendOptions = null)
        {
            var requestJson_ = new JObject();
            requestJson_.Add("manifestId", p.Adapt(manifestId));

            await this.Session.Send("PWA.uninstall", requestJson_, sendOptions);
        }

        // Launches the PWA (Progressive Web App) or the tabbed browser (TWA) corresponding to the given manifest id.
        // The url is used as an initial navigation URL. It must have the same scope as specified in the web app manifest.
        // If no url is specified, the start URL is used for PWA or last visited URL for TWA. Aborts if the
        // corresponding app is not installed.
        // Launch Method
        public async Task<Launch_Response> Launch(string manifestId, string url = null,
            SendOptions sendOptions = null)
        {
            var requestJson_ = new JObject();
            requestJson_.Add("manifestId", p.Adapt(manifestId));
            // Omitting url lets the browser choose the start URL or the last visited URL, as
            // described above.
            if (url != null)
            {
                requestJson_.Add("url", p.Adapt(url));
            }

            var responseJson_ = await this.Session.Send("PWA.launch", requestJson_, sendOptions);
            if (responseJson_ != null)
            {
                var method_result_ = ((JToken)responseJson_).ToObject<Launch_Response>();
                if (method_result_ != null)
                    return method_result_;
            }

            throw new Exception("Something went wrong");
        }

        // Opens one or more local files from an installed PWA app's window.
        // LaunchFilesInApp Method
        public async Task<LaunchFilesInApp_Response> LaunchFilesInApp(string manifestId,
            List<string> files,
            SendOptions sendOptions = null)
        {
            var requestJson_ = new JObject();
            requestJson_.Add("manifestId", p.Adapt(manifestId));
            // Sent as given; this method does not check for an empty list or for paths that do not
            // exist.
            requestJson_.Add("files", p.Adapt<List<string>>(files));

            var responseJson_ = await this.Session.Send("PWA.launchFilesInApp", requestJson_, sendOptions);
            if (responseJson_ != null)
            {
                var method_result_ = ((JToken)responseJson_).ToObject<LaunchFilesInApp_Response>();
                if (method_result_ != null)
                    return method_result_;
            }

            throw new Exception("Something went wrong");
        }

        // Opens the current page in its web app identified by the manifest id, needs to be called
        // on the page's window.
        // OpenCurrentPageInApp Method
        public async Task OpenCurrentPageInApp(string manifestId, 
            SendOptions sendOptions = null)
        {
            var requestJson_ = new JObject();
            requestJson_.Add("manifestId", p.Adapt(manifestId));

            await this.Session.Send("PWA.openCurrentPageInApp", requestJson_, sendOptions);
        }

        // Changes user settings of the web app identified by its manifestId. If the app was not
        // installed, this command returns an error. Unset parameters will be ignored; unrecognized
        // values will cause an error.
        // Unlike the ones defined in the manifest files of the web apps, these settings are
        // provided by the browser and controlled by the users, they impact the way the browser handling the web
        // apps.
        // See the comment of each parameter.
        // ChangeAppUserSettings Method
        public async Task ChangeAppUserSettings(string manifestId, bool? linkCapturing = null,
            string displayMode = null,
            SendOptions sendOptions = null)
        {
            var requestJson_ = new JObject();
            requestJson_.Add("manifestId", p.Adapt(manifestId));
            // Each setting is sent only when supplied, because unset parameters are ignored by the
            // browser while unrecognized values cause an error.
            if (linkCapturing != null)
            {
                requestJson_.Add("linkCapturing", p.Adapt(linkCapturing.Value));
            }
            if (displayMode != null)
            {
                requestJson_.Add("displayMode", p.Adapt(displayMode));
            }

            await this.Session.Send("PWA.changeAppUserSettings", requestJson_, sendOptions);
        }
    }



    /// <summary>
    /// The following state of the process for this app, expected to be queried while handling file_handlers.
    /// https://wicg.github.io/file-handling/#the-following-state-of-the-originating-process
    /// </summary>
    // 
    public class GetOsAppState_Response
    {
        /// <summary>
        /// The app's current badge number as reported by the browser.
        /// </summary>
        [JsonPropertyName("badgeCount")]
        public int BadgeCount { get; set; }

        [JsonPropertyName("fileHandlers")]
        public List<FileHandler> FileHandlers { get; set; } = new List<FileHandler>();
    }

    /// <summary>
    /// Launches the PWA (Progressive Web App) or the tabbed browser (TWA) corresponding to the given manifest id.
    /// The url is used as an initial navigation URL. It must have the same scope as specified in the web app manifest.
    /// If no url is specified, the start URL is used for PWA or last visited URL for TWA. Aborts if the
    /// corresponding app is not installed.
    /// </summary>
    // 
    public class Launch_Response
    {
        /// <summary>
        /// Id of the target that was opened, which can be used to attach a new session to the
        /// launched window.
        /// </summary>
        [JsonPropertyName("targetId")]
        public string TargetId { get; set; } = "";
    }
}
