using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AccessibilityDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;

#pragma warning disable CS0612, CS0618

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AnimationDomain
{
    /// <summary>
    /// Describes one keyframed animation. Keyframes starts as an empty list, so a missing field
    /// reads as no keyframes rather than null.
    /// </summary>
    public class KeyframesRule
    {
        [JsonPropertyName("name")]
        public string Name { get; set; } // CSS keyframed animation's name.
        [JsonPropertyName("keyframes")]
        public List<KeyframeStyle> Keyframes { get; set; } = new List<KeyframeStyle>(); // List of animation keyframes.
    }

    /// <summary>
    /// Offset and Easing default to empty strings, so a missing field reads as empty rather than
    /// null.
    /// </summary>
    public class KeyframeStyle
    {
        [JsonPropertyName("offset")]
        public string Offset { get; set; } = ""; // Keyframe's time offset.
        [JsonPropertyName("easing")]
        public string Easing { get; set; } = ""; // `AnimationEffect``'s timing function.
    }

    /// <summary>
    /// The nullable members stay null when the field is absent. This lets callers tell a missing
    /// value from 0.
    /// </summary>
    public class ViewOrScrollTimeline
    {
        [JsonPropertyName("sourceNodeId")]
        public int? SourceNodeId { get; set; } // Scroll container node
        [JsonPropertyName("startOffset")]
        public double? StartOffset { get; set; } // Represents the starting scroll position of the timeline
// as a length offset in pixels from scroll origin.
        [JsonPropertyName("endOffset")]
        public double? EndOffset { get; set; } // Represents the ending scroll position of the timeline
// as a length offset in pixels from scroll origin.
        [JsonPropertyName("subjectNodeId")]
        public int? SubjectNodeId { get; set; } // The element whose principal box's visibility in the
// scrollport defined the progress of the timeline.
// Does not exist for animations with ScrollTimeline
        [JsonPropertyName("axis")]
        public string Axis { get; set; } = ""; // Orientation of the scroll
    }
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AnimationDomain
{
    /// <summary>
    /// Wraps the animation commands for one session and turns incoming "Animation." notifications
    /// into typed events.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "CDP005:DomainEventExperimental", Justification = "All event experimental")]
    [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This type is experimental")]
    public class Animation
    {
        public ISession Session { get; set; }

        /// <summary>
        /// Each instance registers its dispatcher with the session when it is built, and nothing
        /// here removes it, so the instance keeps receiving events for as long as the session holds
        /// the handler.
        /// </summary>
        public Animation(ISession session)
        {
            Session = session;
            Session.AddDomainEventHandler("Animation", EventDispatcher);
        }

        public event Action<ISession, AnimationCanceled_Parameters> AnimationCanceled;
        public event Action<ISession, AnimationCreated_Parameters> AnimationCreated;
        public event Action<ISession, AnimationStarted_Parameters> AnimationStarted;
        public event Action<ISession, AnimationUpdated_Parameters> AnimationUpdated;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "CDP001:CustomBrowserEvents", Justification = "Custom handler for events not covered by spec")]
        public event Action<ISession, string, JObject> UnknownEventEncountered;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "CDP001:CustomBrowserEvents", Justification = "Allow users to subscribe to exceptions")]
        public event Action<ISession, Exception> EventExceptionEncountered;

        private void EventDispatcher(ISession session, string name, JObject json)
        {
            // Names without the "Animation." prefix return here silently, so they reach neither a
            // typed event nor UnknownEventEncountered.
            if (!name.StartsWith("Animation."))
                return;

            // Any exception from parsing or from a subscriber's handler is caught and passed to
            // EventExceptionEncountered. With no subscriber it is dropped, so it never propagates
            // back to the session that raised the event.
            try
            {
                EventDispatcher_Impl(session, name, json);
            }
            catch (Exception e)
            {
                EventExceptionEncountered?.Invoke(session, e);
            }
        }

        /// <summary>
        /// Names are matched exactly and case-sensitively, and each branch returns after handling,
        /// so one event raises at most one typed event.
        /// </summary>
        private void EventDispatcher_Impl(ISession session, string name, JObject json)
        {
            if ("Animation.animationCanceled" == name)
            {
                // ToObject gives null for a JSON null payload. The event is then skipped, but the
                // branch still returns, so the payload is not reported as unknown either.
                var parameters = json.ToObject<AnimationCanceled_Parameters>();
                if (parameters != null)
                    AnimationCanceled?.Invoke(session, parameters);
                return;
            }

            if ("Animation.animationCreated" == name)
            {
                var parameters = json.ToObject<AnimationCreated_Parameters>();
                if (parameters != null)
                    AnimationCreated?.Invoke(session, parameters);
                return;
            }

            if ("Animation.animationStarted" == name)
            {
                var parameters = json.ToObject<AnimationStarted_Parameters>();
                if (parameters != null)
                    AnimationStarted?.Invoke(session, parameters);
                return;
            }

            if ("Animation.animationUpdated" == name)
            {
                var parameters = json.ToObject<AnimationUpdated_Parameters>();
                if (parameters != null)
                    AnimationUpdated?.Invoke(session, parameters);
                return;
            }

            // Reached only for names that carry the "Animation." prefix but match none of the four
            // known events.
            UnknownEventEncountered?.Invoke(session, name, json);
        }

        //
        // Actions and Events
        //

        /// <summary>
        /// Disables animation domain notifications.
        /// </summary>
        /// <returns>Task</returns>
        public async Task Disable(SendOptions sendOptions = default)
        {
            // Commands without arguments still send an empty object as their parameters.
            var json = new JObject();

            await Session.Send("Animation.disable", json, sendOptions);
        }

        /// <summary>
        /// Enables animation domain notifications.
        /// </summary>
        /// <returns>Task</returns>
        public async Task Enable(SendOptions sendOptions = default)
        {
            var json = new JObject();

            await Session.Send("Animation.enable", json, sendOptions);
        }

        /// <summary>
        /// Returns the current time of the an animation.
        /// /
        /// </summary>
        /// <returns name="currentTime">Current time of the page.</returns>
        public async Task<GetCurrentTime_Response> GetCurrentTime(string id, SendOptions sendOptions = default)
        {
            var json = new JObject();
            // The id is always added, even when it is null.
            json.Add("id", PJson.Adapt(id));

            var resultJson = await Session.Send("Animation.getCurrentTime", json, sendOptions);

            // A null result, or one that parses to null, falls through to the generic exception
            // below. Callers therefore never receive null from this method.
            if (resultJson != null)
            {
                var ret = resultJson.ToObject<GetCurrentTime_Response>();
                if (ret != null)
                    return ret;
            }

            // This point is not supposed to be reached.
            // The above code may never fail to parse because the generator made sure.
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Gets the playback rate of the document timeline.
        /// /
        /// </summary>
        /// <returns name="playbackRate">Playback rate for animations on page.</returns>
        public async Task<GetPlaybackRate_Response> GetPlaybackRate(SendOptions sendOptions = default)
        {
            var json = new JObject();

            var resultJson = await Session.Send("Animation.getPlaybackRate", json, sendOptions);

            if (resultJson != null)
            {
                var ret = resultJson.ToObject<GetPlaybackRate_Response>();
                if (ret != null)
                    return ret;
            }

            // This point is not supposed to be reached.
            // The above code may never fail to parse because the generator made sure.
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Releases a set of animations to no longer be manipulated.
        /// /
        /// </summary>
        /// <returns>Task</returns>
        public async Task ReleaseAnimations(List<string> animations, SendOptions sendOptions = default)
        {
            var json = new JObject();
            // The list is sent as given, with no check for null, empty or duplicate entries.
            json.Add("animations", PJson.Adapt<List<string>>(animations));

            await Session.Send("Animation.releaseAnimations", json, sendOptions);
        }

        /// <summary>
        /// Gets the remote object of the Animation.
        /// /
        /// </summary>
        /// <returns name="remoteObject">Corresponding remote object.</returns>
        public async Task<ResolveAnimation_Response> ResolveAnimation(string animationId, SendOptions sendOptions = default)
        {
            var json = new JObject();
            json.Add("animationId", PJson.Adapt(animationId));

            var resultJson = await Session.Send("Animation.resolveAnimation", json, sendOptions);

            if (resultJson != null)
            {
                var ret = resultJson.ToObject<ResolveAnimation_Response>();
                if (ret != null)
                    return ret;
            }

            // This point is not supposed to be reached.
            // The above code may never fail to parse because the generator made sure.
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Seek a set of animations to a particular time within each animation.
        /// /
        /// </summary>
        /// <returns>Task</returns>
        public async Task SeekAnimations(List<string> animations, double currentTime, SendOptions sendOptions = default)
        {
            var json = new JObject();
            json.Add("animations", PJson.Adapt<List<string>>(animations));
            // Every listed animation is moved to the same currentTime.
            json.Add("currentTime", PJson.Adapt(currentTime));

            await Session.Send("Animation.seekAnimations", json, sendOptions);
        }

        /// <summary>
        /// Sets the paused state of a set of animations.
        /// /
        /// </summary>
        /// <returns>Task</returns>
        public async Task SetPaused(List<string> animations, bool paused, SendOptions sendOptions = default)
        {
            var json = new JObject();
            json.Add("animations", PJson.Adapt<List<string>>(animations));
            // One paused flag applies to the whole set of animations.
            json.Add("paused", PJson.Adapt(paused));

            await Session.Send("Animation.setPaused", json, sendOptions);
        }

        /// <summary>
        /// Sets the playback rate of the document timeline.
        /// /
        /// </summary>
        /// <returns>Task</returns>
        public async Task SetPlaybackRate(double playbackRate, SendOptions sendOptions = default)
        {
            var json = new JObject();
            json.Add("playbackRate", PJson.Adapt(playbackRate));

            await Session.Send("Animation.setPlaybackRate", json, sendOptions);
        }

        /// <summary>
        /// Sets the timing of an animation node.
        /// /
        /// </summary>
        /// <returns>Task</returns>
        public async Task SetTiming(string animationId, double duration, double delay, SendOptions sendOptions = default)
        {
            // Duration and delay are both always sent, so neither can be left unchanged by
            // omitting it.
            var json = new JObject();
            json.Add("animationId", PJson.Adapt(animationId));
            json.Add("duration", PJson.Adapt(duration));
            json.Add("delay", PJson.Adapt(delay));

            await Session.Send("Animation.setTiming", json, sendOptions);
        }
    }

    /// <summary>
    /// CurrentTime is a plain double, so a missing field reads as 0.
    /// </summary>
    public class GetCurrentTime_Response
    {
        [JsonPropertyName("currentTime")]
        public double CurrentTime { get; set; } // Current time of the page.
    }

    public class GetPlaybackRate_Response
    {
        [JsonPropertyName("playbackRate")]
        public double PlaybackRate { get; set; } // Playback rate for animations on page.
    }

    /// <summary>
    /// RemoteObject starts as a new instance, so a missing field gives an empty object rather than
    /// null.
    /// </summary>
    public class ResolveAnimation_Response
    {
        [JsonPropertyName("remoteObject")]
        public RemoteObject RemoteObject { get; set; } = new RemoteObject(); // Corresponding remote object.
    }

    //
    // Events
    //

    /// <summary>
    /// Event for when an animation has been cancelled.
    /// /
    /// </summary>
    public class AnimationCanceled_Parameters
    {
        [JsonPropertyName("id")]
        public string Id { get; set; } = ""; // Id of the animation that was cancelled.
    }

    /// <summary>
    /// Event for each animation that has been created.
    /// /
    /// </summary>
    public class AnimationCreated_Parameters
    {
        [JsonPropertyName("id")]
        public string Id { get; set; } = ""; // Id of the animation that was created.
    }

    /// <summary>
    /// Event for animation that has been started.
    /// /
    /// </summary>
    public class AnimationStarted_Parameters
    {
        /// <summary>
        /// Animation starts as a new instance, so a missing field gives an empty object rather than
        /// null. The same applies to AnimationUpdated_Parameters.
        /// </summary>
        [JsonPropertyName("animation")]
        public Animation_Type Animation { get; set; } = new Animation_Type(); // Animation that was started.
    }

    /// <summary>
    /// Event for animation that has been updated.
    /// /
    /// </summary>
    public class AnimationUpdated_Parameters
    {
        [JsonPropertyName("animation")]
        public Animation_Type Animation { get; set; } = new Animation_Type(); // Animation that was updated.
    }
}

#pragma warning restore CS0612, CS0618
