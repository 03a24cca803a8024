/*
 * Holds Tracing domain strings for memory dump detail, stream compression, stream format and
 * tracing backend as lowercase constants. none equals Security_Constants.MixedContentType_None.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.TracingDomain
{
    public static class Tracing_Constants
    {
        public const string MemoryDumpLevelOfDetail_Background = @"background";
        public const string MemoryDumpLevelOfDetail_Light = @"light";
        public const string MemoryDumpLevelOfDetail_Detailed = @"detailed";
        public const string StreamCompression_None = @"none";
        public const string StreamCompression_Gzip = @"gzip";
        public const string StreamFormat_Json = @"json";
        public const string StreamFormat_Proto = @"proto";
        public const string TracingBackend_Auto = @"auto";
        public const string TracingBackend_Chrome = @"chrome";
        public const string TracingBackend_System = @"system";
    }
}
