/*
 * A pipe that can wait for a client connection and disconnect it.
 */
using UiPath.DriverCore.CdpBridgeClient.Contracts;

namespace UiPath.CdpBridge.Contracts.Pipe
{
  internal interface IServerPipe : IPipe
  {
    void WaitForConnection();
    void Disconnect();
  }
}
