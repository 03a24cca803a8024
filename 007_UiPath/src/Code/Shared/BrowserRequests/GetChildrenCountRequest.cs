/*
 * Defines a parameterless request for the children count of a node, sent with message id
 * GetChildrenCount, no metadata flags and a 60000 ms timeout.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.Code.Shared.InteropDefines;
using UiPath.Code.Shared.BrowserRequests;

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Request to get the children count of a node.
    /// </summary>
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(Id), UiPath.Code.Shared.BrowserNative.ENativeMessage.GetChildrenCount)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(MetadataFlags), UiPath.Code.Shared.BrowserRequests.MetadataFlags.None)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(Timeout), (ulong)60000)]
    internal class GetChildrenCountRequest : BaseRequest
    {
        /// <summary>
        /// These constants repeat the attribute values and the base-call arguments, so keep all
        /// three in step when changing any of them.
        /// </summary>
        private const UiPath.Code.Shared.BrowserNative.ENativeMessage s_Id = UiPath.Code.Shared.BrowserNative.ENativeMessage.GetChildrenCount;
        private const UiPath.Code.Shared.BrowserRequests.MetadataFlags s_MetadataFlags = UiPath.Code.Shared.BrowserRequests.MetadataFlags.None;
        /// <summary>
        /// No constructor takes a timeout, so every instance is created with 60000 ms.
        /// </summary>
        private const ulong s_Timeout = (ulong)60000;

        /// <summary>
        /// Constructor of type GetChildrenCountRequest
        /// </summary>
        public GetChildrenCountRequest() : base(UiPath.Code.Shared.BrowserNative.ENativeMessage.GetChildrenCount, UiPath.Code.Shared.BrowserRequests.MetadataFlags.None, 60000)
        {
        }

    }
}
