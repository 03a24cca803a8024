using UiPath.CdpBridge.Contracts.Pipe;
using UiPath.CdpBridge.Contracts.RequestDispatcher;
using UiPath.Driver.Logging.Shared;
using UiPath.DriverCore.CdpBridgeClient.Utils;

namespace UiPath.CdpBridge.Tools;

/// <summary>
/// When active, reads messages from pipe and calls a callback method to handle those messages.
/// The callback will return a response that will be written back to the pipe.
/// It stops when Stop() was called and a connection to the pipe was made afterwards.
/// </summary>
internal class PipeLoop
{
	public PipeLoop(string pipeName, Func<string, Task<string>> onMessage)
	{
		_pipeName = pipeName;
		_pipe = Services.IPipeFactory.CreateServerPipe(pipeName);
		Log.Info($"Created pipe '{pipeName}'");
		_onMessage = onMessage;
	// The loop starts inside the constructor, so the pipe is served as soon as the object exists.
	_pipeLoopTask = Start();
	}

	public PipeLoop(string pipeName, IRequestDispatcher dispatcher)
		: this(pipeName, json => dispatcher.Dispatch(json))
   {
   }

	public Task Start()
	{
		_pipeLoopTask = Task.Run(() => PipeServerLoop());
		return _pipeLoopTask;
	}

 	/// <summary>
	/// wait until the PipeServerLoop finishes
	/// PipeServerLoop finishes when Stop() was called
	/// </summary>
  public async Task WaitToFinish()
	{
		await _pipeLoopTask;
		Log.Info("Pipe loop stopped");
	}

	/// <summary>
	/// call this to stop PipeServerLoop gracefully, by connecting to the pipe and then disconnecting, after setting flag
	/// </summary>
	public async Task Stop()
	{
		Log.Info("Requested PipeLoop to stop");
		// The flag is set before the dummy connection, so the waiting loop sees it as soon as
		// WaitForConnection returns. It is a plain field, not volatile.
		_stopSignaled = true;

		try
		{
			var clientPipe = Services.IPipeFactory.CreatePipe(_pipeName);
			// Keeps the client connected long enough for the server side to accept before it
			// closes.
			await Task.Delay(100);
			clientPipe.Close();
		}
		catch {}

		Log.Info("Stop signal sent");
	}

  private async Task PipeServerLoop()
	{
		Log.Info("---------------------------------------------------------------");
		using var logScope = new LogScope($"PipeLoop '{_pipeName}'", true);

  	// sits in loop, reading the Pipe, requesting the handler to decode the request,
		//  executing the request and writing the response to the pipe

		bool pipeConnected = false;
		for ( var readNo = 0; ; ++readNo )
		{
			if ( pipeConnected )
			{
				// The previous client is disconnected before waiting again, since a server pipe
				// holds only one connection at a time.
				_pipe.Disconnect();
				pipeConnected = false;
			}

			// This blocks a thread-pool thread until a client connects; only a connection can wake
			// it to notice a stop.
			_pipe.WaitForConnection();

			if ( _stopSignaled )
			{
				Log.Info($"stop signaled, closing pipe {_pipeName}");
				_pipe.Close();
				return;
			}

			pipeConnected = true;

			string command;
			try
			{
				command = _pipe.ReadMessage();
			}
			catch (Exception ex)
			{
				ex.Trace("caught exception at reading from pipe");
				// After a failed read or callback nothing is written back and the loop goes on to
				// the next client, so that client receives no reply.
				continue;
			}

			string? response;
			try
			{
				response = await _onMessage(command);
			}
			catch (Exception ex)
			{
				ex.Trace("caught exception at execution callback. Don't write any response on pipe.");
				continue;
			}

			if (response == null)
				Log.Info("no response");
			else
			{
				try
				{
					_pipe.WriteMessage(response);
				}
				catch (Exception ex)
				{
					ex.Trace("caught exception at writing reply to pipe");
				}
			}
		}
	}

	private string _pipeName;
  private readonly IServerPipe _pipe;
  private Func<string, Task<string>> _onMessage;
  private Task _pipeLoopTask;
	
	private bool _stopSignaled = false;
}
