using System;
using System.IO;
using System.IO.Pipes;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using UiPath.DriverCore.CdpBridgeClient.Contracts;

namespace UiPath.DriverCore.CdpBridgeClient.Utils
{
    /// <summary>
    /// IPipe over a pipe stream, for both ends of the CdpBridge pipe. Message-mode pipes exist only
    /// on Windows; elsewhere a pipe is a byte stream (a Unix socket), so every message is framed:
    /// a 4-byte little-endian length, then the bytes. Read hands out the bytes of one message and
    /// IsMessageComplete turns true at its end, as a message-mode pipe does. Both ends frame on
    /// every OS, so they always agree.
    /// </summary>
    public abstract class MessagePipe : IPipe
    {
        protected PipeStream Stream { get; }

        // bytes of the current message not read yet; -1 when no message is being read
        private int _remaining = -1;

        protected MessagePipe(PipeStream stream)
        {
            Stream = stream;
        }

        /// <summary>
        /// The name the pipe streams are given: on Windows the pipe name itself; elsewhere the
        /// socket file /tmp/NAME, where PipeUtils lists the CdpBridge pipes.
        /// </summary>
        public static string GetPipePath(string pipeName)
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) || Path.IsPathRooted(pipeName))
                return pipeName;
            return PipeUtils.s_unixPipeRoot + pipeName;
        }

        public bool IsMessageComplete => _remaining <= 0;

        public int Read(byte[] buffer, int offset, int count)
        {
            if (_remaining <= 0)
            {
                var header = new byte[4];
                var len = Stream.Read(header, 0, 4);
                if (len is > 0 and < 4)
                    Stream.ReadExactly(header, len, 4 - len);
                if (!StartMessage(len, header))
                    return 0;
            }
            return Consumed(_remaining == 0 ? 0 : Stream.Read(buffer, offset, Math.Min(count, _remaining)));
        }

        public async Task<int> ReadAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken)
        {
            if (_remaining <= 0)
            {
                var header = new byte[4];
                var len = await Stream.ReadAsync(header, 0, 4, cancellationToken);
                if (len is > 0 and < 4)
                    await Stream.ReadExactlyAsync(header, len, 4 - len, cancellationToken);
                if (!StartMessage(len, header))
                    return 0;
            }
            return Consumed(_remaining == 0 ? 0 : await Stream.ReadAsync(buffer, offset, Math.Min(count, _remaining), cancellationToken));
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            var framed = Frame(buffer, offset, count);
            Stream.Write(framed, 0, framed.Length);
            Stream.Flush();
        }

        public async Task WriteAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken)
        {
            var framed = Frame(buffer, offset, count);
            await Stream.WriteAsync(framed, 0, framed.Length, cancellationToken);
            await Stream.FlushAsync(cancellationToken);
        }

        public void Close() => Stream.Close();

        public void Dispose() => Stream.Dispose();

        /// <summary>
        /// Drops what is left of a message, for a pipe end that takes a new peer.
        /// </summary>
        protected void ResetMessage() => _remaining = -1;

        private static byte[] Frame(byte[] buffer, int offset, int count)
        {
            var framed = new byte[4 + count];
            BitConverter.TryWriteBytes(new Span<byte>(framed, 0, 4), count);
            if (!BitConverter.IsLittleEndian)
                Array.Reverse(framed, 0, 4);
            Buffer.BlockCopy(buffer, offset, framed, 4, count);
            return framed;
        }

        /// <summary>
        /// Starts the message whose header was read (firstLen: bytes of the header's first read).
        /// False at the end of the stream before a message: no message, IsMessageComplete stays true.
        /// </summary>
        private bool StartMessage(int firstLen, byte[] header)
        {
            if (firstLen == 0)
                return false;
            if (!BitConverter.IsLittleEndian)
                Array.Reverse(header);
            _remaining = BitConverter.ToInt32(header, 0);
            return true;
        }

        private int Consumed(int len)
        {
            if (len == 0 && _remaining > 0)
                throw new EndOfStreamException("The pipe closed in the middle of a message");
            _remaining -= len;
            return len;
        }
    }
}
