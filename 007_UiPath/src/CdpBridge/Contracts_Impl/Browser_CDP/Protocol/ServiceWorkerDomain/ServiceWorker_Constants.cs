/*
 * Holds the ServiceWorker domain's version running-status and version-status strings as lowercase
 * constants.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.ServiceWorkerDomain
{
    public static class ServiceWorker_Constants
    {
        /// <summary>
        /// running here is the same string as WebAudio_Constants.ContextState_Running, so a value
        /// alone does not reveal its type. installing and installed, like activating and activated,
        /// share leading text.
        /// </summary>
        public const string ServiceWorkerVersionRunningStatus_Stopped = @"stopped";
        public const string ServiceWorkerVersionRunningStatus_Starting = @"starting";
        public const string ServiceWorkerVersionRunningStatus_Running = @"running";
        public const string ServiceWorkerVersionRunningStatus_Stopping = @"stopping";
        public const string ServiceWorkerVersionStatus_New = @"new";
        public const string ServiceWorkerVersionStatus_Installing = @"installing";
        public const string ServiceWorkerVersionStatus_Installed = @"installed";
        public const string ServiceWorkerVersionStatus_Activating = @"activating";
        public const string ServiceWorkerVersionStatus_Activated = @"activated";
        public const string ServiceWorkerVersionStatus_Redundant = @"redundant";
    }
}
