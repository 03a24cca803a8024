/*
 * Defines the request that sends a BrowserDriverConfig to the browser side, and a response with no
 * fields beyond those of RequestRetCodeResponse.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.Code.Shared.InteropDefines;
using UiPath.Code.Shared.BrowserRequests;

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Sends the driver settings under message id SetBrowserDriverConfig with no metadata flags and
    /// a 60000 ms timeout. The response class is marked for an archive serializer in generated C++.
    /// </summary>
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(Id), UiPath.Code.Shared.BrowserNative.ENativeMessage.SetBrowserDriverConfig)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(MetadataFlags), UiPath.Code.Shared.BrowserRequests.MetadataFlags.None)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(Timeout), (ulong)60000)]
    internal class SetBrowserDriverConfigRequest : BaseRequest
    {
        /// <summary>
        /// Kept equal to the attribute values and the base-call arguments.
        /// </summary>
        private const UiPath.Code.Shared.BrowserNative.ENativeMessage s_Id = UiPath.Code.Shared.BrowserNative.ENativeMessage.SetBrowserDriverConfig;
        private const UiPath.Code.Shared.BrowserRequests.MetadataFlags s_MetadataFlags = UiPath.Code.Shared.BrowserRequests.MetadataFlags.None;
        private const ulong s_Timeout = (ulong)60000;

        /// <summary>
        /// Serialized under browserDriverConfig as a nested object that uses the config's own JSON
        /// names.
        /// </summary>
        [JsonPropertyName("browserDriverConfig")]
        public BrowserDriverConfig BrowserDriverConfig { set; get; }

        /// <summary>
        /// Constructor of type SetBrowserDriverConfigRequest
        /// </summary>
        public SetBrowserDriverConfigRequest(BrowserDriverConfig browserDriverConfig) : base(UiPath.Code.Shared.BrowserNative.ENativeMessage.SetBrowserDriverConfig, UiPath.Code.Shared.BrowserRequests.MetadataFlags.None, 60000)
        {
            this.BrowserDriverConfig = browserDriverConfig;
        }
        /// <summary>
        /// With no argument a new BrowserDriverConfig is sent with its defaults: a 1000 ms tab
        /// responsiveness timeout, the content-script workaround enabled, and the standard
        /// detection message.
        /// </summary>
        public SetBrowserDriverConfigRequest() : this(new BrowserDriverConfig()) {}

    }

    /// <summary>
    /// Response to set browser driver config request.
    /// </summary>
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAddArchiveSerializer]
    internal class SetBrowserDriverConfigResponse : RequestRetCodeResponse
    {
    }
}
