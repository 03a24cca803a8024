using UiPath.Driver.Logging.Shared;

#pragma warning disable 0612, 0618
namespace UiPath.SAP
{
    internal abstract partial class SapConnectivitySdkIntermediatorBase
    {
        /// <summary>
        /// Hands the SDK's SAP GUI scripting object to the driver, which switches the UI system to
        /// indirect access and returns its SAP SDK event dispatcher; OnSapSdkEvent listens to the
        /// dispatcher of the last UI system switched. Called under _sapSDKLock.
        /// </summary>
        private void DriverSetIndirectAccess(Sap.AutomationConnectivitySdk sapConnectivitySdk, IUiSystem uiSystem)
        {
            Log.Info("");
            if (_dispatcher != null)
            {
                _dispatcher.OnSapSdkEvent -= OnSapSdkEvent;
            }

            _dispatcher = (IUiSapSdkEventDispatcher_Event)uiSystem.SapSdkSetIndirectAccess(
                GetSapWinGuiSdk(sapConnectivitySdk), string.Empty, string.Empty, string.Empty);
            _dispatcher.OnSapSdkEvent += OnSapSdkEvent;
        }
    }
}
#pragma warning restore 0612, 0618
