/*
 * Represents one CDP session that shares a CdpWebSocket with others; the empty id stands for the
 * browser-level session. Send and Post build a JSON command with a fresh id and, for child
 * sessions, the sessionId. Send also registers the command in _sentCommands and waits until
 * CdpWebSocket routes the matching reply into OnResponse, or until a timeout, a cancellation or,
 * by default, the session's close. Events arrive through OnEvent and go to general and per-domain
 * handlers. OnClose completes Closed_CompletionSource, after which every new command throws.
 */
using System.Text.Json;

using Newtonsoft.Json.Linq;

using UiPath.Driver.Logging.Shared;

using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.TargetDomain;
using UiPath.CdpBridge.Tools;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TaskExtensions = UiPath.CdpBridge.Tools.TaskExtensions;

internal class CdpSession : ISessionEx {

	public CdpSession (
		string sessionId,
		TargetInfo target,
		bool isManuallyAttached,
		Func<ISession, object> companionCreator,
		CdpWebSocket socket,
		uint sessionTimeoutMs
	) {
		Id = sessionId;
		AttachedTarget = target;
		_companionCreator = companionCreator;
		_socket = socket;
		SessionTimeoutMs = sessionTimeoutMs;
		// The companion creator is called once Id, AttachedTarget and SessionTimeoutMs are set;
		// IsMainSession and IsManuallyAttached are still false at that moment.
		Companion = _companionCreator (this);
		IsMainSession = sessionId == "";
		IsManuallyAttached = isManuallyAttached;
	}

	public string Id { get; private set; }

	public TargetInfo AttachedTarget { get; private set; }

	public object Companion { get; private set; }

	public bool IsMainSession { get; private set; }

	public bool IsManuallyAttached { get; private set; }

	public uint SessionTimeoutMs { get; set; }

	public Task<JObject?> Send (string method, JObject? parameters, SendOptions? options = null) {
		return Send_Impl (method, parameters, true, options);
	}

	public Task Post (string method, JObject? parameters) {
		// Post writes the command without registering its id, so it never waits; a reply to it
		// finds no entry in OnResponse and is only logged there.
		return Send_Impl (method, parameters, false);
	}

	public async Task<ISession?> ManuallyAttachToTarget (string targetId, uint? timeoutMs = null) {
		ISession? session = null;

		// The target is marked first so that CdpWebSocket creates the new session with
		// IsManuallyAttached set when Target.attachedToTarget arrives. The mark is cleared below
		// whether the attach succeeded or failed.
		_socket.BeforeManuallyAttachToTarget (targetId);

		try {
			var targetContract = new Target (this);
			var attachToTarget_Response = await targetContract.AttachToTarget (targetId, true, new SendOptions (timeoutMs: timeoutMs, throwIfSessionClosed: true));
			if ( attachToTarget_Response != null ) {
				// The result is null when no session is registered under the returned id; any
				// exception is logged and also gives null.
				session = _socket.GetSessionBySessionId (attachToTarget_Response.SessionId);
			}
		} catch ( Exception e ) {
			Log.Error ($"Error manually attaching to target '{targetId}' in session '{Id}' (that points to target '{AttachedTarget.TargetId})': {e}");
			session = null;
		}

		_socket.AfterManuallyAttachToTarget (targetId);

		return session;
	}

	private async Task<JObject?> Send_Impl (string method, JObject? parameters, bool sendInsteadOfPost, SendOptions? options = null) {
		if ( Closed_CompletionSource.Task.IsCompleted ) {
			var text = $"Cannot send command ({method}) on session '{Id}' that points to target '{AttachedTarget.TargetId}' because the session is already closed";
			Log.Error (text);
			throw new CdpSessionWasClosedException (text);
		}

		// Ids come from NextId, which both Send and Post in this session use; the first command
		// gets 2, because _nextId starts at 1 and is incremented before use.
		var sent = new SentCommand (NextId, method);
		var message = new JObject ();
		message.Add ("id", sent.Id);
		message.Add ("method", method);
		// The main session's empty Id is left out, which sends the command to the browser itself.
		if ( ! string.IsNullOrEmpty (Id) ) {
			message.Add ("sessionId", Id);
		}

		if ( parameters != null ) {
			message.Add ("params", parameters);
		}

		if ( sendInsteadOfPost ) {
			// The command is registered before it is written, so a reply that arrives at once
			// still finds it.
			AddSentMessage (sent);
		}

		await _socket.Send (message);

		if ( ! sendInsteadOfPost ) {
			return null;
		}
		// For example, options with TimeoutMs 5000 wait 5000 ms; null options or a null TimeoutMs
		// fall back to SessionTimeoutMs.
		var timeoutMs = options?.TimeoutMs ?? SessionTimeoutMs;
		// The wait also watches the session's close unless the caller sets ThrowIfSessionClosed to
		// false; with no options the close task is used.
		var closeTask = options?.ThrowIfSessionClosed switch {
			false => null,
			_ => Closed_CompletionSource.Task
		};
		var waitResult = await sent.Task.WaitToComplete (
				timeoutMs, 
				options?.CancelTask, 
				closeTask, 
				options?.CancellationTokenSource)
			.ConfigureAwait (false);

		switch ( waitResult ) {
			case TaskExtensions.WaitResult.Timeout:
				throw new CdpTimeoutException ($"Timeout({method}) occurred for session '{Id}' that points to target '{AttachedTarget.TargetId}'");
			case TaskExtensions.WaitResult.Canceled:
				throw new CdpCanceledException ($"Canceled call {method} for session '{Id}' that points to target '{AttachedTarget.TargetId}'");
			case TaskExtensions.WaitResult.Finished:
				var response = await sent.Task.ConfigureAwait (false);
				if ( response == null ) {
					throw new CdpUnexpectedResponseException ($"Inappropriate null response at ({method}) for session '{Id}' that points to target '{AttachedTarget.TargetId}'");
				}
				// A CDP error reply becomes an exception that carries only Error.Message;
				// Error.Data is not included.
				if ( response.Error != null ) {
					throw new CdpProtocolException ($"Exception from CDP protocol: // {response.Error.Message} // encountered for call {method} on session '{Id}' that points to target '{AttachedTarget.TargetId}'");
				}
				return response.Result;
			default:
				throw new CdpUnknownException ($"Unknown wait result at call {method} for session '{Id}' that points to target '{AttachedTarget.TargetId}'");
		}
	}

	public void AddDomainEventHandler (string domain, Action<ISession, string, JObject> handler) {
		PerDomainData? perDomainData = null;
		// Lookup, creation and subscription happen under one lock, so two callers adding the first
		// handler for a domain share one PerDomainData.
		lock ( _perDomainData ) {
			if ( ! _perDomainData.TryGetValue (domain, out perDomainData) ) {
				perDomainData = new PerDomainData ();
				_perDomainData[domain] = perDomainData;
			}

			perDomainData.EventReceived += handler;
		}
	}

	public void RemoveDomainEventHandler (string domain, Action<ISession, string, JObject> handler) {
		PerDomainData? perDomainData = null;
		lock ( _perDomainData ) {
			if ( _perDomainData.TryGetValue (domain, out perDomainData) ) {
				perDomainData.EventReceived -= handler;
			}
		}
	}

	public event Action<ISession, string, JObject>? EventReceived;

	public event Action<ISession>? Closed;


	public void OnResponse (int id, CdpResponse msg) {
		var sent = RemoveSentCommand (id);
		if ( sent == null ) {
			Log.Error ($"Session '{Id}': cannot find sent command with id {id}");
			return;
		}
		try {
			// The result is set on the thread pool, so continuations of the completed task do not
			// run on the thread that called OnResponse.
			Task.Run (() => sent.SetResult (msg));
		} catch ( Exception e ) {
			Log.Error ($"Error setting result for sent command {sent.Id} with method {sent.Method} in session {Id}: {e}");
		}
	}

	public void OnEvent (string name, CdpResponse msg) {
		if ( msg.Params != null ) {
			// Every event with params goes to EventReceived; events without params reach no
			// handler.
			EventReceived?.Invoke (this, name, msg.Params);
			var split = name.Split ('.');
			// The domain is the text before the first dot; for example, 'Page.frameNavigated' goes
			// to the 'Page' handlers. A name without a dot reaches only EventReceived.
			if ( 1 < split.Length ) {
				var domain = split[0];
				if ( _perDomainData.TryGetValue (domain, out var perDomainData) ) {
					perDomainData.Trigger_EventReceived (this, name, msg.Params);
				}
			}
		}
	}

	public void OnClose () {
		LogUtils.LogExtra ($"Session '{Id}' that initially pointed to target '{AttachedTarget.TargetId}' is now closed.");
		// Completing this task makes later Send_Impl calls throw and ends waits that use the close
		// task; TrySetResult lets a repeated close pass without an exception.
		Closed_CompletionSource.TrySetResult ();
		Closed?.Invoke (this);
	}


	private void AddSentMessage (SentCommand sent) {
		lock ( _sentCommands ) {
			_sentCommands.Add (sent.Id, sent);
		}
	}

	private SentCommand? RemoveSentCommand (int id) {
		lock ( _sentCommands ) {
			if ( _sentCommands.TryGetValue (id, out var msg) ) {
				_sentCommands.Remove (id);
				return msg;
			}
		}

		return null;
	}

	private int NextId {
		get {
			return Interlocked.Increment (ref _nextId);
		}
	}

	private class SentCommand {
		public SentCommand (int id, string method) {
			Id = id;
			Method = method;
			_taskCompletionSource = new TaskCompletionSource<CdpResponse?> ();
		}

		public int Id { get; }

		public string Method { get; }

		public Task<CdpResponse?> Task {
			get {
				return _taskCompletionSource.Task;
			}
		}

		public void SetResult (CdpResponse result) {
			_taskCompletionSource.TrySetResult (result);
		}

		private TaskCompletionSource<CdpResponse?> _taskCompletionSource;
	}

	/// <summary>
	/// Holds the handlers for one domain, so OnEvent can reach them with a single dictionary
	/// lookup.
	/// </summary>
	private class PerDomainData {
		public event Action<ISession, string, JObject>? EventReceived;

		public void Trigger_EventReceived (ISession session, string name, JObject msg) {
			EventReceived?.Invoke (session, name, msg);
		}
	}


	private int _nextId = 1;
	private CdpWebSocket _socket;
	private Func<ISession, object> _companionCreator;
	/// <summary>
	/// Pending commands by id, guarded by locking the dictionary itself; entries are removed when
	/// their reply arrives.
	/// </summary>
	private Dictionary<int, SentCommand> _sentCommands = new ();
	private ConcurrentDictionary<string, PerDomainData> _perDomainData = new ();
	private TaskCompletionSource Closed_CompletionSource = new ();
}
