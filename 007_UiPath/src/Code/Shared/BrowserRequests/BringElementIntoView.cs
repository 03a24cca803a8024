/*
 * Defines the message pair that asks the browser side to bring an element into view. The request
 * carries only its message id, flags and timeout, and the response adds nothing to the return code
 * it inherits.
 */
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    [CppConstructorValue("Id", ENativeMessage.BringElementIntoView)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class BringElementIntoViewRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.BringElementIntoView;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60000UL;

        public BringElementIntoViewRequest()
          : base(ENativeMessage.BringElementIntoView, MetadataFlags.None, 60000UL)
        {
        }
    }

    internal class BringElementIntoViewResponse : RequestRetCodeResponse
    {
    }
}
