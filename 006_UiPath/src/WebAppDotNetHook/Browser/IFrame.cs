using System;
using System.Threading.Tasks;
using UiPath.WebAppDotNetHook;

namespace WebAppDotNetHook.Browser
{
    /// <summary>
    /// One frame of an embedded browser; disposing releases the native frame reference.
    /// </summary>
    internal interface IFrame : IDisposable
    {
        IBrowser Browser { get; }
        bool IsModeSingleFrame { get; }
        double DriverFrameId { get; }
        IFrame GetParent();
        FrameIdentifier GetNativeIdentifier();
        Task<RequestResultRaw> ExecuteScript(string script, TimeSpan? timeout = null);
    }
}
