/*
 * Reports whether tab content is accessible through a bool flag together with the inherited return
 * code.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    internal class IsTabContentAccessibleResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// The property name is spelled IsAccesible; the JSON name is isAccessible.
        /// </summary>
        [JsonPropertyName("isAccessible")]
        public bool IsAccesible { get; set; }
        /// <summary>
        /// Starts pessimistic, with Fail and not accessible.
        /// </summary>
        public IsTabContentAccessibleResponse() : base(RequestRetCode.Fail)
        {
            IsAccesible = false;
        }

        public IsTabContentAccessibleResponse(bool isAccessible, RequestRetCode retCode) : base(retCode) 
        {
            IsAccesible = isAccessible;
        }
    }
}
