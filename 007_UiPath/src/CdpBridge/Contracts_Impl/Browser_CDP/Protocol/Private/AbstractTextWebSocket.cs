/*
 * Wraps a ClientWebSocket as a text-only channel. Connect opens it and starts a background reading
 * loop, and Send writes whole UTF-8 text frames. Subclasses get each complete incoming text
 * message through OnMessage, and are told through OnClose when the loop ends. Fragments are joined
 * before decoding, and binary messages are skipped.
 */
using UiPath.CdpBridge.Tools;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using System;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
#nullable enable

internal abstract class AbstractTextWebSocket {

	public AbstractTextWebSocket () {
		_ws = new ClientWebSocket ();
		// TimeSpan.Zero turns off the client's automatic keep-alive pings.
		_ws.Options.KeepAliveInterval = TimeSpan.Zero;
		_readingLoopTask = null;
		_criticalSection = new CriticalSection ();
	}

	public async Task Connect (string url) {
		await _ws.ConnectAsync (new Uri (url), CancellationToken.None);
		// The loop runs on the thread pool, so OnMessage and OnClose are called there and not on
		// the caller's thread.
		_readingLoopTask = Task.Run (async () => await Loop ());
		Log.Info ($"-------------- Connected to {url}");
	}

	public async Task Send (string message) {
		var buffer = Encoding.UTF8.GetBytes (message);
		// ClientWebSocket allows only one send in progress at a time, so every frame is written
		// through _criticalSection.
		await _criticalSection.Execute (async () => {
			LogProtocolMessage (">", message);
			await _ws.SendAsync (new ArraySegment<byte> (buffer), WebSocketMessageType.Text, true, CancellationToken.None);
		});
	}

	private async Task Loop () {
		var receiveBuffer = new byte [4096];
		try {
			while ( _ws.State == WebSocketState.Open ) {
				var res = await _ws.ReceiveAsync (new ArraySegment<byte> (receiveBuffer), CancellationToken.None);
				if ( res.MessageType == WebSocketMessageType.Close ) {
					Log.Warning ("Received close message");
					break;
				}

				if ( res.MessageType == WebSocketMessageType.Binary ) {
					LogProtocolMessage ("WARNING", "Ignoring binary message");
				} else {
					if ( res.EndOfMessage ) {
						Call_OnMessage (receiveBuffer.AsSpan (0, res.Count).ToArray ());
					} else {
						// A long text message arrives over several reads; for example, 10,000
						// bytes may come as 4096, 4096 and 1808. The pieces are decoded only once
						// complete, so a multi-byte UTF-8 character split between reads still
						// decodes.
						var ms = new System.IO.MemoryStream (2 * receiveBuffer.Length);
						ms.Write (receiveBuffer, 0, res.Count);
						while ( ! res.EndOfMessage ) {
							res = await _ws.ReceiveAsync (new ArraySegment<byte> (receiveBuffer), CancellationToken.None);
							ms.Write (receiveBuffer, 0, res.Count);
						}

						Call_OnMessage (ms.ToArray ());
					}
				}
			}
		} catch ( Exception e ) {
			// A receive failure ends the loop like a close message does, so OnClose still runs.
			e.Trace ();
		}

		Log.Info ("Closed");
		OnClose ();
	}

	private void Call_OnMessage (byte [] message) {
		var msg = Encoding.UTF8.GetString (message);
		LogProtocolMessage ("< ", msg);
		OnMessage (msg);
	}

	private void LogProtocolMessage (string prefix, string message) {
		if ( CdpBridgeEnvironment.LogProtocol ) {
			// Console API events are left out of the protocol log, and the log is written only
			// when LogProtocol is on.
			if ( ! message.Contains ("\"method\":\"Runtime.consoleAPICalled\"") ) {
				message = DateTime.Now.ToString ("HH:mm:ss.fff") + " " + message;
				Log.Verbose (prefix + " " + message);
			}
		}
	}

	public abstract void OnMessage (string message);

	public abstract void OnClose ();

	private ClientWebSocket _ws;
	Task? _readingLoopTask;
	private CriticalSection _criticalSection;
}
