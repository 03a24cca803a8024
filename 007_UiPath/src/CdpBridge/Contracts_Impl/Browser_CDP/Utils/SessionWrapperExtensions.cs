/*
 * Recovers the SessionWrapper stored as a session's Companion, returning null when Companion holds
 * anything else.
 */
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Utils;

internal static class SessionWrapperExtensions
{
  public static SessionWrapper Wrapper(this ISession session)
  {
    return session.Companion as SessionWrapper;
  }
}
