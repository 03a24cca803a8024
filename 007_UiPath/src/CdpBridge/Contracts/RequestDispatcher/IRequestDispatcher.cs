/*
 * Maps a JSON request string to a reply string asynchronously.
 */
using UiPath.CdpBridge.Contracts.Pipe;

namespace UiPath.CdpBridge.Contracts.RequestDispatcher
{
  internal interface IRequestDispatcher
  {
    Task<string> Dispatch(string requestJson);
  }
}
