/*
 * Builds pipes by endpoint name, either as a server that accepts connections or as a plain pipe.
 */
using UiPath.DriverCore.CdpBridgeClient.Contracts;

namespace UiPath.CdpBridge.Contracts.Pipe
{
  internal interface IPipeFactory
  {
    IServerPipe CreateServerPipe(string endpointName);

    IPipe CreatePipe(string endpointName);
  }
}
