#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.EmulationDomain
{
    /// <summary>
    /// Parameters of the Emulation.virtualTimeBudgetExpired event
    /// Notification sent after the virtual time budget for the current VirtualTimePolicy has run out.
    /// </summary>
    public class VirtualTimeBudgetExpired_Parameters
    {
    }
}
