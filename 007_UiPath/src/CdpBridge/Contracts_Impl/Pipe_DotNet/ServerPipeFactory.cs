using System.IO.Pipes;
using UiPath.CdpBridge.Contracts.Pipe;
using UiPath.DriverCore.CdpBridgeClient.Contracts;
using UiPath.DriverCore.CdpBridgeClient.Utils;

namespace UiPath.CdpBridge.Contracts_Impl.Pipe_DotNet;

/// <summary>
/// IPipeFactory over .NET's named pipe streams, framed like the driver's client pipe (MessagePipe).
/// </summary>
internal class ServerPipeFactory : IPipeFactory
{
	public IServerPipe CreateServerPipe(string endpointName) => new ServerPipe(endpointName);

	public IPipe CreatePipe(string endpointName) => new NamedPipe(endpointName);
}

/// <summary>
/// The listening end: one client at a time, taken by WaitForConnection and let go by Disconnect.
/// </summary>
internal class ServerPipe : MessagePipe, IServerPipe
{
	public ServerPipe(string pipeName)
		: base(new NamedPipeServerStream(GetPipePath(pipeName), PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous))
	{
	}

	private NamedPipeServerStream ServerStream => (NamedPipeServerStream)Stream;

	public void WaitForConnection()
	{
		ResetMessage();
		ServerStream.WaitForConnection();
	}

	public void Disconnect() => ServerStream.Disconnect();
}
