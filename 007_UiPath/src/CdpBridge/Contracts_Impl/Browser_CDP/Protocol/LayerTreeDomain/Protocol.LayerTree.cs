/*
 * Wraps the DevTools LayerTree domain around an ISession. Each command method builds a JObject of
 * parameters and sends it under the "LayerTree.<command>" name. Commands with a reply convert the
 * result into a *_Response class and throw a plain Exception when the result or the conversion is
 * null. Snapshot ids returned by MakeSnapshot or LoadSnapshot are the input to ProfileSnapshot,
 * ReplaySnapshot, SnapshotCommandLog and ReleaseSnapshot. Domain events are filtered by name
 * prefix, deserialized and raised as C# events; failures are reported through an event instead of
 * being thrown.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
#nullable disable
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.LayerTreeDomain
{
    /// <summary>
    /// LayerTree
    /// </summary>
    [global::UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This type is experimental")]
    public class LayerTree
    {
        /// <summary>
        /// Every command sends through this property. The event handler is registered on the
        /// session given to the constructor, so assigning a new session later redirects commands
        /// but not event delivery.
        /// </summary>
        public global::UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.ISession Session { get; set; }

        public LayerTree(ISession session)
        {
            Session = session;
            // The handler is registered once per instance, and nothing in this class removes it.
            // Events can therefore arrive as soon as construction ends, before any subscriber or
            // Enable call.
            Session.AddDomainEventHandler("LayerTree", EventDispatcher);
        }

        /// <summary>
        /// Provides the reasons why the given layer was composited.
        /// </summary>
        public async Task<CompositingReasons_Response> CompositingReasons(string layerId, SendOptions sendOptions = null)
        {
            var ps = new global::Newtonsoft.Json.Linq.JObject
            {
                { "layerId", layerId.Adapt() }
            };
            // The raw result is kept as returned so the null checks below can cover both a missing
            // reply and a failed conversion.
            var result = await Session.Send("LayerTree.compositingReasons", ps, sendOptions);
            if (result != null)
            {
                var ret = result.ToObject<CompositingReasons_Response>();
                if (ret != null)
                {
                    return ret;
                }
            }
            // The same message covers a null reply and a null conversion, so callers cannot tell
            // the two cases apart from the exception.
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Disables compositing tree inspection.
        /// </summary>
        public async Task Disable(SendOptions sendOptions = null)
        {
            var ps = new global::Newtonsoft.Json.Linq.JObject
            {
            };
            // The command takes no parameters and has no reply, so the returned value is not read.
            await Session.Send("LayerTree.disable", ps, sendOptions);
        }

        /// <summary>
        /// Enables compositing tree inspection.
        /// </summary>
        public async Task Enable(SendOptions sendOptions = null)
        {
            var ps = new global::Newtonsoft.Json.Linq.JObject
            {
            };
            await Session.Send("LayerTree.enable", ps, sendOptions);
        }

        /// <summary>
        /// Returns the snapshot identifier.
        /// </summary>
        public async Task<LoadSnapshot_Response> LoadSnapshot(List<PictureTile> tiles, SendOptions sendOptions = null)
        {
            // The whole tile list goes under the single "tiles" key. The reply carries the id of a
            // snapshot built from those tiles.
            var ps = new global::Newtonsoft.Json.Linq.JObject
            {
                { "tiles", tiles.Adapt<List<PictureTile>>() }
            };
            var result = await Session.Send("LayerTree.loadSnapshot", ps, sendOptions);
            if (result != null)
            {
                var ret = result.ToObject<LoadSnapshot_Response>();
                if (ret != null)
                {
                    return ret;
                }
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns the layer snapshot identifier.
        /// </summary>
        public async Task<MakeSnapshot_Response> MakeSnapshot(string layerId, SendOptions sendOptions = null)
        {
            var ps = new global::Newtonsoft.Json.Linq.JObject
            {
                { "layerId", layerId.Adapt() }
            };
            // The snapshotId in the reply names a snapshot of the given layer, for use by the
            // snapshot methods below.
            var result = await Session.Send("LayerTree.makeSnapshot", ps, sendOptions);
            if (result != null)
            {
                var ret = result.ToObject<MakeSnapshot_Response>();
                if (ret != null)
                {
                    return ret;
                }
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Only snapshotId is required; every other parameter is added only when supplied. For
        /// example, ProfileSnapshot("s1", minRepeatCount: 3) sends only the snapshotId and
        /// minRepeatCount keys; minDuration and clipRect are left out.
        /// </summary>
        public async Task<ProfileSnapshot_Response> ProfileSnapshot(string snapshotId, int? minRepeatCount = default, double? minDuration = default, Rect clipRect = null, SendOptions sendOptions = null)
        {
            var ps = new global::Newtonsoft.Json.Linq.JObject
            {
                { "snapshotId", snapshotId.Adapt() }
            };
            if (minRepeatCount.HasValue)
            {
                ps.Add("minRepeatCount", minRepeatCount.Value.Adapt());
            }
            if (minDuration.HasValue)
            {
                ps.Add("minDuration", minDuration.Value.Adapt());
            }
            // A null clipRect leaves the key out entirely rather than sending a JSON null.
            if (clipRect != null)
            {
                ps.Add("clipRect", clipRect.Adapt<Rect>());
            }
            var result = await Session.Send("LayerTree.profileSnapshot", ps, sendOptions);
            if (result != null)
            {
                var ret = result.ToObject<ProfileSnapshot_Response>();
                if (ret != null)
                {
                    return ret;
                }
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Releases layer snapshot captured by the back-end.
        /// </summary>
        public async Task ReleaseSnapshot(string snapshotId, SendOptions sendOptions = null)
        {
            var ps = new global::Newtonsoft.Json.Linq.JObject
            {
                { "snapshotId", snapshotId.Adapt() }
            };
            // No reply is read, so failures surface only through whatever Send itself does.
            await Session.Send("LayerTree.releaseSnapshot", ps, sendOptions);
        }

        /// <summary>
        /// fromStep, toStep and scale are each optional and independent. Passing only toStep: 5
        /// sends just snapshotId and toStep, and the reply is a data: URL image.
        /// </summary>
        public async Task<ReplaySnapshot_Response> ReplaySnapshot(string snapshotId, int? fromStep = default, int? toStep = default, double? scale = default, SendOptions sendOptions = null)
        {
            var ps = new global::Newtonsoft.Json.Linq.JObject
            {
                { "snapshotId", snapshotId.Adapt() }
            };
            if (fromStep.HasValue)
            {
                ps.Add("fromStep", fromStep.Value.Adapt());
            }
            if (toStep.HasValue)
            {
                ps.Add("toStep", toStep.Value.Adapt());
            }
            if (scale.HasValue)
            {
                ps.Add("scale", scale.Value.Adapt());
            }
            var result = await Session.Send("LayerTree.replaySnapshot", ps, sendOptions);
            if (result != null)
            {
                var ret = result.ToObject<ReplaySnapshot_Response>();
                if (ret != null)
                {
                    return ret;
                }
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Replays the layer snapshot and returns canvas log.
        /// </summary>
        public async Task<SnapshotCommandLog_Response> SnapshotCommandLog(string snapshotId, SendOptions sendOptions = null)
        {
            var ps = new global::Newtonsoft.Json.Linq.JObject
            {
                { "snapshotId", snapshotId.Adapt() }
            };
            // Each entry of the returned log is kept as a raw JObject, with no typed class for the
            // canvas calls.
            var result = await Session.Send("LayerTree.snapshotCommandLog", ps, sendOptions);
            if (result != null)
            {
                var ret = result.ToObject<SnapshotCommandLog_Response>();
                if (ret != null)
                {
                    return ret;
                }
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// LayerPainted
        /// </summary>
        public event Action<ISession, LayerPainted_Parameters> LayerPainted;

        /// <summary>
        /// LayerTreeDidChange
        /// </summary>
        public event Action<ISession, LayerTreeDidChange_Parameters> LayerTreeDidChange;

        public event Action<ISession, string, JObject> UnknownEventEncountered;

        public event Action<ISession, Exception> EventExceptionEncountered;

        /// <summary>
        /// Events whose names lack the "LayerTree." prefix are ignored.
        /// </summary>
        private void EventDispatcher(ISession session, string name, JObject json)
        {
            if (!name.StartsWith("LayerTree."))
            {
                return;
            }
            // Any exception from deserialization or from a subscriber is caught here. Without a
            // subscriber to EventExceptionEncountered, that exception is dropped.
            try
            {
                EventDispatcher_Impl(session, name, json);
            }
            catch (Exception ex)
            {
                EventExceptionEncountered?.Invoke(session, ex);
            }
        }

        private void EventDispatcher_Impl(ISession session, string name, JObject json)
        {
            // Names are matched exactly and case-sensitively, so any other spelling falls through
            // to UnknownEventEncountered.
            if ("LayerTree.layerPainted" == name)
            {
                var ret = json.ToObject<LayerPainted_Parameters>();
                if (ret != null)
                    LayerPainted?.Invoke(session, ret);
                return;
            }

            if ("LayerTree.layerTreeDidChange" == name)
            {
                // Layers has no initializer, so when the payload omits "layers" the subscriber
                // sees a null list.
                var ret = json.ToObject<LayerTreeDidChange_Parameters>();
                if (ret != null)
                    LayerTreeDidChange?.Invoke(session, ret);
                return;
            }

            // Unrecognized LayerTree event names are passed on with their raw payload, so newer
            // events are not lost.
            UnknownEventEncountered?.Invoke(session, name, json);
            return;
        }
    }

    /// <summary>
    /// Both lists start empty, so a reply that omits a key leaves an empty list rather than null.
    /// </summary>
    public class CompositingReasons_Response
    {
        /// <summary>
        /// A list of strings specifying reasons for the given layer to become composited.
        /// </summary>
        [JsonPropertyName("compositingReasons")]
        public List<string> CompositingReasons { get; set; } = new List<string>();
        /// <summary>
        /// A list of strings specifying reason IDs for the given layer to become composited.
        /// </summary>
        [JsonPropertyName("compositingReasonIds")]
        public List<string> CompositingReasonIds { get; set; } = new List<string>();
    }

    public class LoadSnapshot_Response
    {
        /// <summary>
        /// This id is the snapshotId argument for the profile, replay, command-log and release
        /// methods.
        /// </summary>
        [JsonPropertyName("snapshotId")]
        public string SnapshotId { get; set; } = "";
    }

    public class MakeSnapshot_Response
    {
        [JsonPropertyName("snapshotId")]
        public string SnapshotId { get; set; } = "";
    }

    /// <summary>
    /// Holds one inner list of timings per profiling run. For example, three runs produce three
    /// inner lists.
    /// </summary>
    public class ProfileSnapshot_Response
    {
        /// <summary>
        /// The array of paint profiles, one per run.
        /// </summary>
        [JsonPropertyName("timings")]
        public List<List<double>> Timings { get; set; } = new List<List<double>>();
    }

    public class ReplaySnapshot_Response
    {
        /// <summary>
        /// A data: URL for resulting image.
        /// </summary>
        [JsonPropertyName("dataURL")]
        public string DataURL { get; set; } = "";
    }

    /// <summary>
    /// Each JObject is one canvas function call, left untyped.
    /// </summary>
    public class SnapshotCommandLog_Response
    {
        /// <summary>
        /// The array of canvas function calls.
        /// </summary>
        [JsonPropertyName("commandLog")]
        public List<global::Newtonsoft.Json.Linq.JObject> CommandLog { get; set; } = new List<global::Newtonsoft.Json.Linq.JObject>();
    }

    /// <summary>
    /// LayerPainted
    /// </summary>
    public class LayerPainted_Parameters
    {
        /// <summary>
        /// The id of the painted layer.
        /// </summary>
        [JsonPropertyName("layerId")]
        public string LayerId { get; set; } = "";
        /// <summary>
        /// Clip rectangle.
        /// </summary>
        [JsonPropertyName("clip")]
        public Rect Clip { get; set; } = new Rect();
    }

    /// <summary>
    /// LayerTreeDidChange
    /// </summary>
    public class LayerTreeDidChange_Parameters
    {
        /// <summary>
        /// Layer tree, absent if not in the compositing mode.
        /// </summary>
        [JsonPropertyName("layers")]
        public List<Layer> Layers { get; set; }
    }
}
