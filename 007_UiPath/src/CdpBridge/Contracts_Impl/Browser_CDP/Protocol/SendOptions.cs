/*
 * Holds per-send settings: an optional timeout in milliseconds, a cancel task, a token source, and
 * whether a closed session throws. Init setters can override the constructor's values, and
 * ThrowIfSessionClosed defaults to true.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;

public class SendOptions
{
    public uint? TimeoutMs { get; init; }

    public bool ThrowIfSessionClosed { get; init; } = true;

    public Task? CancelTask { get; init; }

    public CancellationTokenSource? CancellationTokenSource { get; init; }

    public SendOptions(
        uint? timeoutMs = null,
        Task? cancelTask = null,
        CancellationTokenSource? cancellationTokenSource = null,
        bool throwIfSessionClosed = true
    )
    {
        TimeoutMs = timeoutMs;
        CancelTask = cancelTask;
        CancellationTokenSource = cancellationTokenSource;
        ThrowIfSessionClosed = throwIfSessionClosed;
    }
}
