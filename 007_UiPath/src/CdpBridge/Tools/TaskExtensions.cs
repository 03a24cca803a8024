using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge.Tools;

public static class TaskExtensions
{
	public enum WaitResult
	{
		Finished,
		Timeout,
		Canceled,
	}

	/// <summary>
	/// Will wait until the task completes or until another task completes (eg: a 'cancel' task).
	/// The method will never finish if none of the tasks complete and no timeout or cancellation happens!
	/// </summary>
	/// <param name="theTask">Task that is expected to complete</param>
	/// <param name="timeoutMs">Optionally this method will return if the task doesn't complete in N miliseconds</param>
	/// <param name="cancelTask">
	/// Optionally, the task is waited only until either the primary task or this task complete.
	/// A different return value allows the caller to know which of the tasks complete first
	/// </param>
	/// <returns>
	/// Finished if the primary task completes, Timeout if the timeout elapses first, Canceled otherwise.
	/// </returns>
	public static async Task<WaitResult> WaitToComplete
	(	this Task theTask
	, uint? timeoutMs = null
	, Task? cancelTask = null
	, Task? secondCancelTask = null
	, CancellationTokenSource? cancelCommand = null
	)
	{
		TaskCompletionSource<bool>? tcsTimeout = null;
		CancellationTokenSource? cts = null;

		if ( timeoutMs != null )
		{
			tcsTimeout = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);

			// The cast overflows for values above int.MaxValue, and the CancellationTokenSource
			// constructor rejects negative delays.
			cts = new CancellationTokenSource((int) timeoutMs.Value);
		}

		TaskCompletionSource<bool>? tcsCommand = null;
		if ( cancelCommand != null )
		{
			tcsCommand = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
		}

		using ( (IDisposable?)cts ?? new DisposableNoOp() )
		using ( (IDisposable?)cts?.Token.Register(() => tcsTimeout!.TrySetCanceled(), useSynchronizationContext: false) ?? new DisposableNoOp() )
		using ( (IDisposable?)cancelCommand?.Token.Register(() => tcsCommand!.TrySetCanceled()) ?? new DisposableNoOp() )
		{
			// The null-forgiving entries are removed by the Where filter before WhenAny sees them.
			await Task.WhenAny
			(	new Task [] { theTask, cancelTask!, secondCancelTask!, tcsTimeout?.Task!, tcsCommand?.Task! }
				.Where(t => t != null)
				.Cast<Task>()
			)
			.ConfigureAwait(false);

			// The primary task is checked first, so if it and a cancel source complete together
			// the result is Finished.
			if ( theTask.IsCompleted )
				return WaitResult.Finished;
			else if ( tcsTimeout != null && tcsTimeout!.Task.IsCompleted )
				return WaitResult.Timeout;
			else
				return WaitResult.Canceled;
		}
	}

	private class DisposableNoOp : IDisposable
	{
		public void Dispose()
		{
		}
	}
	private class DummyResult
	{
	}

	/// <param name="timeoutMsBetweenRetries">how long to wait before retrying, if function returns null</param>
	public static async Task<T?> RetryRunOnNull<T>(this Func<Task<T?>> function, int? timeoutMsBetweenRetries=null)
	{
		// The function runs at most twice; a second null is returned as it is.
		var result = await function();

		if ( result == null )
		{
			if ( timeoutMsBetweenRetries != null)
				await Task.Delay(timeoutMsBetweenRetries.Value);

			result = await function();
		}
		
		return result;
	}

	/// <summary>
	/// Faulted tasks are logged and swallowed; a canceled task also finishes quietly.
	/// </summary>
	public static async Task ContinueWith_LogException(this Task task)
	{
		await task.ContinueWith
		( t =>
			{
				if ( t.IsFaulted && t.Exception != null )
				{
					foreach ( var e in t.Exception.InnerExceptions )
						Log.Warning($"Ignoring exception: {e.Message}");
				}
			}
		, TaskScheduler.Default
		);
	}

	public static async Task<T?> ReturnDefault_OnException<T>(this Task<T> task)
	{
		// Any exception, including cancellation, becomes default(T), which callers cannot tell
		// from a real default value.
		try
		{
			return await task;
		}
		catch
		{
			return default;
		}
	}
}
