/*
 * Bundles one ISession with an object for each protocol domain named in the imports, so callers
 * write wrapper.DOM or wrapper.Page instead of building domain objects themselves. The constructor
 * creates every domain object over the same session. The four forwarding properties read that
 * session directly on each access. Beyond these references the class keeps no state of its own;
 * what a domain object does with the session is decided by its own class.
 * SessionWrapperExtensions.Wrapper recovers an instance from a session's Companion, and DomContext
 * takes an instance to reach its DOM domain.
 */
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AccessibilityDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AnimationDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AuditsDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AutofillDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.BackgroundServiceDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.BluetoothEmulationDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.BrowserDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CacheStorageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CastDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DeviceAccessDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DeviceOrientationDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDebuggerDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMSnapshotDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMStorageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.EmulationDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.EventBreakpointsDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.ExtensionsDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.FedCmDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.FetchDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.FileSystemDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.HeadlessExperimentalDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IndexedDBDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.InputDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.InspectorDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IODomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.LayerTreeDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.LogDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.MediaDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.MemoryDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.OverlayDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PerformanceDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PerformanceTimelineDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PreloadDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PWADomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.SecurityDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.ServiceWorkerDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.SystemInfoDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.TargetDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.TetheringDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.TracingDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.WebAudioDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.WebAuthnDomain;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Utils;

internal class SessionWrapper
{
  /// <summary>
  /// Id and the three flags below are expression-bodied, so each read asks the current Session
  /// rather than returning a value copied at construction.
  /// </summary>
  public string Id => Session.Id;

  public TargetInfo AttachedTarget => Session.AttachedTarget;

  public bool IsMainSession => Session.IsMainSession;

  public bool IsManuallyAttached => Session.IsManuallyAttached;

  /// <summary>
  /// No null check is made here. The session is stored as is and passed to all 49 domain
  /// constructors, so a null would reach each of them.
  /// </summary>
  public SessionWrapper(ISession session)
  {
    // This assignment must come first. Each following line reads the Session property, which still
    // holds its default null until this line runs.
    Session = session;
    Accessibility = new Accessibility(Session);
    Animation = new Animation(Session);
    Audits = new Audits(Session);
    Autofill = new Autofill(Session);
    BackgroundService = new BackgroundService(Session);
    BluetoothEmulation = new BluetoothEmulation(Session);
    Browser = new Browser(Session);
    CacheStorage = new CacheStorage(Session);
    Cast = new Cast(Session);
    CSS = new CSS(Session);
    Debugger = new Debugger(Session);
    DeviceAccess = new DeviceAccess(Session);
    DeviceOrientation = new DeviceOrientation(Session);
    // DomContext reaches this object through the wrapper in both of its callbacks, once to enable
    // the DOM domain and once to disable it.
    DOM = new DOM(Session);
    DOMDebugger = new DOMDebugger(Session);
    DOMSnapshot = new DOMSnapshot(Session);
    DOMStorage = new DOMStorage(Session);
    Emulation = new Emulation(Session);
    EventBreakpoints = new EventBreakpoints(Session);
    Extensions = new Extensions(Session);
    FedCm = new FedCm(Session);
    Fetch = new Fetch(Session);
    FileSystem = new FileSystem(Session);
    HeadlessExperimental = new HeadlessExperimental(Session);
    IndexedDB = new IndexedDB(Session);
    Input = new Input(Session);
    Inspector = new Inspector(Session);
    IO = new IO(Session);
    LayerTree = new LayerTree(Session);
    // This Log is a protocol domain object built over the session. It is distinct from the logging
    // type whose Log.Error call appears in BrowserProcessStarter.
    Log = new Log(Session);
    Media = new Media(Session);
    Memory = new Memory(Session);
    Network = new Network(Session);
    Overlay = new Overlay(Session);
    Page = new Page(Session);
    Performance = new Performance(Session);
    PerformanceTimeline = new PerformanceTimeline(Session);
    Preload = new Preload(Session);
    PWA = new PWA(Session);
    Runtime = new Runtime(Session);
    Security = new Security(Session);
    ServiceWorker = new ServiceWorker(Session);
    Storage = new Storage(Session);
    SystemInfo = new SystemInfo(Session);
    // The Target domain object is separate from AttachedTarget above, which is a TargetInfo read
    // from the session itself.
    Target = new Target(Session);
    Tethering = new Tethering(Session);
    Tracing = new Tracing(Session);
    WebAudio = new WebAudio(Session);
    WebAuthn = new WebAuthn(Session);
  }

  /// <summary>
  /// Only the constructor in this class uses the private setter, so a wrapper stays bound to the
  /// session it was created with.
  /// </summary>
  public ISession Session { get; private set; }

  /// <summary>
  /// Each field from here down holds the domain object the constructor built for Session. They are
  /// plain public fields rather than properties, and each is named after its type.
  /// </summary>
  public Accessibility Accessibility;
  public Animation Animation;
  public Audits Audits;
  public Autofill Autofill;
  public BackgroundService BackgroundService;
  public BluetoothEmulation BluetoothEmulation;
  public Browser Browser;
  public CacheStorage CacheStorage;
  public Cast Cast;
  public CSS CSS;
  public Debugger Debugger;
  public DeviceAccess DeviceAccess;
  public DeviceOrientation DeviceOrientation;
  public DOM DOM;
  public DOMDebugger DOMDebugger;
  public DOMSnapshot DOMSnapshot;
  public DOMStorage DOMStorage;
  public Emulation Emulation;
  public EventBreakpoints EventBreakpoints;
  public Extensions Extensions;
  public FedCm FedCm;
  public Fetch Fetch;
  public FileSystem FileSystem;
  public HeadlessExperimental HeadlessExperimental;
  public IndexedDB IndexedDB;
  public Input Input;
  public Inspector Inspector;
  public IO IO;
  public LayerTree LayerTree;
  public Log Log;
  public Media Media;
  public Memory Memory;
  public Network Network;
  public Overlay Overlay;
  public Page Page;
  public Performance Performance;
  public PerformanceTimeline PerformanceTimeline;
  public Preload Preload;
  public PWA PWA;
  public Runtime Runtime;
  public Security Security;
  public ServiceWorker ServiceWorker;
  public Storage Storage;
  public SystemInfo SystemInfo;
  public Target Target;
  public Tethering Tethering;
  public Tracing Tracing;
  public WebAudio WebAudio;
  public WebAuthn WebAuthn;
}
