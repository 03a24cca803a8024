/*
 * Runs delegates one at a time behind a single-slot SemaphoreSlim. The blocking and async
 * overloads share that semaphore, so a sync caller and an async caller also exclude each other.
 */
namespace UiPath.CdpBridge.Tools;
class CriticalSection
{
	public T Execute<T>(Func<T> function)
	{
		// Set only after the wait succeeds, so a wait that throws never releases a slot it did not
		// take.
		bool semaphoreDecreased = false;
		try
		{
			_semaphore.Wait();

			semaphoreDecreased = true;
			return function();
		}
		finally
		{
			if ( semaphoreDecreased )
				try { _semaphore.Release(); } catch {}
		}
	}

	public async Task<T> Execute<T>(Func<Task<T>> function)
	{
		bool semaphoreDecreased = false;
		try
		{
			await _semaphore.WaitAsync();

			semaphoreDecreased = true;
			return await function();
		}
		finally
		{
			if ( semaphoreDecreased )
				try { _semaphore.Release(); } catch {}
		}
	}

	/// <summary>
	/// Routes an untyped task through the generic overload by returning a throwaway
	/// IgnoredResponse.
	/// </summary>
	public async Task Execute(Func<Task> function) => await Execute(async () => { await function(); return new IgnoredResponse(); });

	public async Task<T> ExecuteWithTaskRun<T>(Func<Task<T>> function) => await Task.Run(async () => await Execute(function));
	public async Task ExecuteWithTaskRun(Func<Task> function) => await Task.Run(async () => await Execute(function));

/////////////////////////////////////////////////////////////////////////////////////////////

	SemaphoreSlim _semaphore = new SemaphoreSlim(1); // only 1 at a time, we are single threaded

	class IgnoredResponse {}
}
