/*
 * Script execution worlds, each serialized by its EnumMember string value.
 */
using System.Runtime.Serialization;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP
{
  enum ExecutionWorld
  {
    [EnumMember(Value = "default")]
    Default,
    [EnumMember(Value = "UiPathExecWorld")]
    UiPath
  }
}
