/*
 * Declares an internal session contract extending ISession with callbacks for responses keyed by
 * an integer id, named events and closing.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private
{
    using Newtonsoft.Json.Linq;

    using UiPath.CdpBridge.Contracts_Impl;
    

    interface ISessionEx : ISession
    {
        void OnResponse(int id, CdpResponse msg);
        void OnEvent(string name, CdpResponse msg);

        void OnClose();
    }
}
