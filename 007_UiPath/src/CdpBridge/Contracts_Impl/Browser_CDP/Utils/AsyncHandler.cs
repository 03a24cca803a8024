namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Utils;

/// <summary>
/// Fans an event out to each subscriber one by one, so one failing handler does not stop the others
/// from being called.
/// </summary>
internal static class AsyncHandler
{
    // For event handlers that return void
    public static void Invoke<T>(Func<T, Task> dlg, T obj)
    {
        foreach (Delegate h in dlg?.GetInvocationList() ?? Array.Empty<Func<UiPath.CdpBridge.Contracts.Browser.IFilePicker, Task>>())
        {
            // Fire and forget: the returned tasks are not awaited and their exceptions are not
            // observed here.
            Task.Run(() => h.DynamicInvoke(obj));
        }
    }

    // for event handlers that return Task
    // and make sure they await to complete.
    public static async Task InvokeAsync<T>(Func<T, Task> dlg, T obj)
    {
        // Awaits each handler in subscription order, so a handler starts only after the previous
        // one finished; an exception stops the rest.
        foreach (Delegate h in dlg?.GetInvocationList() ?? Array.Empty<Func<UiPath.CdpBridge.Contracts.Browser.IFilePicker, Task>>())
        {
            if (h.DynamicInvoke(obj) is Task task)
                await task;
        }
    }
}
