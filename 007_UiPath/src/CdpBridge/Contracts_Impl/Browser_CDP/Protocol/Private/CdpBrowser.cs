/*
 * Pairs a launched browser process with its connected CDP socket and passes session lookups
 * straight to the socket, which owns all sessions.
 */
using System.Diagnostics;

using static UiPath.CdpBridge.Services;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

internal class CdpBrowser : IBrowserProcess {
	private Process _browserProcess;
	private CdpWebSocket _ws;

	public CdpBrowser(Process startedBrowserProcess, CdpWebSocket connectedWebSocket) {
		_browserProcess = startedBrowserProcess;
		_ws = connectedWebSocket;
	}

	public Process BrowserProcess {
		get {
			return _browserProcess;
		}
	}


	/// <summary>
	/// The browser-level session, whose empty id sends commands to the browser itself.
	/// </summary>
	public ISession BrowserSession {
		get {
			return _ws.BrowserSession;
		}
	}

	public ISession? GetSessionBySessionId (string sessionId) {
		return _ws.GetSessionBySessionId (sessionId);
	}

	public ISession? GetSessionByTargetId (string targetId) {
		return _ws.GetSessionByTargetId (targetId);
	}
}
