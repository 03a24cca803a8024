using System.Collections.Generic;
using System.Linq;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// <sumary>
    /// Internal class for extractWindowIdFromBrowserMarkerTab request
    /// Used to request the extraction of window IDs from the browser marker tab
    /// </sumary>
    internal class ExtractWindowIdFromBrowserMarkerTabRequest
    {
        /// <sumary>
        /// Indicating the list of HWNDs of browser process windows
        /// </sumary>
        public List<HWND> BrowserWindows { get; set; } = new List<HWND>();

        /// <sumary>
        /// The browser marker tab role
        /// </sumary>
        public string BrowserTabRole { get; set; } = string.Empty;
    }
}
