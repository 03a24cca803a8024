using UiPath.Code.Shared.DriverComTypes;
using System.Collections.Generic;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// %codeGenIgnore%
    ///
    internal class ExtractWindowIdFromBrowserMarkerTabRequest
    {
        /// %codeGenIgnore%
        ///
        public List<HWND> BrowserWindows { get; set; } = new List<HWND>();

        /// %codeGenIgnore%
        ///
        public string BrowserTabRole { get; set; } = string.Empty;
    }

    /// %codeGenIgnore%
    ///
    internal class ExtractWindowIdFromBrowserMarkerTabResponse
    {
        /// %codeGenIgnore%
        ///
        public Dictionary<HWND, long> WndHandleToWndIdMap { get; set; } = new Dictionary<HWND, long>();
    }
}
