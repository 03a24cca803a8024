using System;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;

// Base class for all CDP exceptions
internal class CdpExceptionBase : Exception
{
    /// <summary>
    /// Catching this base type covers every CDP failure listed below at once.
    /// </summary>
    public CdpExceptionBase(string message) : base(message) { }
}

// Thrown when a session is closed
internal class CdpSessionWasClosedException : CdpExceptionBase
{
    /// <summary>
    /// Raised when the session a command targets has closed.
    /// </summary>
    public CdpSessionWasClosedException(string message) : base(message) { }
}

// Thrown when a request (command) times out
internal class CdpTimeoutException : CdpExceptionBase
{
    /// <summary>
    /// Raised when a command gets no answer within its time limit.
    /// </summary>
    public CdpTimeoutException(string message) : base(message) { }
}

// Thrown when a request (command) is canceled
internal class CdpCanceledException : CdpExceptionBase
{
    /// <summary>
    /// Raised when a command is canceled before it completes.
    /// </summary>
    public CdpCanceledException(string message) : base(message) { }
}

// Thrown when we receive a response we did not expect, maybe the session was closed on the browser or we have a bug in the implementation
internal class CdpUnexpectedResponseException : CdpExceptionBase
{
    /// <summary>
    /// Raised when a response does not match any pending request.
    /// </summary>
    public CdpUnexpectedResponseException(string message) : base(message) { }
}

// Thrown when we get a CDP error, like wrong command parameters
internal class CdpProtocolException : CdpExceptionBase
{
    /// <summary>
    /// Raised when the browser answers with a protocol error.
    /// </summary>
    public CdpProtocolException(string message) : base(message) { }
}

// Thrown when we didn't know what happened, depending on the context this can be handled in a retry, but should never happen
internal class CdpUnknownException : CdpExceptionBase
{
    /// <summary>
    /// Used when a failure fits none of the other kinds.
    /// </summary>
    public CdpUnknownException(string message) : base(message) { }
}
