/*
 * Wraps the two DeviceOrientation commands as async calls on the stored Session. Each call builds
 * a JObject of parameters and awaits Send without reading its result. Unlike DeviceAccess, it
 * registers no event handler.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DeviceOrientationDomain
{
    /// <remarks>
    /// Experimental
    /// </remarks>
    [Experimental("This type is experimental")]
    public class DeviceOrientation
    {
        /// <summary>
        /// ISession on which the commands for the current domain will be sent
        /// </summary>
        public ISession Session { get; set; }
        
        public DeviceOrientation(ISession session) 
        {
            // The session is stored as given, with no null check; a null session fails only when a
            // command is sent.
            Session = session;
        }
        
        /// <summary>
        /// Clears the overridden Device Orientation.
        /// </summary>
        public async Task ClearDeviceOrientationOverride(SendOptions sendOptions = null)
        {
            // The clear command takes no parameters, so an empty object is sent.
            var jsonParams = new JObject();
            
            
            await Session.Send("DeviceOrientation.clearDeviceOrientationOverride", jsonParams, sendOptions);
        }
        
        /// <summary>
        /// Overrides the Device Orientation.
        /// </summary>
        public async Task SetDeviceOrientationOverride(double alpha, double beta, double gamma, SendOptions sendOptions = null)
        {
            var jsonParams = new JObject();
            // The three angles are passed through as given, with no range check here.
            jsonParams.Add("alpha", PJson.Adapt(alpha));
            jsonParams.Add("beta", PJson.Adapt(beta));
            jsonParams.Add("gamma", PJson.Adapt(gamma));
            
            // Awaiting Send means any exception it throws reaches the caller.
            await Session.Send("DeviceOrientation.setDeviceOrientationOverride", jsonParams, sendOptions);
        }
    }
}
