/*
 * Asks whether a tab's content can be reached, with two limits: the overall request timeout of
 * 60000 and a separate limit for the request to the content, which defaults to 1000 and is sent in
 * the payload.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// The extra attribute gives the generated C++ constructor the same 1000 default that
    /// s_RequestToContentTimeout gives here.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.IsTabContentAccessible)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    [CppConstructorValue("RequestToContentTimeout", 1000UL)]
    internal class IsTabContentAccessibleRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.IsTabContentAccessible;
        const MetadataFlags  s_MetadataFlags = MetadataFlags.None;
        const ulong          s_Timeout = 60000u;
        /// <summary>
        /// Read by the parameterless constructor, so it sets the C# default.
        /// </summary>
        const ulong          s_RequestToContentTimeout = 1000u;

        /// <summary>
        /// Sent as its own JSON field; it does not change the 60000 passed to the base.
        /// </summary>
        [JsonPropertyName("requestToContentTimeout")]
        public ulong RequestToContentTimeout { get; set; }


        /// <summary>
        /// Example: new IsTabContentAccessibleRequest() sends requestToContentTimeout 1000 with an
        /// overall timeout of 60000.
        /// </summary>
        public IsTabContentAccessibleRequest() : this(s_RequestToContentTimeout)
        { 
        }

        public IsTabContentAccessibleRequest(ulong requestToContentTimeout) 
            : base(ENativeMessage.IsTabContentAccessible, MetadataFlags.None, 60000U)
        {
            RequestToContentTimeout = requestToContentTimeout;
        }
    }
}
