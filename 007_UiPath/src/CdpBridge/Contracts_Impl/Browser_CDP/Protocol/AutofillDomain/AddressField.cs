#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AutofillDomain
{
    /// <summary>
    /// Autofill.AddressField
    /// </summary>
    public class AddressField
    {
        /// <summary>
        /// address field name, for example GIVEN_NAME.
        /// The full list of supported field names:
        /// https://source.chromium.org/chromium/chromium/src/+/main:components/autofill/core/browser/field_types.cc;l=38
        /// </summary>
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        /// <summary>
        /// address field value, for example Jon Doe.
        /// </summary>
        [JsonPropertyName("value")]
        public string Value { get; set; } = "";
    }
}
