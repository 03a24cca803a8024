/*
 * Builds the attach-debugger request, which has no payload of its own: its only constructor hands
 * BaseRequest the AttachDebugger message id, no metadata flags and a timeout of 60000.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// These generator attributes restate the id, flags and timeout that the constructor passes to
    /// the base, so change all three places together.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.AttachDebugger)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class AttachDebuggerRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.AttachDebugger;
        const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        const ulong         s_Timeout = 60000u;

        public AttachDebuggerRequest() : base(ENativeMessage.AttachDebugger, MetadataFlags.None, 60000U) {}

    }
}
