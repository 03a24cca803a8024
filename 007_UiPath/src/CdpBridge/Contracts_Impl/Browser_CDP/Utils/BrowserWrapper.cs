/*
 * Pairs a CDP browser process with its wrapped browser-level session. Session and target ids are
 * mapped to the SessionWrapper stored as each protocol session's companion.
 */
using System.Text.Json;
using UiPath.CdpBridge.Tools;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Utils;

internal class BrowserWrapper
{
    public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IBrowserProcess CdpBrowser;

    public SessionWrapper BrowserSession { get; init; }

    public BrowserWrapper(UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IBrowserProcess cdpBrowser)
    {
        this.CdpBrowser = cdpBrowser;
        this.BrowserSession = cdpBrowser.BrowserSession.Wrapper();
    }

    public SessionWrapper? GetSessionBySessionId(string sessionId)
    {
        // Returns null when the id is unknown or the companion is not a SessionWrapper.
        return CdpBrowser.GetSessionBySessionId(sessionId)?.Companion as SessionWrapper;
    }

    public SessionWrapper? GetSessionByTargetId(string targetId)
    {
        return CdpBrowser.GetSessionByTargetId(targetId)?.Companion as SessionWrapper;
    }
}
