using System;
using System.Runtime.Serialization.Json;
using Recorder.Plugins.Constants;
using UiPath;

namespace Recorder.Plugins
{
    [Flags]
    public enum KeyModifiers : uint
    {
        None = 0,

        Ctrl = 1 << 0,
        Alt = 1 << 1,
        Win = 1 << 2,

        /// <summary>
        /// Ctrl, Alt and Win together are 7; Shift is kept out of this mask.
        /// </summary>
        FocusChanging = Ctrl | Alt | Win,

        Shift = 1 << 3,
    }
}
