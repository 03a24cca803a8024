/*
 * Adds the browser's render size, kept out of JSON, to PositionData and combines it with the
 * inherited window and page offsets into a rectangle.
 */
using Newtonsoft.Json;
using System.Drawing;
using UiPath.Code.Shared.BrowserRequests;

namespace UiPath.WebAppDotNetHook
{
    internal class BrowserPositionData : PositionData
    {
        [JsonIgnore]
        public int RenderWidth;

        [JsonIgnore]
        public int RenderHeight;

        public BrowserPositionData(int tl, int tt, int rx, int ry, int rw, int rh) :
            base(tl, tt, rx, ry)
        {
            RenderWidth = rw;
            RenderHeight = rh;
        }

        public Rectangle GetRenderRect()
        {
            // Example: WindowLeft 100, WindowTop 50, PageDx 8, PageDy 80 and size 800×600 give
            // Rectangle(108, 130, 800, 600).
            return new Rectangle(WindowLeft + PageDx, WindowTop + PageDy, RenderWidth, RenderHeight);
        }
    }
}
