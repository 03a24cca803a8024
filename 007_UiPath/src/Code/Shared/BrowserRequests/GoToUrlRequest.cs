/*
 * Asks the browser to navigate the current tab to a URL, sent under the Navigate message id with
 * no metadata flags and a 60000 timeout. NavigateRequest is an empty subclass that carries the
 * message-id name.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    [CppConstructorValue("Id", ENativeMessage.Navigate)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class GoToUrlRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.Navigate;
        const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        const ulong         s_Timeout = 60000u;
    
        /// <summary>
        /// The null! initializer only quiets the nullable check; both constructors assign Url right
        /// away.
        /// </summary>
        [JsonPropertyName("url")]
        public string Url { get; set; } = null!;

        /// <summary>
        /// Defaults to an empty URL.
        /// </summary>
        public GoToUrlRequest() : this(string.Empty)
        {
        }

        public GoToUrlRequest(string url) 
            : base(ENativeMessage.Navigate, MetadataFlags.None, 60000U)
        {
            Url = url;
        }
    }

    /// <summary>
    /// Adds no members; its name matches the Navigate message id.
    /// </summary>
    internal class NavigateRequest : GoToUrlRequest
    {
    }

}
