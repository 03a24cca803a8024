/*
 * Contracts for a DevTools protocol link: the browser process exposes its root session and finds
 * sessions by session or target ID, while a session sends commands that return a JObject, posts
 * commands with no result, raises events and closure, attaches to more targets, and routes events
 * to handlers by domain.
 */
using Newtonsoft.Json.Linq;
using System.Diagnostics;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.TargetDomain;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol
{
  public interface IBrowserProcess
  {
    Process BrowserProcess { get; }
    ISession BrowserSession { get; }
    ISession? GetSessionBySessionId(string sessionId);
    ISession? GetSessionByTargetId(string targetId);
  }

  public interface ISession
  {
    string Id { get; }
    TargetInfo? AttachedTarget { get; }
    object? Companion { get; }
    bool IsMainSession { get; }
    bool IsManuallyAttached { get; }
    uint SessionTimeoutMs { get; set; }
    event Action<ISession, string, JObject>? EventReceived;
    event Action<ISession>? Closed;
    Task<JObject> Send(string method, JObject parameters, SendOptions? options = null);
    Task Post(string method, JObject parameters);
    Task<ISession?> ManuallyAttachToTarget(string targetId, uint? timeoutMs = null);
    void AddDomainEventHandler(string domain, Action<ISession, string, JObject> handler);
    void RemoveDomainEventHandler(string domain, Action<ISession, string, JObject> handler);
  }
}
