/*
 * Asks for all column labels of an SAP Fiori table; the request has no fields of its own and sends
 * only the GetSapFioriAllColLabels id, no metadata flags and a timeout of 60000 through
 * BaseRequest.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Keep these attribute values equal to the arguments of the base constructor call.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.GetSapFioriAllColLabels)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class GetSapFioriAllColLabelsRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.GetSapFioriAllColLabels;
        const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        const ulong         s_Timeout = 60000u;

        public GetSapFioriAllColLabelsRequest() : base(ENativeMessage.GetSapFioriAllColLabels, MetadataFlags.None, 60000U) {}

    }
}
