/*
 * Builds a DomainContext whose callbacks enable and disable the wrapped session's DOM domain.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Utils;

internal class DomContext : DomainContext
{
    public DomContext(SessionWrapper session)
      : base(session, sw => sw.DOM.Enable(null, null), sw => session.DOM.Disable(null))
    {
    }
}
