/*
 * Wraps the FedCm protocol domain over an ISession in two directions. Each command builds a
 * JObject of parameters, adds optional ones only when the caller supplied them, and awaits
 * Session.Send with the method name. Events flow the other way: the constructor registers
 * EventDispatcher for the FedCm domain. The dispatcher filters names by prefix, deserializes
 * dialogShown and dialogClosed payloads into their parameter types and raises the matching C#
 * event. Any exception thrown during dispatch goes to EventExceptionEncountered instead of
 * escaping into the session.
 */
using System;

using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;

#nullable enable
#pragma warning disable 1591

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.FedCmDomain
{
    [Private.Experimental("This type is experimental")]
    public class FedCm
    {
        public ISession Session { get; set; }
        public FedCm(ISession session)
        {
            Session = session;
            // Registration happens before any subscriber can attach. Events that arrive before
            // then are dropped, because the ?.Invoke calls find no handler.
            Session.AddDomainEventHandler("FedCm", EventDispatcher);
        }

        /// <summary>
        /// Enable FedCM domain events.
        /// </summary>

        public async Task Enable(bool? disableRejectionDelay = default, SendOptions? sendOptions = null)
        {
            var parameters = new JObject();

            // Null leaves the key out entirely instead of sending false.
            if (disableRejectionDelay != null)
            {
                parameters.Add("disableRejectionDelay", Private.PJson.Adapt(disableRejectionDelay.Value));
            }

            await Session.Send("FedCm.enable", parameters, sendOptions);
        }

        /// <summary>
        /// Disable FedCM domain events.
        /// </summary>

        public async Task Disable(SendOptions? sendOptions = null)
        {
            var parameters = new JObject();

            await Session.Send("FedCm.disable", parameters, sendOptions);
        }

        /// <summary>
        /// Allows interacting with the FedCM dialog on `crbug.com/1441988`.
        /// </summary>

        public async Task SelectAccount(string dialogId, int accountIndex, SendOptions? sendOptions = null)
        {
            var parameters = new JObject();

            parameters.Add("dialogId", Private.PJson.Adapt(dialogId));

            // accountIndex is sent as given with no range check here. For example, index 3 on a
            // dialog with two accounts still reaches Session.Send unchanged.
            parameters.Add("accountIndex", Private.PJson.Adapt(accountIndex));

            await Session.Send("FedCm.selectAccount", parameters, sendOptions);
        }

        /// <summary>
        /// dialogButton is passed through as a raw string, with no check of its value.
        /// </summary>
        public async Task ClickDialogButton(string dialogId, string dialogButton, SendOptions? sendOptions = null)
        {
            var parameters = new JObject();

            parameters.Add("dialogId", Private.PJson.Adapt(dialogId));

            parameters.Add("dialogButton", Private.PJson.Adapt(dialogButton));

            await Session.Send("FedCm.clickDialogButton", parameters, sendOptions);
        }

        /// <summary>
        /// Allows interacting with the FedCM dialog on `crbug.com/1441988`.
        /// </summary>

        public async Task OpenUrl(string dialogId, int accountIndex, string accountUrlType, SendOptions? sendOptions = null)
        {
            var parameters = new JObject();

            parameters.Add("dialogId", Private.PJson.Adapt(dialogId));

            parameters.Add("accountIndex", Private.PJson.Adapt(accountIndex));

            parameters.Add("accountUrlType", Private.PJson.Adapt(accountUrlType));

            await Session.Send("FedCm.openUrl", parameters, sendOptions);
        }

        /// <summary>
        /// Dismisses the Frame based Credential Management dialog `crbug.com/1441988`.
        /// </summary>

        public async Task DismissDialog(string dialogId, bool? triggerCooldown = default, SendOptions? sendOptions = null)
        {
            var parameters = new JObject();

            parameters.Add("dialogId", Private.PJson.Adapt(dialogId));

            if (triggerCooldown != null)
            {
                parameters.Add("triggerCooldown", Private.PJson.Adapt(triggerCooldown.Value));
            }

            await Session.Send("FedCm.dismissDialog", parameters, sendOptions);
        }

        /// <summary>
        /// Resets the cooldown time, if any, to allow the next FedCM call to show
        /// a dialog even if one was recently dismissed by the user.
        /// </summary>

        public async Task ResetCooldown(SendOptions? sendOptions = null)
        {
            var parameters = new JObject();

            await Session.Send("FedCm.resetCooldown", parameters, sendOptions);
        }

        /// <summary>
        /// Triggered when a dialog is shown.
        /// </summary>
        public event Action<ISession, DialogShown_Parameters>? DialogShown;


        public event Action<ISession, DialogClosed_Parameters>? DialogClosed;

        public event Action<ISession, string, JObject>? UnknownEventEncountered;

        public event Action<ISession, System.Exception>? EventExceptionEncountered;
        /// <summary>
        /// Names without the FedCm. prefix return silently here, so they never reach
        /// UnknownEventEncountered.
        /// </summary>
        private void EventDispatcher(ISession session, string name, JObject json)
        {
            if (!name.StartsWith("FedCm."))
            {
                return;
            }

            try
            {
                // Both deserialization failures and exceptions thrown by subscribers' own handlers
                // are caught here. A DialogShown subscriber that throws is therefore reported
                // through EventExceptionEncountered.
                EventDispatcher_Impl(session, name, json);
            }
            catch (System.Exception exception)
            {
                // If nothing subscribes to EventExceptionEncountered, the exception is swallowed.
                EventExceptionEncountered?.Invoke(session, exception);
            }
        }

        private void EventDispatcher_Impl(ISession session, string name, JObject json)
        {
            if ("FedCm.dialogShown" == name)
            {
                // A payload that deserializes to null raises nothing but still returns, so it is
                // not reported as unknown.
                var payload = ((JToken)json)!.ToObject<DialogShown_Parameters>();

                if (payload is not null)
                {
                    DialogShown?.Invoke(session, payload);
                }

                return;
            }

            if ("FedCm.dialogClosed" == name)
            {
                var payload = ((JToken)json)!.ToObject<DialogClosed_Parameters>();

                if (payload is not null)
                {
                    DialogClosed?.Invoke(session, payload);
                }

                return;
            }

            // Reached only for FedCm.-prefixed names that match neither event, such as
            // FedCm.somethingNew. The same JObject received is passed along.
            UnknownEventEncountered?.Invoke(session, name, json);
        }
    }
}
