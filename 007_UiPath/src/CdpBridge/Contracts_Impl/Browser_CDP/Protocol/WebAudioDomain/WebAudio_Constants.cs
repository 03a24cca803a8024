/*
 * Holds WebAudio domain strings for automation rate, channel count mode, channel interpretation,
 * context state and context type. Some values are hyphenated, such as a-rate and clamped-max, and
 * the field names drop the hyphen. running equals
 * ServiceWorker_Constants.ServiceWorkerVersionRunningStatus_Running.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.WebAudioDomain
{
    public static class WebAudio_Constants
    {
        public const string AutomationRate_ARate = @"a-rate";
        public const string AutomationRate_KRate = @"k-rate";
        public const string ChannelCountMode_ClampedMax = @"clamped-max";
        public const string ChannelCountMode_Explicit = @"explicit";
        public const string ChannelCountMode_Max = @"max";
        public const string ChannelInterpretation_Discrete = @"discrete";
        public const string ChannelInterpretation_Speakers = @"speakers";
        public const string ContextState_Suspended = @"suspended";
        public const string ContextState_Running = @"running";
        public const string ContextState_Closed = @"closed";
        public const string ContextState_Interrupted = @"interrupted";
        public const string ContextType_Realtime = @"realtime";
        public const string ContextType_Offline = @"offline";
    }
}
