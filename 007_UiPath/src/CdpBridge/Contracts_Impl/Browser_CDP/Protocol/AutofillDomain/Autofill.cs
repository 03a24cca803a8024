#region System
#pragma warning disable CS0168, CS1587, CS1591, IDE0007, IDE0059, IDE1006

using Newtonsoft.Json.Linq;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
#endregion

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AutofillDomain
{

// A list of address fields.
public class Address
{
    [JsonPropertyName("fields")]
    public List<AddressField> Fields { set; get; } = new List<AddressField>();

    public Address()
    {
    }
}
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AutofillDomain
{

// defines an address form (profile)
public class AddressFields
{
    [JsonPropertyName("fields")]
    public List<AddressField> Fields { set; get; } = new List<AddressField>();

    public AddressFields()
    {
    }
}
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AutofillDomain
{

// AKA  "AddressUI"
public class AddressUI
{
    // A list of address fields.
    [JsonPropertyName("addressFields")]
    public List<AddressFields> AddressFields { set; get; } = new List<AddressFields>();

    public AddressUI()
    {
    }
}
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AutofillDomain
{

// Credit card data used to trigger autofill.
public class CreditCard
{
    [JsonPropertyName("number")]
    public string Number { set; get; } = "";

    [JsonPropertyName("name")]
    public string Name { set; get; } = "";

    [JsonPropertyName("expiryMonth")]
    public string ExpiryMonth { set; get; } = "";

    [JsonPropertyName("expiryYear")]
    public string ExpiryYear { set; get; } = "";

    [JsonPropertyName("cvc")]
    public string Cvc { set; get; } = "";

    public CreditCard()
    {
    }
}
}

// Contains experimental protocol elements that can change at any time.
// Defines commands and events for Autofill.
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AutofillDomain
{
    // Defines commands and events for Autofill.
    [Experimental("This type is experimental")]
    public class Autofill
    {
        public ISession Session
        {
            get;
            set;
        }

        /// <summary>
        /// Registers the dispatcher for the "Autofill" domain when constructed; the session must
        /// not be null.
        /// </summary>
        public Autofill(ISession session)
        {
            this.Session = session;
            this.Session.AddDomainEventHandler("Autofill", this.EventDispatcher);
        }

        ///<summary>
        /// Trigger autofill on a form identified by the fieldId.
        /// If the field and related form cannot be autofilled, returns an error.
        ///</summary>
        ///<param name="fieldId">Identifies a field that serves as an anchor for autofill.</param>
        ///<param name="frameId">Identifies the frame that field belongs to.</param>
        public async Task Trigger(int fieldId, CreditCard card, string frameId = null, SendOptions sendOptions = null)
        {
            JObject Params = new JObject();
            Params.Add("fieldId", PJson.Adapt(fieldId));
            Params.Add("card", PJson.Adapt(card));
            // frameId is optional; when it is null the key is omitted from the request.
            if (null != frameId)
            {
                Params.Add("frameId", PJson.Adapt(frameId));
            }
            await this.Session.Send("Autofill.trigger", Params, sendOptions);
        }

        ///<summary>
        /// Set addresses so that developers can verify their forms implementation.
        ///</summary>
        public async Task SetAddresses(List<Address> addresses, SendOptions sendOptions = null)
        {
            JObject Params = new JObject();
            Params.Add("addresses", PJson.Adapt(addresses));
            await this.Session.Send("Autofill.setAddresses", Params, sendOptions);
        }

        ///<summary>
        /// Disables autofill domain notifications.
        ///</summary>
        public async Task Disable(SendOptions sendOptions = null)
        {
            JObject Params = new JObject();
            await this.Session.Send("Autofill.disable", Params, sendOptions);
        }

        ///<summary>
        /// Enables autofill domain notifications.
        ///</summary>
        public async Task Enable(SendOptions sendOptions = null)
        {
            JObject Params = new JObject();
            await this.Session.Send("Autofill.enable", Params, sendOptions);
        }


        ///<summary>
        /// Emitted when an address form is filled.
        ///</summary>
        public event Action<ISession, AddressFormFilled_Parameters> AddressFormFilled;

        public event Action<ISession, string, JObject> UnknownEventEncountered;
        public event Action<ISession, Exception> EventExceptionEncountered;

        /// <summary>
        /// Names without the "Autofill." prefix are ignored before any conversion is attempted.
        /// </summary>
        private void EventDispatcher(ISession session, string name, JObject json)
        {
            if (!name.StartsWith("Autofill."))
                return;
            // Exceptions from conversion or subscribers are routed to EventExceptionEncountered
            // and vanish if it has no subscribers.
            try
            {
                EventDispatcher_Impl(session, name, json);
            }
            catch (Exception ex)
            {
                EventExceptionEncountered?.Invoke(session, ex);
            }
        }

        private void EventDispatcher_Impl(ISession session, string name, JObject json)
        {
            if ("Autofill.addressFormFilled" == name)
            {
                AddressFormFilled_Parameters obj = json.ToObject<AddressFormFilled_Parameters>();
                // A null conversion result suppresses the event entirely.
                if (obj != null)
                {
                    AddressFormFilled?.Invoke(session, obj);
                }
            }
            else
            {
                this.UnknownEventEncountered?.Invoke(session, name, json);
            }

        }
    }
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AutofillDomain
{

// Parameter object for event AddressFormFilled
public class AddressFormFilled_Parameters
{
    [JsonPropertyName("filledFields")]
    public List<FilledField> FilledFields { set; get; } = new List<FilledField>();

    /// <summary>
    /// Defaults to an empty AddressUI so that consumers see a non-null object when the key is
    /// absent.
    /// </summary>
    [JsonPropertyName("addressUi")]
    public AddressUI AddressUi { set; get; } = new AddressUI();

    public AddressFormFilled_Parameters()
    {
    }
}
}
