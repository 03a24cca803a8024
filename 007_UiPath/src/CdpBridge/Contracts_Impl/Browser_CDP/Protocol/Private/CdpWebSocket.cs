/*
 * Owns the CDP connection and every session on it. It starts with a browser session under the
 * empty id and adds a CdpSession for each Target.attachedToTarget event. It removes a session
 * after its Target.detachedFromTarget event, and routes each incoming message by sessionId to that
 * session's OnResponse or OnEvent. Targets being attached through ManuallyAttachToTarget are
 * tracked so that their sessions are marked and left out of target-id lookup. When the socket
 * closes, app shutdown is signalled.
 */
using Newtonsoft.Json.Linq;
using UiPath.Driver.Logging.Shared;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.TargetDomain;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


internal class CdpWebSocket : AbstractTextWebSocket {
	private Func<ISession, object> _companionCreator;

	/// <summary>
	/// This is the timeout given to every session created here, including BrowserSession; changing
	/// it affects only sessions created afterwards.
	/// </summary>
	public uint NewSessionTimeoutMs { get; set; } = 30 * 1000;

	public ISessionEx BrowserSession { get; private set; }

	private Dictionary<string, ISessionEx> _sessions = new ();
	/// <summary>
	/// This is a list rather than a set, so two overlapping attaches to the same target each add
	/// and remove their own entry.
	/// </summary>
	private List<string> _futureManuallyAttachedTargets = new ();

	public CdpWebSocket (uint newSessionTimeoutMs, Func<ISession, object> companionCreator) {
		NewSessionTimeoutMs = newSessionTimeoutMs;
		_companionCreator = companionCreator;
		BrowserSession = new CdpSession ("", new TargetInfo () { TargetId = "" }, false, _companionCreator, this, NewSessionTimeoutMs);
	}

	public async Task Send (JObject request) {
		var message = PJson.ObjectToString (request);
		await Send (message);
	}

	public ISession? GetSessionBySessionId (string sessionId) {
		lock ( _sessions ) {
			if ( _sessions.TryGetValue (sessionId, out var result) ) {
				return result;
			}
		}
		return null;
	}

	public ISession? GetSessionByTargetId (string targetId) {
		lock ( _sessions ) {
			lock ( _sessions ) {
				// Manually attached sessions are skipped; when several automatic sessions share
				// the target, the first one enumerated is returned.
				var collection = _sessions.Where (kv => kv.Value.AttachedTarget.TargetId == targetId && ! kv.Value.IsManuallyAttached).Select (kv => kv.Value);
				if ( collection.Any () ) {
					return collection.FirstOrDefault ()!;
				}
			}
		}

		return null;
	}

	public void BeforeManuallyAttachToTarget (string targetId) {
		lock ( _futureManuallyAttachedTargets ) {
			_futureManuallyAttachedTargets.Add (targetId);
		}
	}

	public void AfterManuallyAttachToTarget (string targetId) {
		lock ( _futureManuallyAttachedTargets ) {
			_futureManuallyAttachedTargets.Remove (targetId);
		}
	}

	private bool IsFutureManuallyAttachedTarget (string targetId) {
		lock ( _futureManuallyAttachedTargets ) {
			return _futureManuallyAttachedTargets.Contains (targetId);
		}
	}  

	public override void OnMessage (string message) {
		try {
			var msg = message.StringToObject<CdpResponse> ();
			// Sessions are added before dispatch and removed after it, so the detach handlers can
			// still look up the session being detached. A detach message naming that session is
			// delivered to it, and it is closed only afterwards.
			AttachDetachSession (msg, out var removedSession);

			// Messages without a sessionId, or with one that is not registered, go to the browser
			// session.
			ISessionEx session = BrowserSession;
			if ( msg.SessionId != null ) {
				if ( removedSession != null && msg.SessionId == removedSession.Id ) {
					session = removedSession;
				} else {
					lock ( _sessions ) {
						if ( _sessions.TryGetValue (msg.SessionId, out var result) ) {
							session = result;
						}
					}
				}
			}

			// A message with an id is a reply to a command; otherwise it is an event named by
			// Method.
			if ( msg.Id != null ) {
				session.OnResponse ((int) msg.Id, msg);
			} else if ( msg.Method != null ) {
				session.OnEvent (msg.Method, msg);
			}

			if ( removedSession != null ) {
				lock ( _sessions ) {
					_sessions.Remove (removedSession.Id);
				}
				removedSession.OnClose ();
			}
		} catch ( Exception e ) {
			Log.Error ($"Caught exception: {e}");
		}
	}

	private void AttachDetachSession (CdpResponse msg, out ISessionEx? removedSession) {
		Func<string?> getSessionId = () => {
			if ( msg.Params == null ) {
				return null;
			}
			return msg.Params.GetString ("sessionId");
		};

		removedSession = null;
		if ( msg.Method == "Target.attachedToTarget" ) {
			var sessionId = getSessionId ();
			var targetInfo = msg.Params?.GetValue ("targetInfo") as JObject;
			var targetInfoTyped = targetInfo.TryJObjectToObject<TargetInfo> ();

			// An attach event without a sessionId or a readable targetInfo creates no session, and
			// a repeated session id replaces the earlier entry.
			if ( sessionId != null && targetInfoTyped != null ) {
				// The flag is read when the event arrives, so only attaches started after
				// BeforeManuallyAttachToTarget and not yet ended are marked.
				var isManuallyAttached = IsFutureManuallyAttachedTarget (targetInfoTyped.TargetId);
				var newSession = new CdpSession (sessionId, targetInfoTyped, isManuallyAttached, _companionCreator, this, NewSessionTimeoutMs);
				lock ( _sessions ) {
					_sessions[sessionId] = newSession;
				}
			}
		} else if ( msg.Method == "Target.detachedFromTarget" ) {
			var sessionId = getSessionId ();
			if ( sessionId != null ) {
				lock ( _sessions ) {
					_sessions.TryGetValue (sessionId, out removedSession);
				}
			}
		}
	}

	public override void OnClose () {
		// This runs on the thread pool, so the shutdown signal does not execute on the reading
		// loop that is ending.
		Task.Run (Services.SignalAppShutdown);
	}
}
