/*
 * A frame in a page's frame tree that runs JSON driver requests, finds elements by ID, and reaches
 * its parent, children, page and browser.
 */
namespace UiPath.CdpBridge.Contracts.Browser
{
  internal interface IFrame
  {
    Task<CallBrowserDriverResult<string>> CallBrowserDriver(string requestJson, uint? timeoutMili);
    Task<IElement?> GetElementByID(string fullCustomId, ulong timeoutMili);
    IFrame? GetParentFrame();
    IFrame[] GetChildFrames();
    bool IsMainFrame { get; }
    string DevtoolsID { get; }
    int ID { get; }
    IBrowser ContainingBrowser { get; }
    IPage ContainingPage { get; }
  }
}
