namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP;

internal partial class WindowMapper
{
    /// <summary>
    /// Polls the topmost browser window every 100 ms for up to 1500 ms; true as soon as it is a
    /// window other than hwnd.
    /// </summary>
    private bool WaitForBrowserHwndDifferentThan(nint hwnd)
    {
        int ms = 0;     // ms elapsed
        int ms_max = 1500;   // maximum wait
        int ms_step = 100;

        do
        {
            var topmost = GetTopmostBrowserHwndImpl();
            if (topmost != 0 && topmost != hwnd)
                return true;
            System.Threading.Thread.Sleep(ms_step);
            ms += ms_step;
        } while (ms < ms_max);

        return false;
    }
}
