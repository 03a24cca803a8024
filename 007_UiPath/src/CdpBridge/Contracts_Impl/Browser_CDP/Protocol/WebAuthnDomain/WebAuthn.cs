/*
 * Wraps the browser's WebAuthn commands and events in typed C# members that all run through one
 * ISession. Each command method builds a JObject of parameters and sends it under a "WebAuthn."
 * method name with Session.Send. Three methods, AddVirtualAuthenticator, GetCredential and
 * GetCredentials, also convert the reply into a response class with Newtonsoft's ToObject. Events
 * flow the other way: the constructor registers EventDispatcher for the "WebAuthn" domain, and the
 * dispatcher turns each recognised event name into a typed event raised with the session. The
 * response and parameter classes at the end are the shapes those conversions produce.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.WebAuthnDomain
{

    /// <summary>
    /// Holds one session for all commands, and subscribes to that session's WebAuthn events in the
    /// constructor; this class never removes that handler.
    /// </summary>
    [Experimental("This type is experimental")]
    public class WebAuthn
    {

        /// <summary>
        /// Settable, but the event handler stays registered on the session given to the
        /// constructor, so assigning another session changes where commands go, not where events
        /// come from.
        /// </summary>
        public ISession Session { set; get; }
        public WebAuthn(ISession session)
        {
            Session = session;

            // Registers under the bare domain name; EventDispatcher still checks the "WebAuthn."
            // prefix itself before dispatching.
            Session.AddDomainEventHandler("WebAuthn", EventDispatcher);
        }


        /// <summary>
        /// Sends WebAuthn.enable with enableUI only when a value is supplied: Enable() sends an
        /// empty parameter object, while Enable(false) sends the key with false.
        /// </summary>
        public async Task Enable (
            bool? enableUI = default,
            SendOptions sendOptions = default )
        {
            var cmdParameters = new JObject();

            if (enableUI.HasValue)
            {
                cmdParameters.Add("enableUI", PJson.Adapt(enableUI.Value));
            }




            // The reply is awaited but not read, so this method reports failure only in whatever
            // way Session.Send does.
            var resp  = await Session.Send("WebAuthn.enable", cmdParameters, sendOptions);


        }


        public async Task Disable (
            SendOptions sendOptions = default )
        {
            var cmdParameters = new JObject();
 
            var resp  = await Session.Send("WebAuthn.disable", cmdParameters, sendOptions);


        }


        /// <summary>
        /// Returns the new authenticator's id in AuthenticatorId, the same kind of value the later
        /// methods here send as authenticatorId.
        /// </summary>
        public async Task<AddVirtualAuthenticator_Response> AddVirtualAuthenticator (
            VirtualAuthenticatorOptions options,
            SendOptions sendOptions = default )
        {
            var cmdParameters = new JObject();

            cmdParameters.Add("options", PJson.Adapt<VirtualAuthenticatorOptions>(options));




            var resp  = await Session.Send("WebAuthn.addVirtualAuthenticator", cmdParameters, sendOptions);
            // Two checks guard the result: a null reply and a reply that converts to null both
            // fall through to the exception below, so a caller never gets a null response.
            if (null != resp)
            {
                var ret1 = ((JToken)resp).ToObject<AddVirtualAuthenticator_Response>();
                if (null != ret1)
                {
                    return ret1;
                }
            }

            throw new Exception("Something went wrong");
        }


        /// <summary>
        /// Each override flag is optional and added only when it has a value; passing just isBadUV:
        /// true yields an object holding authenticatorId and isBadUV and nothing more.
        /// </summary>
        public async Task SetResponseOverrideBits (
            string authenticatorId,
            bool? isBogusSignature = default,
            bool? isBadUV = default,
            bool? isBadUP = default,
            SendOptions sendOptions = default )
        {
            var cmdParameters = new JObject();

            cmdParameters.Add("authenticatorId", PJson.Adapt(authenticatorId));

            if (isBogusSignature.HasValue)
            {
                cmdParameters.Add("isBogusSignature", PJson.Adapt(isBogusSignature.Value));
            }

            if (isBadUV.HasValue)
            {
                cmdParameters.Add("isBadUV", PJson.Adapt(isBadUV.Value));
            }

            if (isBadUP.HasValue)
            {
                cmdParameters.Add("isBadUP", PJson.Adapt(isBadUP.Value));
            }




            var resp  = await Session.Send("WebAuthn.setResponseOverrideBits", cmdParameters, sendOptions);


        }


        public async Task RemoveVirtualAuthenticator (
            string authenticatorId,
            SendOptions sendOptions = default )
        {
            var cmdParameters = new JObject();

            cmdParameters.Add("authenticatorId", PJson.Adapt(authenticatorId));




            var resp  = await Session.Send("WebAuthn.removeVirtualAuthenticator", cmdParameters, sendOptions);


        }


        public async Task AddCredential (
            string authenticatorId,
            Credential credential,
            SendOptions sendOptions = default )
        {
            var cmdParameters = new JObject();

            cmdParameters.Add("authenticatorId", PJson.Adapt(authenticatorId));
            cmdParameters.Add("credential", PJson.Adapt<Credential>(credential));




            var resp  = await Session.Send("WebAuthn.addCredential", cmdParameters, sendOptions);


        }


        /// <summary>
        /// Same reply handling as AddVirtualAuthenticator: a null reply or a null conversion ends
        /// in the generic exception.
        /// </summary>
        public async Task<GetCredential_Response> GetCredential (
            string authenticatorId,
            string credentialId,
            SendOptions sendOptions = default )
        {
            var cmdParameters = new JObject();

            cmdParameters.Add("authenticatorId", PJson.Adapt(authenticatorId));
            cmdParameters.Add("credentialId", PJson.Adapt(credentialId));




            var resp  = await Session.Send("WebAuthn.getCredential", cmdParameters, sendOptions);
            if (null != resp)
            {
                var ret1 = ((JToken)resp).ToObject<GetCredential_Response>();
                if (null != ret1)
                {
                    return ret1;
                }
            }

            throw new Exception("Something went wrong");
        }


        /// <summary>
        /// Returns every credential of one authenticator in a list, with the same null handling as
        /// GetCredential.
        /// </summary>
        public async Task<GetCredentials_Response> GetCredentials (
            string authenticatorId,
            SendOptions sendOptions = default )
        {
            var cmdParameters = new JObject();

            cmdParameters.Add("authenticatorId", PJson.Adapt(authenticatorId));




            var resp  = await Session.Send("WebAuthn.getCredentials", cmdParameters, sendOptions);
            if (null != resp)
            {
                var ret1 = ((JToken)resp).ToObject<GetCredentials_Response>();
                if (null != ret1)
                {
                    return ret1;
                }
            }

            throw new Exception("Something went wrong");
        }


        public async Task RemoveCredential (
            string authenticatorId,
            string credentialId,
            SendOptions sendOptions = default )
        {
            var cmdParameters = new JObject();

            cmdParameters.Add("authenticatorId", PJson.Adapt(authenticatorId));
            cmdParameters.Add("credentialId", PJson.Adapt(credentialId));




            var resp  = await Session.Send("WebAuthn.removeCredential", cmdParameters, sendOptions);


        }


        public async Task ClearCredentials (
            string authenticatorId,
            SendOptions sendOptions = default )
        {
            var cmdParameters = new JObject();

            cmdParameters.Add("authenticatorId", PJson.Adapt(authenticatorId));




            var resp  = await Session.Send("WebAuthn.clearCredentials", cmdParameters, sendOptions);


        }


        /// <summary>
        /// isUserVerified is a plain bool rather than a nullable one, so it is always sent, false
        /// included.
        /// </summary>
        public async Task SetUserVerified (
            string authenticatorId,
            bool isUserVerified,
            SendOptions sendOptions = default )
        {
            var cmdParameters = new JObject();

            cmdParameters.Add("authenticatorId", PJson.Adapt(authenticatorId));
            cmdParameters.Add("isUserVerified", PJson.Adapt(isUserVerified));




            var resp  = await Session.Send("WebAuthn.setUserVerified", cmdParameters, sendOptions);


        }


        /// <summary>
        /// enabled is a plain bool and is always sent, so this call can both switch the simulation
        /// on and off.
        /// </summary>
        public async Task SetAutomaticPresenceSimulation (
            string authenticatorId,
            bool enabled,
            SendOptions sendOptions = default )
        {
            var cmdParameters = new JObject();

            cmdParameters.Add("authenticatorId", PJson.Adapt(authenticatorId));
            cmdParameters.Add("enabled", PJson.Adapt(enabled));




            var resp  = await Session.Send("WebAuthn.setAutomaticPresenceSimulation", cmdParameters, sendOptions);


        }


        /// <summary>
        /// The two backup flags are independent optional values; either can be sent without the
        /// other, and leaving both null sends only the two ids.
        /// </summary>
        public async Task SetCredentialProperties (
            string authenticatorId,
            string credentialId,
            bool? backupEligibility = default,
            bool? backupState = default,
            SendOptions sendOptions = default )
        {
            var cmdParameters = new JObject();

            cmdParameters.Add("authenticatorId", PJson.Adapt(authenticatorId));
            cmdParameters.Add("credentialId", PJson.Adapt(credentialId));

            if (backupEligibility.HasValue)
            {
                cmdParameters.Add("backupEligibility", PJson.Adapt(backupEligibility.Value));
            }

            if (backupState.HasValue)
            {
                cmdParameters.Add("backupState", PJson.Adapt(backupState.Value));
            }




            var resp  = await Session.Send("WebAuthn.setCredentialProperties", cmdParameters, sendOptions);


        }


        // ---- events -----


        public event Action<ISession, CredentialAdded_Parameters> CredentialAdded;
        public event Action<ISession, CredentialDeleted_Parameters> CredentialDeleted;
        public event Action<ISession, CredentialUpdated_Parameters> CredentialUpdated;
        public event Action<ISession, CredentialAsserted_Parameters> CredentialAsserted;
        /// <summary>
        /// Raised for names that start with "WebAuthn." but are not matched by any branch of
        /// the dispatcher, together with the raw JSON.
        /// </summary>
        public event Action<ISession, string, JObject> UnknownEventEncountered;
        /// <summary>
        /// Receives exceptions thrown while converting an event payload or while running a
        /// subscriber of the typed events above.
        /// </summary>
        public event Action<ISession, Exception> EventExceptionEncountered;


        /// <summary>
        /// Names outside the domain return before the try, so they raise neither
        /// UnknownEventEncountered nor EventExceptionEncountered.
        /// </summary>
        private void EventDispatcher(ISession session, string name, JObject json)
        {    
            if (!name.StartsWith("WebAuthn."))
            {
                return;
            }

            // An exception from conversion or from any subscriber is caught here and passed to
            // EventExceptionEncountered instead of propagating into the session; with no
            // subscriber to that event, it is dropped.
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

            // These name checks are separate ifs rather than else-ifs. Each matched branch
            // returns, so only unmatched names reach the UnknownEventEncountered call at the end.
            if ("WebAuthn.credentialAdded" == name) 
            {
                // If ToObject yields null, no typed event fires, and the branch still returns, so
                // the name is not reported as unknown either.
                var ev = ((JToken)json).ToObject<CredentialAdded_Parameters>();

                if (null != ev)
                {
                    CredentialAdded?.Invoke(session, ev);
                }

                return;
            }
			
            if ("WebAuthn.credentialDeleted" == name) 
            {
                var ev = ((JToken)json).ToObject<CredentialDeleted_Parameters>();

                if (null != ev)
                {
                    CredentialDeleted?.Invoke(session, ev);
                }

                return;
            }
			
            if ("WebAuthn.credentialUpdated" == name) 
            {
                var ev = ((JToken)json).ToObject<CredentialUpdated_Parameters>();

                if (null != ev)
                {
                    CredentialUpdated?.Invoke(session, ev);
                }

                return;
            }
			
            if ("WebAuthn.credentialAsserted" == name) 
            {
                var ev = ((JToken)json).ToObject<CredentialAsserted_Parameters>();

                if (null != ev)
                {
                    CredentialAsserted?.Invoke(session, ev);
                }

                // This return skips UnknownEventEncountered.
                return;

            }


            UnknownEventEncountered?.Invoke(session, name, json);
        }
    }


    /// <summary>
    /// Holds the addVirtualAuthenticator reply; the empty-string default keeps AuthenticatorId
    /// non-null when the reply lacks the key.
    /// </summary>
    public class AddVirtualAuthenticator_Response
    {

        [JsonPropertyName("authenticatorId")]
        public string AuthenticatorId { get; set; } = "";
    }

    /// <summary>
    /// The Credential default means a reply without a credential key still gives a non-null object.
    /// </summary>
    public class GetCredential_Response
    {

        [JsonPropertyName("credential")]
        public Credential Credential { get; set; } = new ();
    }

    /// <summary>
    /// Starts as an empty list, so a reply that lacks the credentials key yields an empty list
    /// rather than null.
    /// </summary>
    public class GetCredentials_Response
    {

        [JsonPropertyName("credentials")]
        public List<Credential> Credentials { get; set; } = new ();
    }


	
    /// <summary>
    /// Payload of credentialAdded; the credentialUpdated and credentialAsserted payloads below
    /// carry the same two members.
    /// </summary>
    public class CredentialAdded_Parameters
    {

        [JsonPropertyName("authenticatorId")]
        public string AuthenticatorId { get; set; } = "";

        [JsonPropertyName("credential")]
        public Credential Credential { get; set; } = new ();
    }
	

	
    /// <summary>
    /// Unlike the other three events, a deletion carries only the two ids and no credential object.
    /// </summary>
    public class CredentialDeleted_Parameters
    {

        [JsonPropertyName("authenticatorId")]
        public string AuthenticatorId { get; set; } = "";

        [JsonPropertyName("credentialId")]
        public string CredentialId { get; set; } = "";
    }
	

	
    public class CredentialUpdated_Parameters
    {

        [JsonPropertyName("authenticatorId")]
        public string AuthenticatorId { get; set; } = "";

        [JsonPropertyName("credential")]
        public Credential Credential { get; set; } = new ();
    }
	

	
    public class CredentialAsserted_Parameters
    {

        [JsonPropertyName("authenticatorId")]
        public string AuthenticatorId { get; set; } = "";

        [JsonPropertyName("credential")]
        public Credential Credential { get; set; } = new ();
    }
	










}
