/*
 * Extension methods that move whole UTF-8 text messages over an IPipe, in blocking and async
 * forms. Reads grow a buffer in 512-byte steps until the pipe reports the message complete; writes
 * encode the string and send it in one call.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using UiPath.DriverCore.CdpBridgeClient.Contracts;

namespace UiPath.DriverCore.CdpBridgeClient.Utils
{
    public static class PipeExtensions
    {
        public static string ReadMessage(this IPipe pipe)
        {
            var pipedData = new byte[0];
            int totallen = 0;
            const int count = 512;
            do
            {
                // Each pass adds 512 bytes of room and reads into the space after the bytes
                // already received; if each read fills its space, a 1200-byte message takes three
                // passes (512, 512, 176), with a 1536-byte buffer of which only the first 1200
                // bytes are decoded.
                System.Array.Resize(ref pipedData, pipedData.Length + count);
                int len = pipe.Read(pipedData, totallen, count);
                totallen += len;
            } while (!pipe.IsMessageComplete);
            return Encoding.UTF8.GetString(pipedData, 0, totallen);
        }

        public static async Task<string> ReadMessageAsync(this IPipe pipe, CancellationToken cancellationToken)
        {
            var pipedData = new byte[0];
            int totallen = 0;
            const int count = 512;
            do
            {
                // Same loop as ReadMessage, but each read can be cancelled through the token.
                System.Array.Resize(ref pipedData, pipedData.Length + count);
                int len = await pipe.ReadAsync(pipedData, totallen, count, cancellationToken);
                totallen += len;
            } while (!pipe.IsMessageComplete);
            return Encoding.UTF8.GetString(pipedData, 0, totallen);
        }

        public static void WriteMessage(this IPipe pipe, string msg)
        {
            var outBytes = Encoding.UTF8.GetBytes(msg);
            pipe.Write(outBytes, 0, outBytes.Length);
        }

        public static async Task WriteMessageAsync(this IPipe pipe, string msg, CancellationToken cancellationToken)
        {
            var outBytes = Encoding.UTF8.GetBytes(msg);
            await pipe.WriteAsync(outBytes, 0, outBytes.Length, cancellationToken);
        }
    }
}
