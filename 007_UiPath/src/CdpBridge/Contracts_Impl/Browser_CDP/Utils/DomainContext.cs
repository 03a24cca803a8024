/*
 * Wraps a CDP call so its domain is enabled on one session only for the duration of that call.
 */
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Utils;

internal class DomainContext
{
    private SessionWrapper _session;
    private Func<SessionWrapper, Task> _enableAction;
    private Func<SessionWrapper, Task> _disableAction;

    public DomainContext(SessionWrapper session,
        Func<SessionWrapper, Task> enableAction,
        Func<SessionWrapper, Task> disableAction)
    {
        _session = session;
        _enableAction = enableAction;
        _disableAction = disableAction;
    }

    /// <summary>
    /// Failures from enabling or from func are logged and yield default(T) instead of throwing.
    /// Disabling runs only when enabling succeeded, and any error it raises is ignored.
    /// </summary>
    public async Task<T?> Call<T>(Func<Task<T>> func)
    {
        bool isEnabled = false;
        T? result = default(T);
        try
        {
            await _enableAction(_session);
            isEnabled = true;
            result = await func();
        }
        catch (Exception ex)
        {
            Log.Error($"Caugh exception: {ex}");
            result = default(T);
        }
        finally
        {
            // This guard skips disabling when enabling itself threw.
            if (isEnabled)
            {
                try
                {
                    await _disableAction(_session);
                    isEnabled = false;
                }
                catch
                {
                    // ignore exception when disabling domain
                }
            }
        }
        return result;
    }

    public async Task Call(Func<Task> func)
    {
        // The void overload returns a dummy object so it can reuse the same enable, disable and
        // error handling.
        await this.Call(async () =>
        {
            await func();
            return new Object();
        });
    }
}
