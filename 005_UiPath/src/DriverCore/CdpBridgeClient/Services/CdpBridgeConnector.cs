/*
 * Sends one JSON-serialized request over a named pipe to a CdpBridge process and deserializes the
 * single reply, giving null instead of throwing when the exchange over the pipe fails.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using UiPath.Driver.Logging.Shared;
using UiPath.DriverCore.CdpBridgeClient.Utils;


namespace UiPath.DriverCore.CdpBridgeClient.Services
{
    public class CdpBridgeConnector
    {
        public static async Task<RES> SendRequestAsync<REQ, RES>(string pipeName, REQ request, CancellationToken cancellationToken)
            where REQ : class
            where RES : class
        {
            // Serializing the request and opening the pipe happen outside the try, so failures
            // there propagate to the caller; only a failed write, read or parse is traced and
            // turned into null.
            var requestJson = Json.ObjectToString(request);
            using (var pipe = new NamedPipe(pipeName))
            {
                try
                {
                    await pipe.WriteMessageAsync(requestJson, cancellationToken);
                    var responseJson = await pipe.ReadMessageAsync(cancellationToken);
                    return Json.StringToObject<RES>(responseJson);
                }
                catch (Exception ex)
                {
                    ex.Trace("Failed to send request " + requestJson + " to pipe " + pipeName);
                    return null;
                }
            }
        }
    }
}
