using System.Collections.Generic;
using UiPath.WebAppDotNetHook;
using WebAppDotNetHook.Browser;

namespace WebAppDotNetHook.Messaging.Forwarding
{
    // -- need a mapping for driver ids (conventionally, main-frame=0 and other frames are >=1, change if needed)
    //      (that's in normal JavaScript ordering where 0 is the main frame, in the new dataEngine style it'll be MainFrame(=1) or IndexInParent(2,)
    // -- map from driver ids to FrameIdentifier (native, as required by CefSharp or whatever widget)
    // -- have an insert function (that triggers a cleanup at e.g. each 500 inserts) where we check if the insert id (FrameIdentifier) still exists and regenerate before inserting

    internal static class FrameMapping
    {
        /// <summary>
        /// The main frame always maps to 0 and is never stored in the per-widget tables.
        /// </summary>
        public const double MainFrameId = 0;

        /// <summary>
        /// Returns null when the widget or the driver id is unknown, for example after a cleanup
        /// dropped the frame.
        /// </summary>
        public static IFrame GetFrameFromId(IBrowser widget, double frameId)
        {
            if (frameId == MainFrameId)
            {
                return widget.GetMainFrame();
            }

            PerWidgetData perWidgetData;
            if (!s_PerWidgetData.TryGetValue(widget.Id, out perWidgetData))
            {
                WebAppLogger.Error($"{nameof(FrameMapping)}.{nameof(GetFrameFromId)} failed: widget {widget.Id} not found in current mapping.");
                return default;
            }

            FrameIdentifier frameIdentifier;
            if (!perWidgetData.DriverIdToNativeId.TryGetValue(frameId, out frameIdentifier))
            {
                WebAppLogger.Error($"{nameof(FrameMapping)}.{nameof(GetFrameFromId)} failed: frame {frameId} not found in widget mapping.");
                return default;
            }

            return widget.GetFrameByIdentifier(frameIdentifier);
        }

        /// <summary>
        /// Assigns a driver id the first time a native frame is seen, then returns that same id for
        /// it.
        /// </summary>
        public static double GetIdFromFrame(IFrame frame)
        {
            FrameIdentifier frameIdentifier = frame.GetNativeIdentifier();
            if (frameIdentifier == null)
            {
                // Here a null native id is treated as the main frame.
                return MainFrameId;  // must normally not happen, but we better consider it to be main frame and report, rather than handling all other cased as if we can't find the frame, which could be catastrophic
            }

            // The main frame object is disposed right after the comparison. Only its identifier is
            // used.
            using (var mainFrame = frame.Browser.GetMainFrame())
            {
                var mainFrameIdentifier = mainFrame.GetNativeIdentifier();
                if (Equals(frameIdentifier, mainFrameIdentifier))
                {
                    return MainFrameId;
                }
            }

            var widgetId = frame.Browser.Id;
            PerWidgetData perWidgetData;
            if (!s_PerWidgetData.TryGetValue(widgetId, out perWidgetData))
            {
                // Widget entries are created on demand and are never removed here.
                perWidgetData = new PerWidgetData();
                s_PerWidgetData[widgetId] = perWidgetData;
            }

            double driverFrameId;
            if (!perWidgetData.NativeIdToDriverId.TryGetValue(frameIdentifier, out driverFrameId))
            {
                driverFrameId = perWidgetData.Add(frame.Browser, frameIdentifier);
            }

            return driverFrameId;
        }

        private static Dictionary<string, PerWidgetData> s_PerWidgetData = new Dictionary<string, PerWidgetData>();

        public class PerWidgetData
        {
            public const int CleanupAfterNInsertions = 500;

            public int Insertions { get; set; } = 0;
            public double Add(IBrowser widget, FrameIdentifier id)
            {
                // The generator is static across all widgets, so ids are unique process-wide and
                // never reused. It starts at 1, so a stored id never equals MainFrameId (0).
                var driverFrameId = s_FrameDriverIdGenerator++;
                Insertions++;

                DriverIdToNativeId[driverFrameId] = id;
                NativeIdToDriverId[id] = driverFrameId;

                // Cleanup runs on every 500th insertion per widget. For example, the 500th Add
                // prunes the dead frames and resets the counter to 0.
                if (Insertions >= CleanupAfterNInsertions)
                {
                    Insertions = 0;
                    using (new PerfCounter($"{nameof(PerWidgetData)}.CleanupInvalidFrames"))
                    {
                        CleanupInvalidFrames(widget);
                    }
                }

                return driverFrameId;
            }

            private void CleanupInvalidFrames(IBrowser widget)
            {
                var currentNativeIds = widget.GetFrames();
                var idsToRemove = new List<FrameIdentifier>();
                // Keys leave NativeIdToDriverId only after the loop, because that dictionary is
                // being enumerated. The other dictionary can be edited during the loop.
                foreach (var nativeIdAndDriverId in NativeIdToDriverId)
                {
                    var nativeId = nativeIdAndDriverId.Key;
                    if (currentNativeIds.Find(f => Equals(nativeId, f.GetNativeIdentifier())) is null)
                    {
                        DriverIdToNativeId.Remove(nativeIdAndDriverId.Value);
                        idsToRemove.Add(nativeId);
                    }
                }

                foreach (var nativeId in idsToRemove)
                {
                    NativeIdToDriverId.Remove(nativeId);
                }
            }

            public Dictionary<double, FrameIdentifier> DriverIdToNativeId { get; set; } = new Dictionary<double, FrameIdentifier>();
            public Dictionary<FrameIdentifier, double> NativeIdToDriverId { get; set; } = new Dictionary<FrameIdentifier, double>();

            private static double s_FrameDriverIdGenerator = 1;
        }
    }
}
