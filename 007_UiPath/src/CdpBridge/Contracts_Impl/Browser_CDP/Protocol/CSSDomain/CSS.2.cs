using Newtonsoft.Json.Linq;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
	/// <summary>
	/// Wraps one session's CSS domain. The constructor subscribes to domain events, so instances
	/// live as long as that subscription.
	/// </summary>
	[Experimental("This type is experimental")]
	public class CSS
	{
		/// <summary>
		/// The commands send through whatever is stored here at call time, while events stay bound
		/// to the constructor's session.
		/// </summary>
		public ISession Session { get; set; }

		/// <summary>
		/// session must be non-null, because it is dereferenced immediately to register the event
		/// handler.
		/// </summary>
		public CSS(ISession session)
		{
			this.Session = session;

			// Registration happens once, here. Replacing Session later does not move this handler,
			// so events keep arriving from the session passed to the constructor. Two CSS
			// instances on one session both receive every CSS event.
			Session.AddDomainEventHandler("CSS", EventDispatcher);
		}

		/// <summary> <para>Inserts a new rule with the given `ruleText` in a stylesheet with given `styleSheetId`, at the position specified by `location`.</para> </summary>
		public async Task<AddRule_Response> AddRule (string styleSheetId, string ruleText, SourceRange location, int? nodeForPropertySyntaxValidation = default(int?), SendOptions sendOptions = null)
		{
			// Request parameters are built fresh for each call, so concurrent calls do not share
			// state.
			var json = new JObject();
			json.Add("styleSheetId", PJson.Adapt(styleSheetId));
			json.Add("ruleText", PJson.Adapt(ruleText));
			json.Add("location", PJson.Adapt(location));
			// Optional parameters are added only when they have a value, so the key is absent from
			// the request instead of being sent as JSON null.
			if (nodeForPropertySyntaxValidation != null) json.Add("nodeForPropertySyntaxValidation", PJson.Adapt(nodeForPropertySyntaxValidation.Value));

			// Send may complete with null. The checks below turn both a null result and a null
			// deserialization into the same exception.
			var result = await Session.Send("CSS.addRule", json, sendOptions);

			// A null result and a result that binds to null are treated alike. Both end in the
			// generic exception below.
			if (result != null)
			{
				var result_obj = result.ToObject<AddRule_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			// Reached when no usable response arrived. The exception carries no command name or
			// payload, so callers cannot tell which command failed from the message alone.
			throw new Exception("Something went wrong");
		}

		/// <summary> <para>Returns all class names from specified stylesheet.</para> </summary>
		public async Task<CollectClassNames_Response> CollectClassNames (string styleSheetId, SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("styleSheetId", PJson.Adapt(styleSheetId));

			var result = await Session.Send("CSS.collectClassNames", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<CollectClassNames_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary> <para>Creates a new special "inspector" stylesheet in which layers specified by the inspector backend or provided by the
		/// user (e.g. in Settings) get injected.</para> </summary>
		public async Task<CreateStyleSheet_Response> CreateStyleSheet (string frameId, bool? force = default(bool?), SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("frameId", PJson.Adapt(frameId));
			// force is omitted when null, leaving the choice to the browser's default rather than
			// sending false.
			if (force != null) json.Add("force", PJson.Adapt(force.Value));

			var result = await Session.Send("CSS.createStyleSheet", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<CreateStyleSheet_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary> <para>Disables the CSS agent for the given page.</para> </summary>
		public async Task Disable (SendOptions sendOptions = null)
		{
			// Commands without parameters still send an empty object rather than null.
			var json = new JObject();

			// Any response body is ignored. Completion of this task is the only signal that the
			// command finished.
			await Session.Send("CSS.disable", json, sendOptions);
		}

		/// <summary> <para>Enables the CSS agent for the given page. Clients should not assume that the CSS agent has been enabled until the result
		/// of this command is received.</para> </summary>
		public async Task Enable (SendOptions sendOptions = null)
		{
			var json = new JObject();

			await Session.Send("CSS.enable", json, sendOptions);
		}

		/// <summary> <para>Ensures that the given node will have specified pseudo-classes whenever its style is computed by the browser.</para> </summary>
		public async Task ForcePseudoState (int nodeId, List<string> forcedPseudoClasses, SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("nodeId", PJson.Adapt(nodeId));
			// The list is adapted as given. Its order and contents are sent unchanged, with no
			// deduplication or validation.
			json.Add("forcedPseudoClasses", PJson.Adapt(forcedPseudoClasses));

			await Session.Send("CSS.forcePseudoState", json, sendOptions);
		}

		/// <summary> <para>Ensures that the given node is in its starting-style state.</para> </summary>
		public async Task ForceStartingStyle (int nodeId, bool forced, SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("nodeId", PJson.Adapt(nodeId));
			json.Add("forced", PJson.Adapt(forced));

			await Session.Send("CSS.forceStartingStyle", json, sendOptions);
		}

		/// <summary> <para>Returns the background colors defined at the given node.</para> </summary>
		public async Task<GetBackgroundColors_Response> GetBackgroundColors (int nodeId, SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("nodeId", PJson.Adapt(nodeId));

			var result = await Session.Send("CSS.getBackgroundColors", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<GetBackgroundColors_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary> <para>Returns the computed style for a DOM node identified by `nodeId`.</para> </summary>
		public async Task<GetComputedStyleForNode_Response> GetComputedStyleForNode (int nodeId, SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("nodeId", PJson.Adapt(nodeId));

			var result = await Session.Send("CSS.getComputedStyleForNode", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<GetComputedStyleForNode_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary> <para>Resolve the specified values in the context of the provided element.
		/// For example, a value of '1em' is evaluated according to the computed
		/// 'font-size' of the element and a value 'calc(1ex + 2px)' will be
		/// resolved according to the computed 'font-size' and 'x-height' of the element.</para> </summary>
		[Experimental("This command is experimental")]
		public async Task<ResolveValues_Response> ResolveValues (List<string> values, int nodeId, string propertyName = null, string pseudoType = null, string pseudoIdentifier = null, SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("values", PJson.Adapt(values));
			json.Add("nodeId", PJson.Adapt(nodeId));
			// Each of the three optional strings is included independently. An empty string is
			// still sent, because only null is skipped.
			if (propertyName != null) json.Add("propertyName", PJson.Adapt(propertyName));
			if (pseudoType != null) json.Add("pseudoType", PJson.Adapt(pseudoType));
			if (pseudoIdentifier != null) json.Add("pseudoIdentifier", PJson.Adapt(pseudoIdentifier));

			var result = await Session.Send("CSS.resolveValues", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<ResolveValues_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary> <para>Getting longhand properties for a shorthand property <!--p-->.
		/// Returns an ordered list of values if valid and empty list otherwise.</para> </summary>
		[Experimental("This command is experimental")]
		public async Task<GetLonghandProperties_Response> GetLonghandProperties (string shorthandName, string value, SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("shorthandName", PJson.Adapt(shorthandName));
			json.Add("value", PJson.Adapt(value));

			var result = await Session.Send("CSS.getLonghandProperties", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<GetLonghandProperties_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary> <para>Returns the styles defined inline (explicitly in the "style" attribute and implicitly, using DOM attributes) for a
		/// DOM node identified by `nodeId`.</para> </summary>
		public async Task<GetInlineStylesForNode_Response> GetInlineStylesForNode (int nodeId, SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("nodeId", PJson.Adapt(nodeId));

			var result = await Session.Send("CSS.getInlineStylesForNode", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<GetInlineStylesForNode_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary> <para>Returns the styles coming from animations & transitions
		/// including the animation & transition styles coming from inheritance chain.</para> </summary>
		[Experimental("This command is experimental")]
		public async Task<GetAnimatedStylesForNode_Response> GetAnimatedStylesForNode (int nodeId, SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("nodeId", PJson.Adapt(nodeId));

			var result = await Session.Send("CSS.getAnimatedStylesForNode", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<GetAnimatedStylesForNode_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary> <para>Returns requested styles for a DOM node identified by `nodeId`.</para> </summary>
		public async Task<GetMatchedStylesForNode_Response> GetMatchedStylesForNode (int nodeId, SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("nodeId", PJson.Adapt(nodeId));

			var result = await Session.Send("CSS.getMatchedStylesForNode", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<GetMatchedStylesForNode_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary> <para>Returns all media queries parsed by the rendering engine.</para> </summary>
		public async Task<GetMediaQueries_Response> GetMediaQueries (SendOptions sendOptions = null)
		{
			var json = new JObject();

			var result = await Session.Send("CSS.getMediaQueries", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<GetMediaQueries_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary> <para>Requests information about platform fonts which we used to render child TextNodes in the given node.</para> </summary>
		public async Task<GetPlatformFontsForNode_Response> GetPlatformFontsForNode (int nodeId, SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("nodeId", PJson.Adapt(nodeId));

			var result = await Session.Send("CSS.getPlatformFontsForNode", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<GetPlatformFontsForNode_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary> <para>Returns the current textual content for a stylesheet.</para> </summary>
		public async Task<GetStyleSheetText_Response> GetStyleSheetText (string styleSheetId, SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("styleSheetId", PJson.Adapt(styleSheetId));

			var result = await Session.Send("CSS.getStyleSheetText", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<GetStyleSheetText_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary> <para>For the specified element, returns all `@layer`s specified in its inheritance chain
		/// from its highest ulimated ancestor to itself. The order returned should
		/// reflect the encoutered `@layer` declarations in the inheritance chain.</para> </summary>
		[Experimental("This command is experimental")]
		public async Task<GetLayersForNode_Response> GetLayersForNode (int nodeId, SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("nodeId", PJson.Adapt(nodeId));

			var result = await Session.Send("CSS.getLayersForNode", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<GetLayersForNode_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary> <para>Given a CSS selector text and a stylesheet ID, returns the source location
		/// of the first matched selector. If it cannot be found, returns undefined.
		/// The style sheet has to have been loaded over CDP (e.g. the inspector cannot
		/// find a selector in sheets created over the CSS domain).</para> </summary>
		[Experimental("This command is experimental")]
		public async Task<GetLocationForSelector_Response> GetLocationForSelector (string styleSheetId, string selectorText, SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("styleSheetId", PJson.Adapt(styleSheetId));
			json.Add("selectorText", PJson.Adapt(selectorText));

			var result = await Session.Send("CSS.getLocationForSelector", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<GetLocationForSelector_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary> <para>Starts tracking the given computed styles for updates. The specified array of properties
		/// replaces the one previously specified. Pass empty array to disable tracking.
		/// Use takeComputedStyleUpdates to retrieve the list of nodes that had properties modified.
		/// The changes to computed style properties are only tracked for nodes pushed to the front-end
		/// by the DOM agent. If no changes to the tracked properties occur after the node has been pushed
		/// to the front-end, no updates will be issued for the node.</para> </summary>
		/// <param name="nodeId"> <para>Undefined means that all nodes will be tracked</para> </param>
		[Experimental("This command is experimental")]
		public async Task TrackComputedStyleUpdatesForNode (int? nodeId = default(int?), SendOptions sendOptions = null)
		{
			var json = new JObject();
			// A null nodeId sends "{}", which by the documented contract means that all nodes are
			// tracked.
			if (nodeId != null) json.Add("nodeId", PJson.Adapt(nodeId.Value));

			await Session.Send("CSS.trackComputedStyleUpdatesForNode", json, sendOptions);
		}

		/// <summary>
		/// propertiesToTrack replaces any earlier set on the browser side. Updates are then read
		/// with TakeComputedStyleUpdates.
		/// </summary>
		[Experimental("This command is experimental")]
		public async Task TrackComputedStyleUpdates (List<CSSComputedStyleProperty> propertiesToTrack, SendOptions sendOptions = null)
		{
			var json = new JObject();
			// The list is sent as given. Passing an empty list is how tracking is turned off, per
			// the command's contract.
			json.Add("propertiesToTrack", PJson.Adapt(propertiesToTrack));

			await Session.Send("CSS.trackComputedStyleUpdates", json, sendOptions);
		}

		/// <summary> <para>Polls the next batch of computed style updates.</para> </summary>
		[Experimental("This command is experimental")]
		public async Task<TakeComputedStyleUpdates_Response> TakeComputedStyleUpdates (SendOptions sendOptions = null)
		{
			var json = new JObject();

			var result = await Session.Send("CSS.takeComputedStyleUpdates", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<TakeComputedStyleUpdates_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary>
		/// Writes a value for a property on a node. The call returns nothing, and its result is
		/// ignored.
		/// </summary>
		public async Task SetEffectivePropertyValueForNode (int nodeId, string propertyName, string value, SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("nodeId", PJson.Adapt(nodeId));
			json.Add("propertyName", PJson.Adapt(propertyName));
			json.Add("value", PJson.Adapt(value));

			await Session.Send("CSS.setEffectivePropertyValueForNode", json, sendOptions);
		}

		/// <summary> <para>Modifies the property rule property name.</para> </summary>
		public async Task<SetPropertyRulePropertyName_Response> SetPropertyRulePropertyName (string styleSheetId, SourceRange range, string propertyName, SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("styleSheetId", PJson.Adapt(styleSheetId));
			json.Add("range", PJson.Adapt(range));
			json.Add("propertyName", PJson.Adapt(propertyName));

			var result = await Session.Send("CSS.setPropertyRulePropertyName", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<SetPropertyRulePropertyName_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary> <para>Modifies the keyframe rule key text.</para> </summary>
		public async Task<SetKeyframeKey_Response> SetKeyframeKey (string styleSheetId, SourceRange range, string keyText, SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("styleSheetId", PJson.Adapt(styleSheetId));
			json.Add("range", PJson.Adapt(range));
			json.Add("keyText", PJson.Adapt(keyText));

			var result = await Session.Send("CSS.setKeyframeKey", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<SetKeyframeKey_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary>
		/// Rewrites the media text located by range in the given stylesheet. The response is
		/// deserialized into SetMediaText_Response.
		/// </summary>
		public async Task<SetMediaText_Response> SetMediaText (string styleSheetId, SourceRange range, string text, SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("styleSheetId", PJson.Adapt(styleSheetId));
			json.Add("range", PJson.Adapt(range));
			json.Add("text", PJson.Adapt(text));

			var result = await Session.Send("CSS.setMediaText", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<SetMediaText_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary> <para>Modifies the expression of a container query.</para> </summary>
		[Experimental("This command is experimental")]
		public async Task<SetContainerQueryText_Response> SetContainerQueryText (string styleSheetId, SourceRange range, string text, SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("styleSheetId", PJson.Adapt(styleSheetId));
			json.Add("range", PJson.Adapt(range));
			json.Add("text", PJson.Adapt(text));

			var result = await Session.Send("CSS.setContainerQueryText", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<SetContainerQueryText_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary> <para>Modifies the expression of a supports at-rule.</para> </summary>
		[Experimental("This command is experimental")]
		public async Task<SetSupportsText_Response> SetSupportsText (string styleSheetId, SourceRange range, string text, SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("styleSheetId", PJson.Adapt(styleSheetId));
			json.Add("range", PJson.Adapt(range));
			json.Add("text", PJson.Adapt(text));

			var result = await Session.Send("CSS.setSupportsText", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<SetSupportsText_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary> <para>Modifies the expression of a scope at-rule.</para> </summary>
		[Experimental("This command is experimental")]
		public async Task<SetScopeText_Response> SetScopeText (string styleSheetId, SourceRange range, string text, SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("styleSheetId", PJson.Adapt(styleSheetId));
			json.Add("range", PJson.Adapt(range));
			json.Add("text", PJson.Adapt(text));

			var result = await Session.Send("CSS.setScopeText", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<SetScopeText_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary>
		/// Replaces the selector text at range. A missing or unbindable response ends in the
		/// generic exception.
		/// </summary>
		public async Task<SetRuleSelector_Response> SetRuleSelector (string styleSheetId, SourceRange range, string selector, SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("styleSheetId", PJson.Adapt(styleSheetId));
			json.Add("range", PJson.Adapt(range));
			json.Add("selector", PJson.Adapt(selector));

			var result = await Session.Send("CSS.setRuleSelector", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<SetRuleSelector_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary> <para>Sets the new stylesheet text.</para> </summary>
		public async Task<SetStyleSheetText_Response> SetStyleSheetText (string styleSheetId, string text, SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("styleSheetId", PJson.Adapt(styleSheetId));
			json.Add("text", PJson.Adapt(text));

			var result = await Session.Send("CSS.setStyleSheetText", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<SetStyleSheetText_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary> <para>Applies specified style edits one after another in the given order.</para> </summary>
		public async Task<SetStyleTexts_Response> SetStyleTexts (List<StyleDeclarationEdit> edits, int? nodeForPropertySyntaxValidation = default(int?), SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("edits", PJson.Adapt(edits));
			// The edits are applied in list order by the browser, so a later edit's range must
			// account for changes made by earlier edits in the same call.
			if (nodeForPropertySyntaxValidation != null) json.Add("nodeForPropertySyntaxValidation", PJson.Adapt(nodeForPropertySyntaxValidation.Value));

			var result = await Session.Send("CSS.setStyleTexts", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<SetStyleTexts_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary> <para>Enables the selector recording.</para> </summary>
		public async Task StartRuleUsageTracking (SendOptions sendOptions = null)
		{
			var json = new JObject();

			await Session.Send("CSS.startRuleUsageTracking", json, sendOptions);
		}

		/// <summary> <para>Stop tracking rule usage and return the list of rules that were used since last call to
		/// `takeCoverageDelta` (or since start of coverage instrumentation).</para> </summary>
		public async Task<StopRuleUsageTracking_Response> StopRuleUsageTracking (SendOptions sendOptions = null)
		{
			var json = new JObject();

			var result = await Session.Send("CSS.stopRuleUsageTracking", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<StopRuleUsageTracking_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary> <para>Obtain list of rules that became used since last call to this method (or since start of coverage
		/// instrumentation).</para> </summary>
		public async Task<TakeCoverageDelta_Response> TakeCoverageDelta (SendOptions sendOptions = null)
		{
			var json = new JObject();

			var result = await Session.Send("CSS.takeCoverageDelta", json, sendOptions);

			if (result != null)
			{
				var result_obj = result.ToObject<TakeCoverageDelta_Response>();
				if (result_obj != null)
				{
					return result_obj;
				}
			}

			throw new Exception("Something went wrong");
		}

		/// <summary> <para>Enables/disables rendering of local CSS fonts (enabled by default).</para> </summary>
		[Experimental("This command is experimental")]
		public async Task SetLocalFontsEnabled (bool enabled, SendOptions sendOptions = null)
		{
			var json = new JObject();
			json.Add("enabled", PJson.Adapt(enabled));

			await Session.Send("CSS.setLocalFontsEnabled", json, sendOptions);
		}

		/// <summary> <para>Fires whenever a web font is updated.  A non-empty font parameter indicates a successfully loaded
		/// web font.</para> </summary>
		public event Action<ISession, FontsUpdated_Parameters> FontsUpdated;

		/// <summary> <para>Fires whenever a MediaQuery result changes (for example, after a browser window has been
		/// resized.) The current implementation considers only viewport-dependent media features.</para> </summary>
		public event Action<ISession, MediaQueryResultChanged_Parameters> MediaQueryResultChanged;

		/// <summary> <para>Fired whenever an active document stylesheet is added.</para> </summary>
		public event Action<ISession, StyleSheetAdded_Parameters> StyleSheetAdded;

		/// <summary>
		/// Raised for "CSS.styleSheetChanged" once the payload binds to
		/// StyleSheetChanged_Parameters.
		/// </summary>
		public event Action<ISession, StyleSheetChanged_Parameters> StyleSheetChanged;

		/// <summary> <para>Fired whenever an active document stylesheet is removed.</para> </summary>
		public event Action<ISession, StyleSheetRemoved_Parameters> StyleSheetRemoved;

		/// <summary> <para>Fires whenever a computed style is updated. This event does not fire for nodes that are not in the tree yet. In
		/// those cases the style is fetched once the node is pushed to the front-end using DOM.setChildNodes.</para> </summary>
		[Experimental("This event is experimental")]
		public event Action<ISession, ComputedStyleUpdated_Parameters> ComputedStyleUpdated;

		/// <summary> <para>Raised when an unknown event is encountered.</para> </summary>
		public event Action<ISession, string, JObject> UnknownEventEncountered;

		/// <summary> <para>Raised when an exception is encountered while handling an event.</para> </summary>
		public event Action<ISession, Exception> EventExceptionEncountered;

		/// <summary>
		/// Entry point registered with the session for the "CSS" domain. It drops names without the
		/// "CSS." prefix, runs the typed dispatch, and routes any exception from parsing or from a
		/// subscriber to EventExceptionEncountered instead of letting it reach the session.
		/// </summary>
		void EventDispatcher (ISession session, string name, JObject json)
		{
			// The prefix check is ordinal and case-sensitive, so "css.fontsUpdated" is dropped
			// silently and is not reported as unknown.
			if (name.StartsWith("CSS.") == false) return;

			try
			{
				// Subscribers run synchronously inside this call. A throwing subscriber stops that
				// event's dispatch, and subscribers after it in the same multicast delegate do not
				// run.
				EventDispatcher_Impl(session, name, json);
			}
			catch (Exception e)
			{
				// With no subscriber the exception is swallowed. An exception thrown by an
				// EventExceptionEncountered handler itself is not caught here and propagates to
				// the session's caller.
				if (EventExceptionEncountered != null) EventExceptionEncountered(session, e);
			}
		}

		/// <summary>
		/// Compares the name against each known event in turn. A match whose payload deserializes
		/// to a non-null object raises its event and returns. A matched name whose payload gives
		/// null skips its own block and falls through to the later checks.
		/// </summary>
		void EventDispatcher_Impl (ISession session, string name, JObject json)
		{
			// Names are matched with exact ordinal string equality. A new event must be added
			// here, before the final block, or it is reported as unknown.
			if ("CSS.fontsUpdated" == name)
			{
				// ToObject throws on payloads that cannot be bound to the parameter type.
				// EventDispatcher then routes that exception to EventExceptionEncountered.
				var parsed = json.ToObject<FontsUpdated_Parameters>();
				if (parsed != null)
				{
					if (FontsUpdated != null) FontsUpdated(session, parsed);
					// The return only runs after a successful parse, so it makes a handled event
					// skip every later check.
					return;
				}
			}
			
			if ("CSS.mediaQueryResultChanged" == name)
			{
				var parsed = json.ToObject<MediaQueryResultChanged_Parameters>();
				if (parsed != null)
				{
					if (MediaQueryResultChanged != null) MediaQueryResultChanged(session, parsed);
					return;
				}
			}
			
			if ("CSS.styleSheetAdded" == name)
			{
				var parsed = json.ToObject<StyleSheetAdded_Parameters>();
				if (parsed != null)
				{
					if (StyleSheetAdded != null) StyleSheetAdded(session, parsed);
					return;
				}
			}
			
			if ("CSS.styleSheetChanged" == name)
			{
				var parsed = json.ToObject<StyleSheetChanged_Parameters>();
				if (parsed != null)
				{
					if (StyleSheetChanged != null) StyleSheetChanged(session, parsed);
					return;
				}
			}
			
			if ("CSS.styleSheetRemoved" == name)
			{
				var parsed = json.ToObject<StyleSheetRemoved_Parameters>();
				if (parsed != null)
				{
					if (StyleSheetRemoved != null) StyleSheetRemoved(session, parsed);
					return;
				}
			}
			
			// The unknown-event else binds only to this last check. Any name not equal to
			// "CSS.computedStyleUpdated" reaches it, including a known name that fell through
			// after a null parse.
			if ("CSS.computedStyleUpdated" == name)
			{
				var parsed = json.ToObject<ComputedStyleUpdated_Parameters>();
				if (parsed != null)
				{
					if (ComputedStyleUpdated != null) ComputedStyleUpdated(session, parsed);
					return;
				}
			}
			else
			{
				// Receives the raw payload untouched, so callers can handle events this class has
				// no typed parameters for.
				if (UnknownEventEncountered != null)
					UnknownEventEncountered(session, name, json);
			}
		}
	}
}
