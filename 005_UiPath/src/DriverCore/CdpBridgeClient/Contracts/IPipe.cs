using System;
using System.Threading;
using System.Threading.Tasks;

namespace UiPath.DriverCore.CdpBridgeClient.Contracts
{
    /// <summary>
    /// One end of a message pipe: each Write sends one message, and Read returns the bytes of the
    /// current message until IsMessageComplete turns true (PipeExtensions reads and writes through
    /// it).
    /// </summary>
    public interface IPipe : IDisposable
    {
        int Read(byte[] buffer, int offset, int count);
        Task<int> ReadAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken);
        void Write(byte[] buffer, int offset, int count);
        Task WriteAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken);

        /// <summary>
        /// True once the last Read reached the end of the message it was reading.
        /// </summary>
        bool IsMessageComplete { get; }

        void Close();
    }
}
