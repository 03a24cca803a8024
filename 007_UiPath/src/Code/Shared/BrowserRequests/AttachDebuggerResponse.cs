/*
 * Response to the attach-debugger request; it adds no fields to the return code inherited from
 * BrowserReturnCodeResponse.
 */
#pragma warning disable CS8618, CS1591
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    internal class AttachDebuggerResponse : BrowserReturnCodeResponse
    {
    }
}
