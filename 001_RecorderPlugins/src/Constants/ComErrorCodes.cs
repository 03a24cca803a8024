using System;

namespace Recorder.Plugins.Constants
{
    public class ComErrorCodes
    {
        // Winerror.h
        // https://docs.microsoft.com/en-us/openspecs/windows_protocols/ms-erref/705fb797-2175-4a90-b5a3-3918024b10b8

        public static uint S_OK = 0;
        public static uint E_FAIL = 0x80004005; // unspecified error

        const uint SEVERITY_ERROR = 1;
        const uint FACILITY_ITF = 4;

        static uint MakeResult(uint severity, uint facility, uint code)
        {
            // HRESULT layout: severity in bit 31, facility in bits 16 to 26, and the code in the
            // low 16 bits.
            return (UInt32)(((UInt32)(severity) << 31) | ((UInt32)(facility) << 16) | ((UInt32)(code)));
        }

        const uint UIPATH_ERROR_BASE = 0x0210; // 528

        static uint MakeUiPathError(uint code)
        {
            return MakeResult(SEVERITY_ERROR, FACILITY_ITF, UIPATH_ERROR_BASE + code);
        }

        /// <summary>
        /// MakeResult(1, 4, 0x213) gives 0x80040213.
        /// </summary>
        public static uint E_UINODE_SYNTAX = MakeUiPathError(3);
    }
}
