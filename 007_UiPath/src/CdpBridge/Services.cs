using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Contracts.Pipe;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge;

internal static class Services
{
/////////////////////////////////////////////////////////////////////////////////////////////
// cancellation token source for the application
	//	used when shutting down the service
	private static CancellationTokenSource _appCancellationTokenSource = new CancellationTokenSource();
	/// <summary>
	/// Every caller shares this one token, so cancelling it through SignalAppShutdown reaches all
	/// of them; the source is never recreated, so shutdown cannot be undone.
	/// </summary>
	public static CancellationToken AppCancellationToken => _appCancellationTokenSource.Token;

/////////////////////////////////////////////////////////////////////////////////////////////
// global services for CDP custom headers bridge = IPipeFactory defined by the implementation

	public static IPipeFactory IPipeFactory = new Contracts_Impl.Pipe_DotNet.ServerPipeFactory();
	public static IBrowserStarter IBrowserStarter = new Contracts_Impl.Browser_CDP.BrowserStarterImpl();

public static void SignalAppShutdown()
{
	Log.Warning("[SignalAppShutdown]");
	// Cancel runs registered callbacks synchronously on this thread, so slow callbacks delay the
	// return.
	_appCancellationTokenSource.Cancel();
}

}
