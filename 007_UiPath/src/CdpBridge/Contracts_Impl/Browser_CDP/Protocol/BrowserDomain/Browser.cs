using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.BrowserDomain;

/// <summary>
/// Typed client for the "Browser" protocol domain. Each command builds a JObject and sends it
/// through Session as "Browser.&lt;command&gt;". Optional arguments left null are left out of the
/// object instead of being sent as JSON null.
/// </summary>
public class Browser
{
    public ISession Session { get; set; }

    /// <summary>
    /// These are the accepted values for the behavior argument of SetDownloadBehavior. The
    /// parameter docs say "allow" also needs a downloadPath.
    /// </summary>
    public string SetDownloadBehavior_Behavior_Deny = "deny";
    public string SetDownloadBehavior_Behavior_Allow = "allow";
    public string SetDownloadBehavior_Behavior_AllowAndName = "allowAndName";
    public string SetDownloadBehavior_Behavior_Default = "default";

    /// <summary>
    /// The dispatcher is registered as soon as the object exists. Every typed event is raised with
    /// ?.Invoke, so events that arrive before a caller subscribes are dropped. Attach handlers
    /// before starting downloads.
    /// </summary>
    public Browser(ISession session)
    {
        this.Session = session;
        Session.AddDomainEventHandler("Browser", this.EventDispatcher);
    }

    /// <summary>
    /// Set permission settings for given origin.
    /// <para>Availability: Experimental</para>
    /// </summary>
    [Experimental("This command is experimental")]
    public async Task SetPermission(PermissionDescriptor permission, string setting, string origin = null, string browserContextId = null, SendOptions sendOptions = null)
    {
        // permission and setting are always sent. origin and browserContextId are sent only when
        // non-null.
        var parameters = new JObject();
        parameters.Add("permission", PJson.Adapt<PermissionDescriptor>(permission));
        parameters.Add("setting", PJson.Adapt(setting));
        if (origin != null)
        {
            parameters.Add("origin", PJson.Adapt(origin));
        }
        if (browserContextId != null)
        {
            parameters.Add("browserContextId", PJson.Adapt(browserContextId));
        }
        await Session.Send("Browser.setPermission", parameters, sendOptions);
    }

    /// <summary>
    /// Grant specific permissions to the given origin and reject all others.
    /// <para>Availability: Experimental</para>
    /// </summary>
    [Experimental("This command is experimental")]
    public async Task GrantPermissions(System.Collections.Generic.List<string> permissions, string origin = null, string browserContextId = null, SendOptions sendOptions = null)
    {
        var parameters = new JObject();
        // The list is sent as given, so an empty list still sends the key. By the summary's rule,
        // that rejects every permission for the origin.
        parameters.Add("permissions", PJson.Adapt<System.Collections.Generic.List<string>>(permissions));
        if (origin != null)
        {
            parameters.Add("origin", PJson.Adapt(origin));
        }
        if (browserContextId != null)
        {
            parameters.Add("browserContextId", PJson.Adapt(browserContextId));
        }
        await Session.Send("Browser.grantPermissions", parameters, sendOptions);
    }

    /// <summary>
    /// Reset all permission management for all origins.
    /// </summary>
    public async Task ResetPermissions(string browserContextId = null, SendOptions sendOptions = null)
    {
        // With browserContextId null, the request carries an empty parameter object.
        var parameters = new JObject();
        if (browserContextId != null)
        {
            parameters.Add("browserContextId", PJson.Adapt(browserContextId));
        }
        await Session.Send("Browser.resetPermissions", parameters, sendOptions);
    }

    /// <summary>
    /// Set the behavior when downloading a file.
    /// </summary>
    /// <param name="behavior">Whether to allow all or deny all download requests, or use default Chrome behavior if available (otherwise deny).</param>
    /// <param name="browserContextId">BrowserContext to set download behavior. When omitted, default browser context is used.</param>
    /// <param name="downloadPath">The default path to save downloaded files to. This is required if behavior is set to 'allow'.</param>
    /// <param name="eventsEnabled">Whether to emit download events (defaults to false).</param>
    [Experimental("This command is experimental")]
    public async Task SetDownloadBehavior(string behavior, string browserContextId = null, string downloadPath = null, bool? eventsEnabled = null, SendOptions sendOptions = null)
    {
        var parameters = new JObject();
        parameters.Add("behavior", PJson.Adapt(behavior));
        if (browserContextId != null)
        {
            parameters.Add("browserContextId", PJson.Adapt(browserContextId));
        }
        if (downloadPath != null)
        {
            parameters.Add("downloadPath", PJson.Adapt(downloadPath));
        }
        // Because the type is bool?, false can be sent explicitly. Only null leaves the key out,
        // which falls back to the documented default of false.
        if (eventsEnabled != null)
        {
            parameters.Add("eventsEnabled", PJson.Adapt(eventsEnabled.Value));
        }
        await Session.Send("Browser.setDownloadBehavior", parameters, sendOptions);
    }

    /// <summary>
    /// Cancel a download if in progress
    /// </summary>
    [Experimental("This command is experimental")]
    public async Task CancelDownload(string guid, string browserContextId = null, SendOptions sendOptions = null)
    {
        var parameters = new JObject();
        // guid is the same id carried by DownloadWillBegin and DownloadProgress.
        parameters.Add("guid", PJson.Adapt(guid));
        if (browserContextId != null)
        {
            parameters.Add("browserContextId", PJson.Adapt(browserContextId));
        }
        await Session.Send("Browser.cancelDownload", parameters, sendOptions);
    }

    /// <summary>
    /// Close browser gracefully.
    /// </summary>
    public async Task Close(SendOptions sendOptions = null)
    {
        // Commands without arguments still send an empty JSON object as parameters.
        var parameters = new JObject();
        await Session.Send("Browser.close", parameters, sendOptions);
    }

    /// <summary>
    /// Crashes browser on the main thread.
    /// <para>Availability: Experimental</para>
    /// </summary>
    [Experimental("This command is experimental")]
    public async Task Crash(SendOptions sendOptions = null)
    {
        var parameters = new JObject();
        await Session.Send("Browser.crash", parameters, sendOptions);
    }

    /// <summary>
    /// Crashes GPU process.
    /// <para>Availability: Experimental</para>
    /// </summary>
    [Experimental("This command is experimental")]
    public async Task CrashGpuProcess(SendOptions sendOptions = null)
    {
        var parameters = new JObject();
        await Session.Send("Browser.crashGpuProcess", parameters, sendOptions);
    }

    /// <summary>
    /// Returns version information.
    /// </summary>
    public async Task<GetVersion_Response> GetVersion(SendOptions sendOptions = null)
    {
        var parameters = new JObject();
        // All result-returning commands follow this shape. A null reply or a null conversion
        // result ends in a plain Exception with a fixed message, so the method never returns null.
        // Fields missing from the reply keep the response class's initializer values.
        var result_json = await Session.Send("Browser.getVersion", parameters, sendOptions);
        if (result_json != null)
        {
            var result_obj = result_json.ToObject<GetVersion_Response>();
            if (result_obj != null)
            {
                return result_obj;
            }
        }
        throw new Exception("Something went wrong");
    }

    /// <summary>
    /// Returns the command line switches for the browser process if, and only if
    /// --enable-automation is on the commandline.
    /// </summary>
    [Experimental("This command is experimental")]
    public async Task<GetBrowserCommandLine_Response> GetBrowserCommandLine(SendOptions sendOptions = null)
    {
        var parameters = new JObject();
        var result_json = await Session.Send("Browser.getBrowserCommandLine", parameters, sendOptions);
        if (result_json != null)
        {
            var result_obj = result_json.ToObject<GetBrowserCommandLine_Response>();
            if (result_obj != null)
            {
                return result_obj;
            }
        }
        throw new Exception("Something went wrong");
    }

    /// <summary>
    /// Get Chrome histograms.
    /// <para>Availability: Experimental</para>
    /// </summary>
    [Experimental("This command is experimental")]
    public async Task<GetHistograms_Response> GetHistograms(string query = null, bool? delta = null, SendOptions sendOptions = null)
    {
        var parameters = new JObject();
        if (query != null)
        {
            parameters.Add("query", PJson.Adapt(query));
        }
        if (delta != null)
        {
            // delta is sent only when set, so null and false are different requests.
            parameters.Add("delta", PJson.Adapt(delta.Value));
        }
        var result_json = await Session.Send("Browser.getHistograms", parameters, sendOptions);
        if (result_json != null)
        {
            var result_obj = result_json.ToObject<GetHistograms_Response>();
            if (result_obj != null)
            {
                return result_obj;
            }
        }
        throw new Exception("Something went wrong");
    }

    /// <summary>
    /// Get a Chrome histogram by name.
    /// <para>Availability: Experimental</para>
    /// </summary>
    [Experimental("This command is experimental")]
    public async Task<GetHistogram_Response> GetHistogram(string name, bool? delta = null, SendOptions sendOptions = null)
    {
        var parameters = new JObject();
        parameters.Add("name", PJson.Adapt(name));
        if (delta != null)
        {
            parameters.Add("delta", PJson.Adapt(delta.Value));
        }
        var result_json = await Session.Send("Browser.getHistogram", parameters, sendOptions);
        if (result_json != null)
        {
            var result_obj = result_json.ToObject<GetHistogram_Response>();
            if (result_obj != null)
            {
                return result_obj;
            }
        }
        throw new Exception("Something went wrong");
    }

    /// <summary>
    /// Get position and size of the browser window.
    /// <para>Availability: Experimental</para>
    /// </summary>
    [Experimental("This command is experimental")]
    public async Task<GetWindowBounds_Response> GetWindowBounds(int windowId, SendOptions sendOptions = null)
    {
        var parameters = new JObject();
        // windowId is the WindowId returned by GetWindowForTarget.
        parameters.Add("windowId", PJson.Adapt(windowId));
        var result_json = await Session.Send("Browser.getWindowBounds", parameters, sendOptions);
        if (result_json != null)
        {
            var result_obj = result_json.ToObject<GetWindowBounds_Response>();
            if (result_obj != null)
            {
                return result_obj;
            }
        }
        throw new Exception("Something went wrong");
    }

    /// <summary>
    /// Get the browser window that contains the devtools target.
    /// <para>Availability: Experimental</para>
    /// </summary>
    [Experimental("This command is experimental")]
    public async Task<GetWindowForTarget_Response> GetWindowForTarget(string targetId = null, SendOptions sendOptions = null)
    {
        var parameters = new JObject();
        if (targetId != null)
        {
            // Leaving targetId null omits the key entirely.
            parameters.Add("targetId", PJson.Adapt(targetId));
        }
        var result_json = await Session.Send("Browser.getWindowForTarget", parameters, sendOptions);
        if (result_json != null)
        {
            var result_obj = result_json.ToObject<GetWindowForTarget_Response>();
            if (result_obj != null)
            {
                return result_obj;
            }
        }
        throw new Exception("Something went wrong");
    }

    /// <summary>
    /// Set position and/or size of the browser window.
    /// <para>Availability: Experimental</para>
    /// </summary>
    [Experimental("This command is experimental")]
    public async Task SetWindowBounds(int windowId, Bounds bounds, SendOptions sendOptions = null)
    {
        var parameters = new JObject();
        parameters.Add("windowId", PJson.Adapt(windowId));
        parameters.Add("bounds", PJson.Adapt<Bounds>(bounds));
        await Session.Send("Browser.setWindowBounds", parameters, sendOptions);
    }

    /// <summary>
    /// Set dock tile details, platform-specific.
    /// <para>Availability: Experimental</para>
    /// </summary>
    [Experimental("This command is experimental")]
    public async Task SetDockTile(string badgeLabel = null, string image = null, SendOptions sendOptions = null)
    {
        var parameters = new JObject();
        if (badgeLabel != null)
        {
            parameters.Add("badgeLabel", PJson.Adapt(badgeLabel));
        }
        if (image != null)
        {
            parameters.Add("image", PJson.Adapt(image));
        }
        await Session.Send("Browser.setDockTile", parameters, sendOptions);
    }

    /// <summary>
    /// Invoke custom browser commands used by telemetry.
    /// <para>Availability: Experimental</para>
    /// </summary>
    [Experimental("This command is experimental")]
    public async Task ExecuteBrowserCommand(string commandId, SendOptions sendOptions = null)
    {
        var parameters = new JObject();
        parameters.Add("commandId", PJson.Adapt(commandId));
        await Session.Send("Browser.executeBrowserCommand", parameters, sendOptions);
    }

    /// <summary>
    /// Allows a site to use privacy sandbox features that require enrollment
    /// without the site actually being enrolled. Only supported on page targets.
    /// </summary>
    public async Task AddPrivacySandboxEnrollmentOverride(string url, SendOptions sendOptions = null)
    {
        var parameters = new JObject();
        parameters.Add("url", PJson.Adapt(url));
        await Session.Send("Browser.addPrivacySandboxEnrollmentOverride", parameters, sendOptions);
    }

    /// <summary>
    /// Configures encryption keys used with a given privacy sandbox API to talk
    /// to a trusted coordinator.  Since this is intended for test automation only,
    /// coordinatorOrigin must be a .test domain. No existing coordinator
    /// configuration for the origin may exist.
    /// </summary>
    public async Task AddPrivacySandboxCoordinatorKeyConfig(string api, string coordinatorOrigin, string keyConfig, string browserContextId = null, SendOptions sendOptions = null)
    {
        var parameters = new JObject();
        parameters.Add("api", PJson.Adapt(api));
        parameters.Add("coordinatorOrigin", PJson.Adapt(coordinatorOrigin));
        // Per the summary, coordinatorOrigin must be a .test domain and must not already have a
        // coordinator configuration.
        parameters.Add("keyConfig", PJson.Adapt(keyConfig));
        if (browserContextId != null)
        {
            parameters.Add("browserContextId", PJson.Adapt(browserContextId));
        }
        await Session.Send("Browser.addPrivacySandboxCoordinatorKeyConfig", parameters, sendOptions);
    }

    /// <summary>
    /// Fired when page is about to start a download.
    /// <para>Availability: Experimental</para>
    /// </summary>
    [Experimental("This event is experimental")]
    public event Action<ISession, DownloadWillBegin_Parameters> DownloadWillBegin;

    /// <summary>
    /// Fired when download makes progress. Last call has |done| == true.
    /// <para>Availability: Experimental</para>
    /// </summary>
    [Experimental("This event is experimental")]
    public event Action<ISession, DownloadProgress_Parameters> DownloadProgress;

    /// <summary>
    /// This event is triggered on any domain event that is not known by this binding. 
    /// When a known domain event is encountered, the event will not be passed to this event but dispatched in the correct strongly typed domain binding.
    /// </summary>
    public event Action<ISession, string, JObject> UnknownEventEncountered;

    /// <summary>
    /// This event is triggered when an exception is thrown in an event binding method.
    /// </summary>
    public event Action<ISession, Exception> EventExceptionEncountered;

    private void EventDispatcher(ISession session, string name, JObject json)
    {
        // Only names with the "Browser." prefix are handled. Any other name returns here without
        // reaching UnknownEventEncountered. This check sits outside the try, so it runs before any
        // conversion.
        if (!name.StartsWith("Browser."))
        {
            return;
        }

        // Conversion errors and exceptions thrown by subscribers both land in the catch and go to
        // EventExceptionEncountered, not back to the session. With no handler attached, they are
        // dropped. A throwing subscriber also stops later subscribers of the same event from being
        // called.
        try
        {
            EventDispatcher_Impl(session, name, json);
        }
        catch (Exception exception)
        {
            EventExceptionEncountered?.Invoke(session, exception);
        }
    }

    private void EventDispatcher_Impl(ISession session, string name, JObject json)
    {
        // Names are matched exactly and case-sensitively. If the payload converts to null, no
        // event is raised.
        if ("Browser.downloadWillBegin" == name)
        {
            var event_data = ((JToken)json).ToObject<DownloadWillBegin_Parameters>();
            if (event_data != null)
            {
                DownloadWillBegin?.Invoke(session, event_data);
            }
        }
        else if ("Browser.downloadProgress" == name)
        {
            var event_data = ((JToken)json).ToObject<DownloadProgress_Parameters>();
            if (event_data != null)
            {
                DownloadProgress?.Invoke(session, event_data);
            }
        }
        else
        {
            // Any "Browser." event not listed above arrives here with its raw JSON.
            UnknownEventEncountered?.Invoke(session, name, json);
        }
    }
}
