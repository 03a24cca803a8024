#region System
#pragma warning disable CS0168, CS1587, CS1591, IDE0007, IDE0059, IDE1006

using Newtonsoft.Json.Linq;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
#endregion

// Contains experimental protocol elements that can change at any time.
// API for controlling the Web Bluetooth emulation.
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.BluetoothEmulationDomain
{
    // API for controlling the Web Bluetooth emulation.
    [Experimental("This type is experimental")]
    public class BluetoothEmulation
    {
        public ISession Session
        {
            get;
            set;
        }

        /// <summary>
        /// The constructor registers this instance's dispatcher with the session for the
        /// "BluetoothEmulation" domain, so each instance created adds another handler and the
        /// session must not be null.
        /// </summary>
        public BluetoothEmulation(ISession session)
        {
            this.Session = session;
            this.Session.AddDomainEventHandler("BluetoothEmulation", this.EventDispatcher);
        }

        ///<summary>
        /// Enable the BluetoothEmulation domain.
        ///</summary>
        ///<param name="state">State of the simulated central.</param>
        ///<param name="leSupported">If the simulated central supports low-energy.</param>
        public async Task Enable(string state, bool leSupported, SendOptions sendOptions = null)
        {
            // Both state and leSupported are always sent; neither is optional in this command.
            JObject Params = new JObject();
            Params.Add("state", PJson.Adapt(state));
            Params.Add("leSupported", PJson.Adapt(leSupported));
            await this.Session.Send("BluetoothEmulation.enable", Params, sendOptions);
        }

        ///<summary>
        /// Sets the state of the simulated central.
        ///</summary>
        ///<param name="state">Simulated central state to set.</param>
        public async Task SetSimulatedCentralState(string state, SendOptions sendOptions = null)
        {
            JObject Params = new JObject();
            Params.Add("state", PJson.Adapt(state));
            await this.Session.Send("BluetoothEmulation.setSimulatedCentralState", Params, sendOptions);
        }

        ///<summary>
        /// Disable the BluetoothEmulation domain.
        ///</summary>
        public async Task Disable(SendOptions sendOptions = null)
        {
            JObject Params = new JObject();
            // Commands without parameters still send an empty JSON object rather than null.
            await this.Session.Send("BluetoothEmulation.disable", Params, sendOptions);
        }

        ///<summary>
        /// Simulates a peripheral with |address|, |name| and |knownServiceUuids| that has already been connected to the system.
        ///</summary>
        ///<param name="manufacturerData">Manufacturer data of the simulated peripheral.</param>
        ///<param name="knownServiceUuids">UUIDs of the services known for the simulated peripheral.</param>
        public async Task SimulatePreconnectedPeripheral(string address, string name, List<ManufacturerData> manufacturerData, List<string> knownServiceUuids, SendOptions sendOptions = null)
        {
            JObject Params = new JObject();
            Params.Add("address", PJson.Adapt(address));
            Params.Add("name", PJson.Adapt(name));
            Params.Add("manufacturerData", PJson.Adapt(manufacturerData));
            Params.Add("knownServiceUuids", PJson.Adapt(knownServiceUuids));
            await this.Session.Send("BluetoothEmulation.simulatePreconnectedPeripheral", Params, sendOptions);
        }

        ///<summary>
        /// Simulates an advertisement packet described in |entry| being received by
        ///the central.
        ///</summary>
        public async Task SimulateAdvertisement(ScanEntry entry, SendOptions sendOptions = null)
        {
            JObject Params = new JObject();
            Params.Add("entry", PJson.Adapt(entry));
            await this.Session.Send("BluetoothEmulation.simulateAdvertisement", Params, sendOptions);
        }

        ///<summary>
        /// Simulates the response code from the peripheral with |address| for a
        ///GATT operation of |type|. The |code| value follows the HCI Error Codes from
        ///Bluetooth Core Specification Vol 2 Part D 1.3 List Of Error Codes.
        ///</summary>
        ///<param name="type">GATT Operation type.</param>
        ///<param name="code">HCI Error Code.</param>
        public async Task SimulateGATTOperationResponse(string address, string type, int code, SendOptions sendOptions = null)
        {
            JObject Params = new JObject();
            Params.Add("address", PJson.Adapt(address));
            Params.Add("type", PJson.Adapt(type));
            Params.Add("code", PJson.Adapt(code));
            await this.Session.Send("BluetoothEmulation.simulateGATTOperationResponse", Params, sendOptions);
        }

        ///<summary>
        /// Simulates the response from the characteristic with |characteristicId| for a
        ///characteristic operation of |type|. The |code| value follows the Error
        ///Codes from Bluetooth Core Specification Vol 3 Part F 3.4.1.1 Error Response.
        ///</summary>
        ///<param name="type">Characteristic operation type.</param>
        ///<param name="code">Attribute Error Code.</param>
        ///<param name="data">Data returned for the characteristic operation; only sent when given.</param>
        public async Task SimulateCharacteristicOperationResponse(string characteristicId, string type, int code, string data = null, SendOptions sendOptions = null)
        {
            JObject Params = new JObject();
            Params.Add("characteristicId", PJson.Adapt(characteristicId));
            Params.Add("type", PJson.Adapt(type));
            Params.Add("code", PJson.Adapt(code));
            // Data is optional in the protocol; when it is null the key is left out of the request
            // entirely rather than sent as a JSON null.
            if (null != data)
            {
                Params.Add("data", PJson.Adapt(data));
            }
            await this.Session.Send("BluetoothEmulation.simulateCharacteristicOperationResponse", Params, sendOptions);
        }

        ///<summary>
        /// Simulates the response from the descriptor with |descriptorId| for a
        ///descriptor operation of |type|. The |code| value follows the Error
        ///Codes from Bluetooth Core Specification Vol 3 Part F 3.4.1.1 Error Response.
        ///</summary>
        ///<param name="type">Descriptor operation type.</param>
        ///<param name="code">Attribute Error Code.</param>
        ///<param name="data">Data returned for the descriptor operation; only sent when given.</param>
        public async Task SimulateDescriptorOperationResponse(string descriptorId, string type, int code, string data = null, SendOptions sendOptions = null)
        {
            JObject Params = new JObject();
            Params.Add("descriptorId", PJson.Adapt(descriptorId));
            Params.Add("type", PJson.Adapt(type));
            Params.Add("code", PJson.Adapt(code));
            // As with characteristics, a null data value omits the key from the request instead of
            // sending null.
            if (null != data)
            {
                Params.Add("data", PJson.Adapt(data));
            }
            await this.Session.Send("BluetoothEmulation.simulateDescriptorOperationResponse", Params, sendOptions);
        }
        ///<summary>
        /// Adds a service with |serviceUuid| to the peripheral with |address|.
        ///</summary>
        public async Task<AddService_Response> AddService(string address, string serviceUuid, SendOptions sendOptions = null)
        {
            JObject Params = new JObject();
            Params.Add("address", PJson.Adapt(address));
            Params.Add("serviceUuid", PJson.Adapt(serviceUuid));
            // A null result or a result that converts to null ends in a generic exception, so
            // callers never receive a null response object.
            var Result = await this.Session.Send("BluetoothEmulation.addService", Params, sendOptions);
            if (Result != null)
            {
                var RetVal = Result.ToObject<AddService_Response>();
                if (RetVal != null)
                {
                    return RetVal;
                }
            }

            // The same generic exception is thrown for both a null reply and a failed conversion,
            // so the two cases cannot be told apart by the caller.
            throw new Exception("Something went wrong");
        }

        ///<summary>
        /// Removes the service respresented by |serviceId| from the simulated central.
        ///</summary>
        public async Task RemoveService(string serviceId, SendOptions sendOptions = null)
        {
            JObject Params = new JObject();
            Params.Add("serviceId", PJson.Adapt(serviceId));
            await this.Session.Send("BluetoothEmulation.removeService", Params, sendOptions);
        }

        ///<summary>
        /// Adds a characteristic with |characteristicUuid| and |properties| to the
        ///service represented by |serviceId|.
        ///</summary>
        public async Task<AddCharacteristic_Response> AddCharacteristic(string serviceId, string characteristicUuid, CharacteristicProperties properties, SendOptions sendOptions = null)
        {
            JObject Params = new JObject();
            Params.Add("serviceId", PJson.Adapt(serviceId));
            Params.Add("characteristicUuid", PJson.Adapt(characteristicUuid));
            Params.Add("properties", PJson.Adapt(properties));
            var Result = await this.Session.Send("BluetoothEmulation.addCharacteristic", Params, sendOptions);
            if (Result != null)
            {
                var RetVal = Result.ToObject<AddCharacteristic_Response>();
                if (RetVal != null)
                {
                    return RetVal;
                }
            }

            throw new Exception("Something went wrong");
        }

        ///<summary>
        /// Removes the characteristic respresented by |characteristicId| from the
        ///simulated central.
        ///</summary>
        public async Task RemoveCharacteristic(string characteristicId, SendOptions sendOptions = null)
        {
            JObject Params = new JObject();
            Params.Add("characteristicId", PJson.Adapt(characteristicId));
            await this.Session.Send("BluetoothEmulation.removeCharacteristic", Params, sendOptions);
        }

        ///<summary>
        /// Adds a descriptor with |descriptorUuid| to the characteristic respresented
        ///by |characteristicId|.
        ///</summary>
        public async Task<AddDescriptor_Response> AddDescriptor(string characteristicId, string descriptorUuid, SendOptions sendOptions = null)
        {
            JObject Params = new JObject();
            Params.Add("characteristicId", PJson.Adapt(characteristicId));
            Params.Add("descriptorUuid", PJson.Adapt(descriptorUuid));
            var Result = await this.Session.Send("BluetoothEmulation.addDescriptor", Params, sendOptions);
            if (Result != null)
            {
                var RetVal = Result.ToObject<AddDescriptor_Response>();
                if (RetVal != null)
                {
                    return RetVal;
                }
            }

            throw new Exception("Something went wrong");
        }

        ///<summary>
        /// Removes the descriptor with |descriptorId| from the simulated central.
        ///</summary>
        public async Task RemoveDescriptor(string descriptorId, SendOptions sendOptions = null)
        {
            JObject Params = new JObject();
            Params.Add("descriptorId", PJson.Adapt(descriptorId));
            await this.Session.Send("BluetoothEmulation.removeDescriptor", Params, sendOptions);
        }

        ///<summary>
        /// Simulates a GATT disconnection from the peripheral with |address|.
        ///</summary>
        public async Task SimulateGATTDisconnection(string address, SendOptions sendOptions = null)
        {
            JObject Params = new JObject();
            Params.Add("address", PJson.Adapt(address));
            await this.Session.Send("BluetoothEmulation.simulateGATTDisconnection", Params, sendOptions);
        }


        ///<summary>
        /// GATT operation received for a simulated peripheral.
        ///</summary>
        public event Action<ISession, GattOperationReceived_Parameters> GattOperationReceived;

        ///<summary>
        /// GATT Characteristic operation received from the client.
        /// Can only be sent if the operation is expected. i.e:
        /// - When simulateCharacteristicResponse() is called with its type set to
        /// "characteristic-read-discovery". A read confirmation should be expected
        /// and this event will happen when the characteristic is read.
        /// - There is a prior writeCharacteristic() call. A write confirmation should
        /// be expected and this event will happen when the characteristic is
        /// written.
        ///</summary>
        public event Action<ISession, CharacteristicOperationReceived_Parameters> CharacteristicOperationReceived;

        ///<summary>
        /// GATT Descriptor operation received from the client.
        /// Can only be sent if the operation is expected. i.e:
        /// - When simulateDescriptorResponse() is called with its type set to
        /// "descriptor-read-discovery". A read confirmation should be expected
        /// and this event will happen when the characteristic is read.
        /// - There is a prior writeDescriptor() call. A write confirmation should
        /// be expected and this event will happen when the characteristic is
        /// written.
        ///</summary>
        public event Action<ISession, DescriptorOperationReceived_Parameters> DescriptorOperationReceived;

        public event Action<ISession, string, JObject> UnknownEventEncountered;
        public event Action<ISession, Exception> EventExceptionEncountered;

        /// <summary>
        /// Events whose name lacks the "BluetoothEmulation." prefix are ignored here, so a handler
        /// registered for another domain never reaches the per-event switch below.
        /// </summary>
        private void EventDispatcher(ISession session, string name, JObject json)
        {
            if (!name.StartsWith("BluetoothEmulation."))
                return;
            // Any exception thrown while converting the payload or inside a subscriber is caught
            // and reported through EventExceptionEncountered; if nobody subscribes to that event,
            // the exception is silently dropped.
            try
            {
                EventDispatcher_Impl(session, name, json);
            }
            catch (Exception ex)
            {
                EventExceptionEncountered?.Invoke(session, ex);
            }
        }

        /// <summary>
        /// Event names are matched by exact string equality; a name with the right prefix but no
        /// matching case goes to UnknownEventEncountered with the raw JSON.
        /// </summary>
        private void EventDispatcher_Impl(ISession session, string name, JObject json)
        {
            if ("BluetoothEmulation.gattOperationReceived" == name)
            {
                GattOperationReceived_Parameters obj = json.ToObject<GattOperationReceived_Parameters>();
                // A payload that converts to null raises no event at all, not even
                // UnknownEventEncountered.
                if (obj != null)
                {
                    GattOperationReceived?.Invoke(session, obj);
                }
            }
            else if ("BluetoothEmulation.characteristicOperationReceived" == name)
            {
                CharacteristicOperationReceived_Parameters obj = json.ToObject<CharacteristicOperationReceived_Parameters>();
                if (obj != null)
                {
                    CharacteristicOperationReceived?.Invoke(session, obj);
                }
            }
            else if ("BluetoothEmulation.descriptorOperationReceived" == name)
            {
                DescriptorOperationReceived_Parameters obj = json.ToObject<DescriptorOperationReceived_Parameters>();
                if (obj != null)
                {
                    DescriptorOperationReceived?.Invoke(session, obj);
                }
            }
            else
            {
                this.UnknownEventEncountered?.Invoke(session, name, json);
            }

        }
    }
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.BluetoothEmulationDomain
{

// Return object for AddService
public class AddService_Response
{
    /// <summary>
    /// The JsonPropertyName attributes come from System.Text.Json, while replies are converted with
    /// Newtonsoft's ToObject, so the mapping here relies on the protocol key matching the property
    /// name case-insensitively.
    /// </summary>
    [JsonPropertyName("serviceId")]
    public string ServiceId { set; get; } = "";

    public AddService_Response()
    {
    }
}
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.BluetoothEmulationDomain
{

// Return object for AddCharacteristic
public class AddCharacteristic_Response
{
    [JsonPropertyName("characteristicId")]
    public string CharacteristicId { set; get; } = "";

    public AddCharacteristic_Response()
    {
    }
}
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.BluetoothEmulationDomain
{

// Return object for AddDescriptor
public class AddDescriptor_Response
{
    [JsonPropertyName("descriptorId")]
    public string DescriptorId { set; get; } = "";

    public AddDescriptor_Response()
    {
    }
}
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.BluetoothEmulationDomain
{

// Parameter object for event CharacteristicOperationReceived
public class CharacteristicOperationReceived_Parameters
{
    [JsonPropertyName("characteristicId")]
    public string CharacteristicId { set; get; } = "";

    [JsonPropertyName("type")]
    public string Type { set; get; } = "";

    /// <summary>
    /// Data and WriteType have no default, so they stay null when the event omits them, unlike the
    /// required fields that default to an empty string.
    /// </summary>
    [JsonPropertyName("data")]
    public string Data { set; get; }

    [JsonPropertyName("writeType")]
    public string WriteType { set; get; }

    public CharacteristicOperationReceived_Parameters()
    {
    }
}
}
