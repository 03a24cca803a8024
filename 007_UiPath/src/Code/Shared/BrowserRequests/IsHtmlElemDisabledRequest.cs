/*
 * Asks whether an HTML element is disabled and, as a separate option, whether it is read-only. The
 * class is named HasDisabledStateRequest; IsHtmlElemDisabledRequest is an empty subclass matching
 * the IsHtmlElemDisabled message id.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// These values must match the arguments passed to the base constructor.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.IsHtmlElemDisabled)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class HasDisabledStateRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.IsHtmlElemDisabled;
        const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        const ulong  s_Timeout = 60000u;

    
        /// <summary>
        /// Each flag is set on its own, so either check, both checks or neither can be asked for.
        /// </summary>
        [JsonPropertyName("checkIfDisabled")]
        public bool CheckIfDisabled { get; set; }


        [JsonPropertyName("checkIfReadonly")]
        public bool CheckIfReadonly { get; set; }


        /// <summary>
        /// Both checks start off.
        /// </summary>
        public HasDisabledStateRequest() : this(false, false)
        {
        }

        public HasDisabledStateRequest(bool checkIfDisabled, bool checkIfReadonly)
            : base(ENativeMessage.IsHtmlElemDisabled, MetadataFlags.None, 60000U) 
        { 
            CheckIfDisabled = checkIfDisabled;
            CheckIfReadonly = checkIfReadonly;
        }

    }

    /// <summary>
    /// Adds no members; its name matches the message id.
    /// </summary>
    internal class IsHtmlElemDisabledRequest : HasDisabledStateRequest
    {
    }
}
