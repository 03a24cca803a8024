using System.IO.Pipes;

namespace UiPath.DriverCore.CdpBridgeClient.Utils
{
    /// <summary>
    /// Client end of a CdpBridge pipe, connected on construction; one request and its reply go
    /// over one connection (CdpBridgeConnector).
    /// </summary>
    public class NamedPipe : MessagePipe
    {
        private const int ConnectTimeoutMs = 5000;

        public NamedPipe(string pipeName)
            : base(Connect(pipeName))
        {
        }

        private static NamedPipeClientStream Connect(string pipeName)
        {
            var stream = new NamedPipeClientStream(".", GetPipePath(pipeName), PipeDirection.InOut, PipeOptions.Asynchronous);
            try
            {
                stream.Connect(ConnectTimeoutMs);
            }
            catch
            {
                stream.Dispose();
                throw;
            }
            return stream;
        }
    }
}
