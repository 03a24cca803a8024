/*
 * Writes debug messages only when CdpBridgeEnvironment.LogExtra is on, forwarding the caller's
 * file, line and member from caller-info attributes.
 */
using System.Runtime.CompilerServices;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge.Tools;

internal static class LogUtils
{
	public static void LogExtra
			( string message
			, [CallerFilePath] string filePath = ""
			, [CallerLineNumber] int lineNumber = 0
			, [CallerMemberName] string memberName = ""
			)
	{
		if ( CdpBridgeEnvironment.LogExtra )
			Log.Debug(message, filePath, lineNumber, memberName);
	}
}
