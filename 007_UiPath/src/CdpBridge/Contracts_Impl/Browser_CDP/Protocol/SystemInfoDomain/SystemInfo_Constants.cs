/*
 * Holds SystemInfo domain strings for image types and subsampling formats as lowercase constants;
 * unknown matches Security_Constants.SecurityState_Unknown.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.SystemInfoDomain
{
    public static class SystemInfo_Constants
    {
        public const string ImageType_Jpeg = @"jpeg";
        public const string ImageType_Webp = @"webp";
        public const string ImageType_Unknown = @"unknown";
        public const string SubsamplingFormat_Yuv420 = @"yuv420";
        public const string SubsamplingFormat_Yuv422 = @"yuv422";
        public const string SubsamplingFormat_Yuv444 = @"yuv444";
    }
}
