/*
 * Holds the process id, pipe name and user data directory for a CDP bridge process as one object.
 * The constructor sets all three, and each stays publicly settable.
 */
using System.Text.Json.Serialization;
using UiPath.CodeGenerator.Annotations.Common;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.DriverCore.CdpBridgeClient.Utils;

namespace UiPath.DriverCore.CdpBridgeClient.Utils;

public class CdpBridgeInfo
{
    public uint PID {get;set;}
    public string PipeName {get;set;}
    public string UserDataDir {get;set;}

    public CdpBridgeInfo(uint pid, string pipeName, string userDataDir) {
        this.PID = pid;
        this.PipeName = pipeName;
        this.UserDataDir = userDataDir;
    }
}
