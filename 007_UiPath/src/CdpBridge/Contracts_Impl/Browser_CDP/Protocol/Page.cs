/*
 * Wraps the Page domain of the browser's debugging protocol around an ISession. Each public
 * command method packs its arguments into a JObject keyed by protocol field names and awaits
 * Session.Send with a method name such as "Page.navigate". Commands with a result turn the reply
 * into a typed response and throw when none comes back, while the rest ignore the reply. In the
 * other direction, the constructor hooks a dispatcher into the session. The dispatcher filters
 * event names by the "Page." prefix, deserializes the payload into the matching parameter type and
 * raises the C# event of the same name, sending failures on that path to
 * EventExceptionEncountered.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol
{
	namespace PageDomain
	{
		/// <summary>
		/// One instance serves one ISession. The commands share no state apart from Session, and
		/// events are raised only through the handler registered in the constructor.
		/// </summary>
		public class Page
		{
			/// <summary>
			/// Requires a non-null session, because the constructor dereferences it at once to
			/// register the event handler, so passing null throws here.
			/// </summary>
			public Page(ISession session)
			{ Session = session;
			  // Registration happens only here, so subscribers added later still receive events,
			  // but events the session delivered before construction are never seen by this
			  // instance. Building a second Page over the same session calls AddDomainEventHandler
			  // again with that instance's own dispatcher.
			  Session.AddDomainEventHandler("Page", EventDispatcher); }
			
			/// <summary>
			/// Settable, but the event handler stays attached to the session given to the
			/// constructor. Assigning a new session here redirects commands only.
			/// </summary>
			public ISession Session { get; set; }
			
			/// <summary>
			/// These public instance fields hold the literal strings for the string-typed enum
			/// parameters of the commands below. For example, passing CaptureScreenshot_Format_Png
			/// as format sends "png" under the "format" key. Nothing in this class reads them or
			/// checks arguments against them.
			/// </summary>
			public string CaptureScreenshot_Format_Jpeg = "jpeg";
			public string CaptureScreenshot_Format_Png = "png";
			public string CaptureScreenshot_Format_Webp = "webp";
			public string CaptureSnapshot_Format_Mhtml = "mhtml";
			/// <summary>
			/// Values for PrintToPDF's transferMode argument. The method forwards whatever string
			/// it is given.
			/// </summary>
			public string PrintToPDF_TransferMode_ReturnAsBase64 = "ReturnAsBase64";
			public string PrintToPDF_TransferMode_ReturnAsStream = "ReturnAsStream";
			/// <summary>
			/// Values for the behavior argument of the obsolete SetDownloadBehavior command.
			/// </summary>
			public string SetDownloadBehavior_Behavior_Deny = "deny";
			public string SetDownloadBehavior_Behavior_Allow = "allow";
			public string SetDownloadBehavior_Behavior_Default = "default";
			/// <summary>
			/// The screencast set offers jpeg and png only, with no counterpart to
			/// CaptureScreenshot_Format_Webp.
			/// </summary>
			public string StartScreencast_Format_Jpeg = "jpeg";
			public string StartScreencast_Format_Png = "png";
			/// <summary>
			/// Values for SetWebLifecycleState's state argument.
			/// </summary>
			public string SetWebLifecycleState_State_Frozen = "frozen";
			public string SetWebLifecycleState_State_Active = "active";
			
			#region Methods
			/// <summary>
			/// Deprecated, please use addScriptToEvaluateOnNewDocument instead
			/// </summary>
			[Obsolete("This command is obsolete")]
			[Experimental("This command is experimental")]
			public async Task< AddScriptToEvaluateOnLoad_Response > AddScriptToEvaluateOnLoad
				(
                    string scriptSource
				, SendOptions sendOptions = null)
			{
				// Every command starts from a fresh parameter object, so nothing from an earlier
				// call carries into this request.
				JObject o = new JObject();
				// scriptSource is required, so it is added without a null check, unlike the
				// optional arguments of other commands.
				o.Add("scriptSource", PJson.Adapt(scriptSource));
				// sendOptions defaults to null and is forwarded unchanged to Session.Send, as in
				// every command here.
				JObject r = await Session.Send("Page.addScriptToEvaluateOnLoad", o, sendOptions);
				// A null reply, or one that deserializes to null, falls through to the generic
				// exception below.
				if (r != null)
				{
					var rr = r.ToObject<AddScriptToEvaluateOnLoad_Response>();
					if (rr != null) return rr;
				}
				// Every result-returning command in this class throws this same exception type and
				// message, so the exception alone does not say which command failed.
				throw new System.Exception("Something went wrong");
			}
			
			/// <summary>
			/// Evaluates given script in every frame upon creation (before loading frame's scripts).
			/// </summary>
            public async Task< AddScriptToEvaluateOnNewDocument_Response > AddScriptToEvaluateOnNewDocument
				(
                    string source
				, string worldName = null
				, bool? includeCommandLineAPI = null
				, bool? runImmediately = null
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				o.Add("source", PJson.Adapt(source));
				// Optional arguments are added only when non-null, so an omitted argument is
				// absent from the JSON rather than sent as null. For example,
				// AddScriptToEvaluateOnNewDocument("x", runImmediately: true) sends the source and
				// runImmediately keys and no worldName or includeCommandLineAPI key.
				if (worldName != null) { o.Add("worldName", PJson.Adapt(worldName)); }
				// The nullable is unwrapped with .Value, so false is still sent; only null means
				// the key is left out.
				if (includeCommandLineAPI != null) { o.Add("includeCommandLineAPI", PJson.Adapt(includeCommandLineAPI.Value)); }
				if (runImmediately != null) { o.Add("runImmediately", PJson.Adapt(runImmediately.Value)); }
				JObject r = await Session.Send("Page.addScriptToEvaluateOnNewDocument", o, sendOptions);
				if (r != null)
				{
					var rr = r.ToObject<AddScriptToEvaluateOnNewDocument_Response>();
					if (rr != null) return rr;
				}
				throw new System.Exception("Something went wrong");
			}
			
			/// <summary>
			/// Brings page to front (activates tab).
			/// </summary>
            public async Task  BringToFront
				(
                 SendOptions sendOptions = null)
			{
				// Commands without arguments still send an empty JObject rather than null.
				JObject o = new JObject();
				// The reply is awaited but discarded, so this method neither checks it nor throws
				// on a null reply. Errors surface only if Session.Send itself throws.
				await Session.Send("Page.bringToFront", o, sendOptions);
			}
			
			/// <summary>
			/// Capture page screenshot.
			/// </summary>
            public async Task< CaptureScreenshot_Response > CaptureScreenshot
				(
                    string format = null
				, int? quality = null
				, Viewport clip = null
				, bool? fromSurface = null
				, bool? captureBeyondViewport = null
				, bool? optimizeForSpeed = null
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// Any string is accepted here; the CaptureScreenshot_Format_* fields hold the
				// expected values.
				if (format != null) { o.Add("format", PJson.Adapt(format)); }
				// quality is forwarded as given, with no range check in this method.
				if (quality != null) { o.Add("quality", PJson.Adapt(quality.Value)); }
				// Object arguments go through the generic PJson.Adapt overload with their declared
				// type, the same way SetFontFamilies and ProduceCompilationCache pass their
				// objects and lists.
				if (clip != null) { o.Add("clip", PJson.Adapt<Viewport>(clip)); }
				if (fromSurface != null) { o.Add("fromSurface", PJson.Adapt(fromSurface.Value)); }
				if (captureBeyondViewport != null) { o.Add("captureBeyondViewport", PJson.Adapt(captureBeyondViewport.Value)); }
				if (optimizeForSpeed != null) { o.Add("optimizeForSpeed", PJson.Adapt(optimizeForSpeed.Value)); }
				// With every argument left null the request carries an empty parameter object, so
				// CaptureScreenshot() sends only the method name and {}.
				JObject r = await Session.Send("Page.captureScreenshot", o, sendOptions);
				if (r != null)
				{
					var rr = r.ToObject<CaptureScreenshot_Response>();
					if (rr != null) return rr;
				}
				throw new System.Exception("Something went wrong");
			}
			
			/// <summary>
			/// Returns a snapshot of the page as a string. For MHTML format, the serialization includes
			/// iframes, shadow DOM, external resources, and element-inline styles.
			/// </summary>
			[Experimental("This command is experimental")]
			public async Task< CaptureSnapshot_Response > CaptureSnapshot
				(
                    string format = null
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// CaptureSnapshot_Format_Mhtml is the only snapshot format value defined in this
				// class.
				if (format != null) { o.Add("format", PJson.Adapt(format)); }
				JObject r = await Session.Send("Page.captureSnapshot", o, sendOptions);
				if (r != null)
				{
					var rr = r.ToObject<CaptureSnapshot_Response>();
					if (rr != null) return rr;
				}
				throw new System.Exception("Something went wrong");
			}
			
			/// <summary>
			/// Creates an isolated world for the given frame.
			/// </summary>
			public async Task< CreateIsolatedWorld_Response > CreateIsolatedWorld
				(
                    string frameId
				, string worldName = null
				, bool? grantUniveralAccess = null
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				o.Add("frameId", PJson.Adapt(frameId));
				if (worldName != null) { o.Add("worldName", PJson.Adapt(worldName)); }
				// The JSON key is written out by hand and must match the protocol field name
				// character for character; renaming the C# parameter does not change it.
				if (grantUniveralAccess != null) { o.Add("grantUniveralAccess", PJson.Adapt(grantUniveralAccess.Value)); }
				JObject r = await Session.Send("Page.createIsolatedWorld", o, sendOptions);
				if (r != null)
				{
					var rr = r.ToObject<CreateIsolatedWorld_Response>();
					if (rr != null) return rr;
				}
				throw new System.Exception("Something went wrong");
			}
			
			/// <summary>
			/// Disables page domain notifications.
			/// </summary>
            public async Task  Disable
				(
                 SendOptions sendOptions = null)
			{
				// This class does not track whether Disable or Enable was last called, so the
				// dispatcher raises any Page event the session still delivers.
				JObject o = new JObject();
				await Session.Send("Page.disable", o, sendOptions);
			}
			
			/// <summary>
			/// Enables page domain notifications.
			/// </summary>
            public async Task  Enable
				(
                    bool? enableFileChooserOpenedEvent = null
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// With enableFileChooserOpenedEvent left null the key is omitted entirely; passing
				// false sends it explicitly.
				if (enableFileChooserOpenedEvent != null) { o.Add("enableFileChooserOpenedEvent", PJson.Adapt(enableFileChooserOpenedEvent.Value)); }
				await Session.Send("Page.enable", o, sendOptions);
			}
			
            /// <summary>
            /// Same request-response shape as the others. manifestId is the only argument besides
            /// sendOptions and is omitted when null.
            /// </summary>
            public async Task< GetAppManifest_Response > GetAppManifest
				(
                    string manifestId = null
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				if (manifestId != null) { o.Add("manifestId", PJson.Adapt(manifestId)); }
				JObject r = await Session.Send("Page.getAppManifest", o, sendOptions);
				if (r != null)
				{
					var rr = r.ToObject<GetAppManifest_Response>();
					if (rr != null) return rr;
				}
				throw new System.Exception("Something went wrong");
			}
			
			/// <summary>
			/// Takes no arguments beyond sendOptions and returns the deserialized reply, throwing
			/// the generic exception when there is none.
			/// </summary>
			[Experimental("This command is experimental")]
			public async Task< GetInstallabilityErrors_Response > GetInstallabilityErrors
				(
                 SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				JObject r = await Session.Send("Page.getInstallabilityErrors", o, sendOptions);
				if (r != null)
				{
					var rr = r.ToObject<GetInstallabilityErrors_Response>();
					if (rr != null) return rr;
				}
				throw new System.Exception("Something went wrong");
			}
			
			[Obsolete("This command is obsolete")]
			[Experimental("This command is experimental")]
			public async Task< GetManifestIcons_Response > GetManifestIcons
				(
                 SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				JObject r = await Session.Send("Page.getManifestIcons", o, sendOptions);
				if (r != null)
				{
					var rr = r.ToObject<GetManifestIcons_Response>();
					if (rr != null) return rr;
				}
				throw new System.Exception("Something went wrong");
			}

			/// <summary>
			/// Same shape as GetInstallabilityErrors, differing only in method name and response
			/// type.
			/// </summary>
			[Experimental("This command is experimental")]
			public async Task< GetAppId_Response > GetAppId
				(
                 SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				JObject r = await Session.Send("Page.getAppId", o, sendOptions);
				if (r != null)
				{
					var rr = r.ToObject<GetAppId_Response>();
					if (rr != null) return rr;
				}
				throw new System.Exception("Something went wrong");
			}
			
			/// <summary>
			/// frameId is required and is added without a null check.
			/// </summary>
			[Experimental("This command is experimental")]
			public async Task< GetAdScriptAncestryIds_Response > GetAdScriptAncestryIds
				(
                    string frameId
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				o.Add("frameId", PJson.Adapt(frameId));
				JObject r = await Session.Send("Page.getAdScriptAncestryIds", o, sendOptions);
				if (r != null)
				{
					var rr = r.ToObject<GetAdScriptAncestryIds_Response>();
					if (rr != null) return rr;
				}
				throw new System.Exception("Something went wrong");
			}
			
			/// <summary>
			/// Returns present frame tree structure.
			/// </summary>
            public async Task< GetFrameTree_Response > GetFrameTree
				(
                 SendOptions sendOptions = null)
			{
				// The empty parameter object is sent, and the whole reply becomes the
				// GetFrameTree_Response.
				JObject o = new JObject();
				JObject r = await Session.Send("Page.getFrameTree", o, sendOptions);
				if (r != null)
				{
					var rr = r.ToObject<GetFrameTree_Response>();
					if (rr != null) return rr;
				}
				throw new System.Exception("Something went wrong");
			}
			
			/// <summary>
			/// Returns metrics relating to the layouting of the page, such as viewport bounds/scale.
			/// </summary>
            public async Task< GetLayoutMetrics_Response > GetLayoutMetrics
				(
                 SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				JObject r = await Session.Send("Page.getLayoutMetrics", o, sendOptions);
				if (r != null)
				{
					var rr = r.ToObject<GetLayoutMetrics_Response>();
					if (rr != null) return rr;
				}
				throw new System.Exception("Something went wrong");
			}
			
			/// <summary>
			/// Returns navigation history for the current page.
			/// </summary>
            public async Task< GetNavigationHistory_Response > GetNavigationHistory
				(
                 SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// The history comes back in the typed response, and nothing from it is kept in
				// this class.
				JObject r = await Session.Send("Page.getNavigationHistory", o, sendOptions);
				if (r != null)
				{
					var rr = r.ToObject<GetNavigationHistory_Response>();
					if (rr != null) return rr;
				}
				throw new System.Exception("Something went wrong");
			}
			
			/// <summary>
			/// Resets navigation history for the current page.
			/// </summary>
            public async Task  ResetNavigationHistory
				(
                 SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// Nothing in this class caches history, so no local state needs updating after the
				// reset.
				await Session.Send("Page.resetNavigationHistory", o, sendOptions);
			}
			
			/// <summary>
			/// Returns content of the given resource.
			/// </summary>
			[Experimental("This command is experimental")]
			public async Task< GetResourceContent_Response > GetResourceContent
				(
                    string frameId
				, string url
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// Both frameId and url are required and are added without null checks.
				o.Add("frameId", PJson.Adapt(frameId));
				o.Add("url", PJson.Adapt(url));
				JObject r = await Session.Send("Page.getResourceContent", o, sendOptions);
				if (r != null)
				{
					var rr = r.ToObject<GetResourceContent_Response>();
					if (rr != null) return rr;
				}
				throw new System.Exception("Something went wrong");
			}
			
			/// <summary>
			/// Returns present frame / resource tree structure.
			/// </summary>
			[Experimental("This command is experimental")]
			public async Task< GetResourceTree_Response > GetResourceTree
				(
                 SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				JObject r = await Session.Send("Page.getResourceTree", o, sendOptions);
				if (r != null)
				{
					var rr = r.ToObject<GetResourceTree_Response>();
					if (rr != null) return rr;
				}
				throw new System.Exception("Something went wrong");
			}
			
			/// <summary>
			/// Accepts or dismisses a JavaScript initiated dialog (alert, confirm, prompt, or onbeforeunload).
			/// </summary>
            public async Task  HandleJavaScriptDialog
				(
                    bool accept
				, string promptText = null
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// accept is a plain bool, so it is always sent: true accepts the dialog and false
				// dismisses it.
				o.Add("accept", PJson.Adapt(accept));
				// promptText is included only when given; leaving it null omits the key even when
				// accepting.
				if (promptText != null) { o.Add("promptText", PJson.Adapt(promptText)); }
				await Session.Send("Page.handleJavaScriptDialog", o, sendOptions);
			}
			
			/// <summary>
			/// Navigates current page to the given URL.
			/// </summary>
            public async Task< Navigate_Response > Navigate
				(
                    string url
				, string referrer = null
				, string transitionType = null
				, string frameId = null
				, string referrerPolicy = null
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// url is required, while the four optional navigation arguments are added only
				// when non-null. So Navigate("u", frameId: "f") sends exactly the url and frameId
				// keys.
				o.Add("url", PJson.Adapt(url));
				if (referrer != null) { o.Add("referrer", PJson.Adapt(referrer)); }
				if (transitionType != null) { o.Add("transitionType", PJson.Adapt(transitionType)); }
				if (frameId != null) { o.Add("frameId", PJson.Adapt(frameId)); }
				if (referrerPolicy != null) { o.Add("referrerPolicy", PJson.Adapt(referrerPolicy)); }
				JObject r = await Session.Send("Page.navigate", o, sendOptions);
				if (r != null)
				{
					var rr = r.ToObject<Navigate_Response>();
					if (rr != null) return rr;
				}
				throw new System.Exception("Something went wrong");
			}
			
			/// <summary>
			/// Navigates current page to the given history entry.
			/// </summary>
            public async Task  NavigateToHistoryEntry
				(
                    int entryId
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// entryId is a non-nullable int, so a value of 0 is sent like any other.
				o.Add("entryId", PJson.Adapt(entryId));
				await Session.Send("Page.navigateToHistoryEntry", o, sendOptions);
			}
			
			/// <summary>
			/// Print page as PDF.
			/// </summary>
            public async Task< PrintToPDF_Response > PrintToPDF
				(
                    bool? landscape = null
				, bool? displayHeaderFooter = null
				, bool? printBackground = null
				, double? scale = null
				, double? paperWidth = null
				, double? paperHeight = null
				, double? marginTop = null
				, double? marginBottom = null
				, double? marginLeft = null
				, double? marginRight = null
				, string pageRanges = null
				, string headerTemplate = null
				, string footerTemplate = null
				, bool? preferCSSPageSize = null
				, string transferMode = null
				, bool? generateTaggedPDF = null
				, bool? generateDocumentOutline = null
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// Each of the seventeen print options is added only when supplied. So
				// PrintToPDF(landscape: true, scale: 0.5) sends exactly the landscape and scale
				// keys and no key for any other option.
				if (landscape != null) { o.Add("landscape", PJson.Adapt(landscape.Value)); }
				if (displayHeaderFooter != null) { o.Add("displayHeaderFooter", PJson.Adapt(displayHeaderFooter.Value)); }
				if (printBackground != null) { o.Add("printBackground", PJson.Adapt(printBackground.Value)); }
				// Doubles are forwarded without unit conversion or range checks and reach the
				// request as passed.
				if (scale != null) { o.Add("scale", PJson.Adapt(scale.Value)); }
				if (paperWidth != null) { o.Add("paperWidth", PJson.Adapt(paperWidth.Value)); }
				if (paperHeight != null) { o.Add("paperHeight", PJson.Adapt(paperHeight.Value)); }
				if (marginTop != null) { o.Add("marginTop", PJson.Adapt(marginTop.Value)); }
				if (marginBottom != null) { o.Add("marginBottom", PJson.Adapt(marginBottom.Value)); }
				if (marginLeft != null) { o.Add("marginLeft", PJson.Adapt(marginLeft.Value)); }
				if (marginRight != null) { o.Add("marginRight", PJson.Adapt(marginRight.Value)); }
				if (pageRanges != null) { o.Add("pageRanges", PJson.Adapt(pageRanges)); }
				if (headerTemplate != null) { o.Add("headerTemplate", PJson.Adapt(headerTemplate)); }
				if (footerTemplate != null) { o.Add("footerTemplate", PJson.Adapt(footerTemplate)); }
				if (preferCSSPageSize != null) { o.Add("preferCSSPageSize", PJson.Adapt(preferCSSPageSize.Value)); }
				// transferMode takes the PrintToPDF_TransferMode_* strings and is sent unchecked.
				if (transferMode != null) { o.Add("transferMode", PJson.Adapt(transferMode)); }
				if (generateTaggedPDF != null) { o.Add("generateTaggedPDF", PJson.Adapt(generateTaggedPDF.Value)); }
				if (generateDocumentOutline != null) { o.Add("generateDocumentOutline", PJson.Adapt(generateDocumentOutline.Value)); }
				JObject r = await Session.Send("Page.printToPDF", o, sendOptions);
				if (r != null)
				{
					var rr = r.ToObject<PrintToPDF_Response>();
					if (rr != null) return rr;
				}
				throw new System.Exception("Something went wrong");
			}
			
			/// <summary>
			/// Reloads given page optionally ignoring the cache.
			/// </summary>
            public async Task  Reload
				(
                    bool? ignoreCache = null
				, string scriptToEvaluateOnLoad = null
				, string loaderId = null
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// The returned task tracks only the Send call. Page loading is reported separately
				// through events such as LoadEventFired.
				if (ignoreCache != null) { o.Add("ignoreCache", PJson.Adapt(ignoreCache.Value)); }
				if (scriptToEvaluateOnLoad != null) { o.Add("scriptToEvaluateOnLoad", PJson.Adapt(scriptToEvaluateOnLoad)); }
				if (loaderId != null) { o.Add("loaderId", PJson.Adapt(loaderId)); }
				await Session.Send("Page.reload", o, sendOptions);
			}
			
			/// <summary>
			/// Deprecated, please use removeScriptToEvaluateOnNewDocument instead
			/// </summary>
			[Obsolete("This command is obsolete")]
			[Experimental("This command is experimental")]
			public async Task  RemoveScriptToEvaluateOnLoad
				(
                    string identifier
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// identifier is required and is added without a null check.
				o.Add("identifier", PJson.Adapt(identifier));
				await Session.Send("Page.removeScriptToEvaluateOnLoad", o, sendOptions);
			}
			
			/// <summary>
			/// Removes given script from the list.
			/// </summary>
            public async Task  RemoveScriptToEvaluateOnNewDocument
				(
                    string identifier
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				o.Add("identifier", PJson.Adapt(identifier));
				// Removes a script registered through AddScriptToEvaluateOnNewDocument. As with
				// the add, the reply is not inspected.
				await Session.Send("Page.removeScriptToEvaluateOnNewDocument", o, sendOptions);
			}
			
			[Experimental("This command is experimental")]
			public async Task  ScreencastFrameAck
				(
                    int sessionId
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// sessionId is a non-nullable int and is always sent.
				o.Add("sessionId", PJson.Adapt(sessionId));
				await Session.Send("Page.screencastFrameAck", o, sendOptions);
			}
			
			/// <summary>
			/// Searches for given string in resource content.
			/// </summary>
            [Experimental("This command is experimental")]
			public async Task< SearchInResource_Response > SearchInResource
				(
                    string frameId
				, string url
				, string query
				, bool? caseSensitive = null
				, bool? isRegex = null
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				o.Add("frameId", PJson.Adapt(frameId));
				o.Add("url", PJson.Adapt(url));
				// frameId, url and query are required and added unconditionally. caseSensitive and
				// isRegex are sent only when set, including when set to false.
				o.Add("query", PJson.Adapt(query));
				if (caseSensitive != null) { o.Add("caseSensitive", PJson.Adapt(caseSensitive.Value)); }
				if (isRegex != null) { o.Add("isRegex", PJson.Adapt(isRegex.Value)); }
				JObject r = await Session.Send("Page.searchInResource", o, sendOptions);
				if (r != null)
				{
					var rr = r.ToObject<SearchInResource_Response>();
					if (rr != null) return rr;
				}
				throw new System.Exception("Something went wrong");
			}
			
			[Experimental("This command is experimental")]
			public async Task  SetAdBlockingEnabled
				(
                    bool enabled
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// enabled is a plain bool and is always sent, so this one command both switches
				// the setting on and switches it off.
				o.Add("enabled", PJson.Adapt(enabled));
				await Session.Send("Page.setAdBlockingEnabled", o, sendOptions);
			}
			
            public async Task  SetBypassCSP
				(
                    bool enabled
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// Like SetAdBlockingEnabled, a single always-present bool decides the new state.
				o.Add("enabled", PJson.Adapt(enabled));
				await Session.Send("Page.setBypassCSP", o, sendOptions);
			}
			
			/// <summary>
			/// Get Permissions Policy state on given frame.
			/// </summary>
			[Experimental("This command is experimental")]
			public async Task< GetPermissionsPolicyState_Response > GetPermissionsPolicyState
				(
                    string frameId
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// frameId is required, and the policy state comes back as the typed response or
				// the generic exception is thrown.
				o.Add("frameId", PJson.Adapt(frameId));
				JObject r = await Session.Send("Page.getPermissionsPolicyState", o, sendOptions);
				if (r != null)
				{
					var rr = r.ToObject<GetPermissionsPolicyState_Response>();
					if (rr != null) return rr;
				}
				throw new System.Exception("Something went wrong");
			}
			
			[Experimental("This command is experimental")]
			public async Task< GetOriginTrials_Response > GetOriginTrials
				(
                    string frameId
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// Same single-frameId request as GetPermissionsPolicyState, sent to a different
				// protocol method.
				o.Add("frameId", PJson.Adapt(frameId));
				JObject r = await Session.Send("Page.getOriginTrials", o, sendOptions);
				if (r != null)
				{
					var rr = r.ToObject<GetOriginTrials_Response>();
					if (rr != null) return rr;
				}
				throw new System.Exception("Something went wrong");
			}
			
			/// <summary>
			/// Set generic font families.
			/// </summary>
			[Experimental("This command is experimental")]
			public async Task  SetFontFamilies
				(
                    FontFamilies fontFamilies
				, List<ScriptFontFamilies> forScripts = null
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// fontFamilies is required and is added without a null check.
				o.Add("fontFamilies", PJson.Adapt<FontFamilies>(fontFamilies));
				// forScripts is added only when the list is non-null, so an empty list is still
				// sent as a key while null omits it.
				if (forScripts != null) { o.Add("forScripts", PJson.Adapt<List<ScriptFontFamilies>>(forScripts)); }
				await Session.Send("Page.setFontFamilies", o, sendOptions);
			}
			
			/// <summary>
			/// Set default font sizes.
			/// </summary>
			[Experimental("This command is experimental")]
			public async Task  SetFontSizes
				(
                    FontSizes fontSizes
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// FontSizes goes through the typed Adapt overload like the other object arguments.
				o.Add("fontSizes", PJson.Adapt<FontSizes>(fontSizes));
				await Session.Send("Page.setFontSizes", o, sendOptions);
			}
			
			/// <summary>
			/// Sets given markup as the document's HTML.
			/// </summary>
            public async Task  SetDocumentContent
				(
                    string frameId
				, string html
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				o.Add("frameId", PJson.Adapt(frameId));
				// Both frameId and html are required, and the html string is sent as one value.
				o.Add("html", PJson.Adapt(html));
				await Session.Send("Page.setDocumentContent", o, sendOptions);
			}
			
			/// <summary>
			/// Deprecated, please use Browser.setDownloadBehavior instead
			/// </summary>
			[Obsolete("This command is obsolete")]
			[Experimental("This command is experimental")]
            public async Task  SetDownloadBehavior
				(
                    string behavior
				, string downloadPath = null
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// behavior takes one of the SetDownloadBehavior_Behavior_* values; downloadPath is
				// sent only when non-null.
				o.Add("behavior", PJson.Adapt(behavior));
				if (downloadPath != null) { o.Add("downloadPath", PJson.Adapt(downloadPath)); }
				await Session.Send("Page.setDownloadBehavior", o, sendOptions);
			}
			
			/// <summary>
			/// Controls whether page will emit lifecycle events.
			/// </summary>
            public async Task  SetLifecycleEventsEnabled
				(
                    bool enabled
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				o.Add("enabled", PJson.Adapt(enabled));
				// Lifecycle notifications reach subscribers through this class's LifecycleEvent
				// event.
				await Session.Send("Page.setLifecycleEventsEnabled", o, sendOptions);
			}
			
			/// <summary>
			/// Starts sending each frame using the `screencastFrame` event.
			/// </summary>
            [Experimental("This command is experimental")]
			public async Task  StartScreencast
				(
                    string format = null
				, int? quality = null
				, int? maxWidth = null
				, int? maxHeight = null
				, int? everyNthFrame = null
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// All five screencast settings are optional, so StartScreencast(everyNthFrame: 2)
				// sends only that key. Frames then come back through the ScreencastFrame event
				// raised by the dispatcher.
				if (format != null) { o.Add("format", PJson.Adapt(format)); }
				if (quality != null) { o.Add("quality", PJson.Adapt(quality.Value)); }
				if (maxWidth != null) { o.Add("maxWidth", PJson.Adapt(maxWidth.Value)); }
				if (maxHeight != null) { o.Add("maxHeight", PJson.Adapt(maxHeight.Value)); }
				if (everyNthFrame != null) { o.Add("everyNthFrame", PJson.Adapt(everyNthFrame.Value)); }
				await Session.Send("Page.startScreencast", o, sendOptions);
			}
			
			/// <summary>
			/// Force the page stop all navigations and pending resource fetches.
			/// </summary>
            public async Task  StopLoading
				(
                 SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				await Session.Send("Page.stopLoading", o, sendOptions);
			}
			
			/// <summary>
			/// Crashes renderer on the IO thread, generates minidumps.
			/// </summary>
            [Experimental("This command is experimental")]
			public async Task  Crash
				(
                 SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				await Session.Send("Page.crash", o, sendOptions);
			}
			
			/// <summary>
			/// Tries to close page, running its beforeunload hooks, if any.
			/// </summary>
            public async Task  Close
				(
                 SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// The task completes when Send does, and this method reports nothing about whether
				// the page actually closed.
				await Session.Send("Page.close", o, sendOptions);
			}
			
			/// <summary>
			/// Tries to update the web lifecycle state of the page.
			/// It will transition the page to the given state according to:
			/// https://github.com/WICG/web-lifecycle/
			/// </summary>
            [Experimental("This command is experimental")]
			public async Task  SetWebLifecycleState
				(
                    string state
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// state takes the SetWebLifecycleState_State_* strings and is sent unchecked.
				o.Add("state", PJson.Adapt(state));
				await Session.Send("Page.setWebLifecycleState", o, sendOptions);
			}
			
			/// <summary>
			/// Stops sending each frame in the `screencastFrame`.
			/// </summary>
            [Experimental("This command is experimental")]
			public async Task  StopScreencast
				(
                 SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// Ends the stream begun by StartScreencast; like the start command, the reply is
				// discarded.
				await Session.Send("Page.stopScreencast", o, sendOptions);
			}
			
			/// <summary>
			/// Requests backend to produce compilation cache for the specified scripts.
			/// `scripts` are appeneded to the list of scripts for which the cache
			/// would be produced. The list may be reset during page navigation.
			/// When script with a matching URL is encountered, the cache is optionally
			/// produced upon backend discretion, based on internal heuristics.
			/// See also: `Page.compilationCacheProduced`.
			/// </summary>
			[Experimental("This command is experimental")]
			public async Task  ProduceCompilationCache
				(
                    List<CompilationCacheParams> scripts
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// scripts is required and is added without a null check; the whole list is adapted
				// in one call.
				o.Add("scripts", PJson.Adapt<List<CompilationCacheParams>>(scripts));
				await Session.Send("Page.produceCompilationCache", o, sendOptions);
			}
			
			/// <summary>
			/// Seeds compilation cache for given url. Compilation cache does not survive
			/// cross-process navigation.
			/// </summary>
			[Experimental("This command is experimental")]
			public async Task  AddCompilationCache
				(
                    string url
				, string data
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// url and data are both required strings and are added unconditionally.
				o.Add("url", PJson.Adapt(url));
				o.Add("data", PJson.Adapt(data));
				await Session.Send("Page.addCompilationCache", o, sendOptions);
			}
			
			/// <summary>
			/// Clears seeded compilation cache.
			/// </summary>
			[Experimental("This command is experimental")]
			public async Task  ClearCompilationCache
				(
                 SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				await Session.Send("Page.clearCompilationCache", o, sendOptions);
			}
			
			/// <summary>
			/// Sets the Secure Payment Confirmation transaction mode.
			/// https://w3c.github.io/secure-payment-confirmation/#sctn-automation-set-spc-transaction-mode
			/// </summary>
			/// <param name="mode">
			/// New Transaction mode. enum values: [autoAccept, autoChooseToAuthAnotherWay, autoReject, autoNoResponse]
			/// </param>
			[Experimental("This command is experimental")]
			public async Task  SetSPCTransactionMode
				(
                    string mode
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// mode is a free string. The doc comment lists the accepted values, and nothing
				// here checks them.
				o.Add("mode", PJson.Adapt(mode));
				await Session.Send("Page.setSPCTransactionMode", o, sendOptions);
			}
			
			[Experimental("This command is experimental")]
			public async Task  SetRPHRegistrationMode
				(
                    string mode
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// Same single-string shape as SetSPCTransactionMode, sent to a different protocol
				// method.
				o.Add("mode", PJson.Adapt(mode));
				await Session.Send("Page.setRPHRegistrationMode", o, sendOptions);
			}
			
			/// <summary>
			/// Generates a report for testing.
			/// </summary>
			[Experimental("This command is experimental")]
			public async Task  GenerateTestReport
				(
                    string message
				, string group = null
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				o.Add("message", PJson.Adapt(message));
				// group is optional and omitted when null, while message is always added.
				if (group != null) { o.Add("group", PJson.Adapt(group)); }
				await Session.Send("Page.generateTestReport", o, sendOptions);
			}
			
			/// <summary>
			/// Pauses page execution. Can be resumed using generic Runtime.runIfWaitingForDebugger.
			/// </summary>
			[Experimental("This command is experimental")]
			public async Task  WaitForDebugger
				(
                 SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// The returned task covers only the Send call. Resuming is done through another
				// domain's command, not through this class.
				await Session.Send("Page.waitForDebugger", o, sendOptions);
			}
			
			/// <summary>
			/// Intercept file chooser requests and transfer control to protocol clients.
			/// When file chooser interception is enabled, native file chooser dialog is not shown.
			/// Instead, a protocol event `Page.fileChooserOpened` is emitted.
			/// </summary>
            public async Task  SetInterceptFileChooserDialog
				(
                    bool enabled
				, bool? cancel = null
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				o.Add("enabled", PJson.Adapt(enabled));
				// cancel is added only when supplied, so SetInterceptFileChooserDialog(true) sends
				// just enabled. Intercepted choosers are reported through the FileChooserOpened
				// event.
				if (cancel != null) { o.Add("cancel", PJson.Adapt(cancel.Value)); }
				await Session.Send("Page.setInterceptFileChooserDialog", o, sendOptions);
			}
			
			[Experimental("This command is experimental")]
			public async Task  SetPrerenderingAllowed
				(
                    bool isAllowed
				, SendOptions sendOptions = null)
			{
				JObject o = new JObject();
				// isAllowed is a plain bool and is always sent.
				o.Add("isAllowed", PJson.Adapt(isAllowed));
				await Session.Send("Page.setPrerenderingAllowed", o, sendOptions);
			}
			
			#endregion Methods
			
			#region Events
			/// <summary>
			/// Each event is raised by EventDispatcher_Impl with the session the message arrived on
			/// and the deserialized parameters. Handlers run synchronously on whatever thread calls
			/// the dispatcher.
			/// </summary>
			public event Action<ISession, DomContentEventFired_Parameters> DomContentEventFired;
			public event Action<ISession, FileChooserOpened_Parameters> FileChooserOpened;
			public event Action<ISession, FrameAttached_Parameters> FrameAttached;
			/// <summary>
			/// Obsolete events are still matched and raised by the dispatcher like the rest.
			/// </summary>
			[Obsolete("This event is obsolete")]
			public event Action<ISession, FrameClearedScheduledNavigation_Parameters> FrameClearedScheduledNavigation;
			public event Action<ISession, FrameDetached_Parameters> FrameDetached;
			[Experimental("This event is experimental")]
			public event Action<ISession, FrameSubtreeWillBeDetached_Parameters> FrameSubtreeWillBeDetached;
			public event Action<ISession, FrameNavigated_Parameters> FrameNavigated;
			[Experimental("This event is experimental")]
			public event Action<ISession, DocumentOpened_Parameters> DocumentOpened;
			[Experimental("This event is experimental")]
			public event Action<ISession, FrameResized_Parameters> FrameResized;
			[Experimental("This event is experimental")]
			public event Action<ISession, FrameStartedNavigating_Parameters> FrameStartedNavigating;
			[Experimental("This event is experimental")]
			public event Action<ISession, FrameRequestedNavigation_Parameters> FrameRequestedNavigation;
			[Obsolete("This event is obsolete")]
			public event Action<ISession, FrameScheduledNavigation_Parameters> FrameScheduledNavigation;
			[Experimental("This event is experimental")]
			public event Action<ISession, FrameStartedLoading_Parameters> FrameStartedLoading;
			[Experimental("This event is experimental")]
			public event Action<ISession, FrameStoppedLoading_Parameters> FrameStoppedLoading;
			[Experimental("This event is experimental")]
			[Obsolete("This event is obsolete")]
			public event Action<ISession, DownloadWillBegin_Parameters> DownloadWillBegin;
			[Experimental("This event is experimental")]
			[Obsolete("This event is obsolete")]
			public event Action<ISession, DownloadProgress_Parameters> DownloadProgress;
			public event Action<ISession, InterstitialHidden_Parameters> InterstitialHidden;
			public event Action<ISession, InterstitialShown_Parameters> InterstitialShown;
			public event Action<ISession, JavascriptDialogClosed_Parameters> JavascriptDialogClosed;
			public event Action<ISession, JavascriptDialogOpening_Parameters> JavascriptDialogOpening;
			public event Action<ISession, LifecycleEvent_Parameters> LifecycleEvent;
			[Experimental("This event is experimental")]
			public event Action<ISession, BackForwardCacheNotUsed_Parameters> BackForwardCacheNotUsed;
			public event Action<ISession, LoadEventFired_Parameters> LoadEventFired;
			[Experimental("This event is experimental")]
			public event Action<ISession, NavigatedWithinDocument_Parameters> NavigatedWithinDocument;
			[Experimental("This event is experimental")]
			public event Action<ISession, ScreencastFrame_Parameters> ScreencastFrame;
			[Experimental("This event is experimental")]
			public event Action<ISession, ScreencastVisibilityChanged_Parameters> ScreencastVisibilityChanged;
			public event Action<ISession, WindowOpen_Parameters> WindowOpen;
			[Experimental("This event is experimental")]
			public event Action<ISession, CompilationCacheProduced_Parameters> CompilationCacheProduced;
			

			/// <summary>
			/// Unknown events which couldn't be parsed
			/// </summary>
			public event Action<ISession, string, JObject> UnknownEventEncountered;
			/// <summary>
			/// Exceptions raised within event handlers
			/// </summary>
			public event Action<ISession, Exception> EventExceptionEncountered;

			/// <summary>
			/// Registered with the session in the constructor for the "Page" domain. The name check
			/// below keeps other names out, and the try block stops a failure in deserializing or
			/// in a subscriber from propagating back to the session.
			/// </summary>
			private void EventDispatcher(ISession session, string name, JObject json)
			{
				// The check uses the full "Page." prefix including the dot, so a name such as
				// "PageX.foo" is rejected before any matching.
				if (!name.StartsWith("Page.")) return;

				try 
				{
					// A multicast event stops at the first subscriber that throws, so later
					// subscribers of that event are skipped and the exception lands in the catch
					// below.
					EventDispatcher_Impl(session, name, json);
				}
				catch(Exception ex)
				{
					// With no subscriber to EventExceptionEncountered, the exception is dropped
					// silently.
					if (EventExceptionEncountered == null) return;

					// This call sits outside the try block, so an exception thrown by one of its
					// handlers propagates to the caller of the dispatcher.
					EventExceptionEncountered.Invoke(session, ex);
				}
			}
			
			/// <summary>
			/// Compares the full event name against each known page event in turn, and deserializes
			/// the JSON into the matching parameter type. The checks form an else-if chain, so only
			/// a name matching none of them is reported as unknown.
			/// </summary>
			private void EventDispatcher_Impl(ISession session, string name, JObject json)
			{
				// Names are compared with ordinal, case-sensitive equality, so
				// "Page.LoadEventFired" passes the prefix check but reaches the final else branch
				// as unknown.
				if ("Page.domContentEventFired" == name)
				{
					// Deserialization happens before the subscriber check, so a malformed payload
					// reaches EventExceptionEncountered even when nobody listens to this event. A
					// null json throws here too and takes the same path.
					var args = json.ToObject<DomContentEventFired_Parameters>();
					// A payload that deserializes to null is dropped: it is neither raised nor
					// reported as unknown.
					if (args != null)
					{
						if (DomContentEventFired != null) DomContentEventFired.Invoke(session, args);
					}
				}
				else if ("Page.fileChooserOpened" == name)
				{
					var args = json.ToObject<FileChooserOpened_Parameters>();
					if (args != null)
					{
						if (FileChooserOpened != null) FileChooserOpened.Invoke(session, args);
					}
				}
				else if ("Page.frameAttached" == name)
				{
					// Each remaining branch repeats the same three steps (deserialize, skip on
					// null, raise if subscribed) with its own parameter type and event.
					var args = json.ToObject<FrameAttached_Parameters>();
					if (args != null)
					{
						if (FrameAttached != null) FrameAttached.Invoke(session, args);
					}
				}
				else if ("Page.frameClearedScheduledNavigation" == name)
				{
					var args = json.ToObject<FrameClearedScheduledNavigation_Parameters>();
					if (args != null)
					{
						if (FrameClearedScheduledNavigation != null) FrameClearedScheduledNavigation.Invoke(session, args);
					}
				}
				else if ("Page.frameDetached" == name)
				{
					var args = json.ToObject<FrameDetached_Parameters>();
					if (args != null)
					{
						if (FrameDetached != null) FrameDetached.Invoke(session, args);
					}
				}
				else if ("Page.frameSubtreeWillBeDetached" == name)
				{
					var args = json.ToObject<FrameSubtreeWillBeDetached_Parameters>();
					if (args != null)
					{
						if (FrameSubtreeWillBeDetached != null) FrameSubtreeWillBeDetached.Invoke(session, args);
					}
				}
				else if ("Page.frameNavigated" == name)
				{
					var args = json.ToObject<FrameNavigated_Parameters>();
					if (args != null)
					{
						if (FrameNavigated != null) FrameNavigated.Invoke(session, args);
					}
				}
				else if ("Page.documentOpened" == name)
				{
					var args = json.ToObject<DocumentOpened_Parameters>();
					if (args != null)
					{
						if (DocumentOpened != null) DocumentOpened.Invoke(session, args);
					}
				}
				else if ("Page.frameResized" == name)
				{
					var args = json.ToObject<FrameResized_Parameters>();
					if (args != null)
					{
						if (FrameResized != null) FrameResized.Invoke(session, args);
					}
				}
				else if ("Page.frameStartedNavigating" == name)
				{
					var args = json.ToObject<FrameStartedNavigating_Parameters>();
					if (args != null)
					{
						if (FrameStartedNavigating != null) FrameStartedNavigating.Invoke(session, args);
					}
				}
				else if ("Page.frameRequestedNavigation" == name)
				{
					var args = json.ToObject<FrameRequestedNavigation_Parameters>();
					if (args != null)
					{
						if (FrameRequestedNavigation != null) FrameRequestedNavigation.Invoke(session, args);
					}
				}
				else if ("Page.frameScheduledNavigation" == name)
				{
					var args = json.ToObject<FrameScheduledNavigation_Parameters>();
					if (args != null)
					{
						if (FrameScheduledNavigation != null) FrameScheduledNavigation.Invoke(session, args);
					}
				}
				else if ("Page.frameStartedLoading" == name)
				{
					var args = json.ToObject<FrameStartedLoading_Parameters>();
					if (args != null)
					{
						if (FrameStartedLoading != null) FrameStartedLoading.Invoke(session, args);
					}
				}
				else if ("Page.frameStoppedLoading" == name)
				{
					var args = json.ToObject<FrameStoppedLoading_Parameters>();
					if (args != null)
					{
						if (FrameStoppedLoading != null) FrameStoppedLoading.Invoke(session, args);
					}
				}
				else if ("Page.downloadWillBegin" == name)
				{
					// DownloadWillBegin and DownloadProgress are marked obsolete, yet they are
					// still dispatched whenever the session delivers them.
					var args = json.ToObject<DownloadWillBegin_Parameters>();
					if (args != null)
					{
						if (DownloadWillBegin != null) DownloadWillBegin.Invoke(session, args);
					}
				}
				else if ("Page.downloadProgress" == name)
				{
					var args = json.ToObject<DownloadProgress_Parameters>();
					if (args != null)
					{
						if (DownloadProgress != null) DownloadProgress.Invoke(session, args);
					}
				}
				else if ("Page.interstitialHidden" == name)
				{
					var args = json.ToObject<InterstitialHidden_Parameters>();
					if (args != null)
					{
						if (InterstitialHidden != null) InterstitialHidden.Invoke(session, args);
					}
				}
				else if ("Page.interstitialShown" == name)
				{
					var args = json.ToObject<InterstitialShown_Parameters>();
					if (args != null)
					{
						if (InterstitialShown != null) InterstitialShown.Invoke(session, args);
					}
				}
				else if ("Page.javascriptDialogClosed" == name)
				{
					var args = json.ToObject<JavascriptDialogClosed_Parameters>();
					if (args != null)
					{
						if (JavascriptDialogClosed != null) JavascriptDialogClosed.Invoke(session, args);
					}
				}
				else if ("Page.javascriptDialogOpening" == name)
				{
					var args = json.ToObject<JavascriptDialogOpening_Parameters>();
					if (args != null)
					{
						if (JavascriptDialogOpening != null) JavascriptDialogOpening.Invoke(session, args);
					}
				}
				else if ("Page.lifecycleEvent" == name)
				{
					var args = json.ToObject<LifecycleEvent_Parameters>();
					if (args != null)
					{
						if (LifecycleEvent != null) LifecycleEvent.Invoke(session, args);
					}
				}
				else if ("Page.backForwardCacheNotUsed" == name)
				{
					var args = json.ToObject<BackForwardCacheNotUsed_Parameters>();
					if (args != null)
					{
						if (BackForwardCacheNotUsed != null) BackForwardCacheNotUsed.Invoke(session, args);
					}
				}
				else if ("Page.loadEventFired" == name)
				{
					var args = json.ToObject<LoadEventFired_Parameters>();
					if (args != null)
					{
						if (LoadEventFired != null) LoadEventFired.Invoke(session, args);
					}
				}
				else if ("Page.navigatedWithinDocument" == name)
				{
					var args = json.ToObject<NavigatedWithinDocument_Parameters>();
					if (args != null)
					{
						if (NavigatedWithinDocument != null) NavigatedWithinDocument.Invoke(session, args);
					}
				}
				else if ("Page.screencastFrame" == name)
				{
					// Each frame is raised as it arrives, and this class sends no
					// ScreencastFrameAck on its own; any acknowledgement is left to subscribers.
					var args = json.ToObject<ScreencastFrame_Parameters>();
					if (args != null)
					{
						if (ScreencastFrame != null) ScreencastFrame.Invoke(session, args);
					}
				}
				else if ("Page.screencastVisibilityChanged" == name)
				{
					var args = json.ToObject<ScreencastVisibilityChanged_Parameters>();
					if (args != null)
					{
						if (ScreencastVisibilityChanged != null) ScreencastVisibilityChanged.Invoke(session, args);
					}
				}
				else if ("Page.windowOpen" == name)
				{
					var args = json.ToObject<WindowOpen_Parameters>();
					if (args != null)
					{
						if (WindowOpen != null) WindowOpen.Invoke(session, args);
					}
				}
				else if ("Page.compilationCacheProduced" == name)
				{
					var args = json.ToObject<CompilationCacheProduced_Parameters>();
					if (args != null)
					{
						if (CompilationCacheProduced != null) CompilationCacheProduced.Invoke(session, args);
						return;
					}
				}
				else
				{
					// Reached only when no branch matched the name. The raw name and JSON are
					// handed over untouched, even when json is null, since nothing here
					// dereferences it.
					if (UnknownEventEncountered != null) 
						UnknownEventEncountered.Invoke(session, name, json);
				}
			} // EventDispatcher()
			#endregion Events
        }
	}
}
