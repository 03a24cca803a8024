using System.Collections.Generic;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// <sumary>
    /// Internal class for extractWindowIdFromBrowserMarkerTab response
    /// Used to return informations about the result of the window ID extraction
    /// </sumary>
    internal class ExtractWindowIdFromBrowserMarkerTabResponse
    {
        /// <sumary>
        /// Indicating the mapping between a window HWND and its window ID
        /// </sumary>
        public Dictionary<HWND, long> WndHandleToWndIdMap { get; set; } = new Dictionary<HWND, long>();
    }
}
