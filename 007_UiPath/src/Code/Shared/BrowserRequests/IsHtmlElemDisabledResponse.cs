/*
 * The disabled-state answer has no fields of its own; it is carried only by the inherited return
 * code, under both the HasDisabledState and IsHtmlElemDisabled names.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    internal class HasDisabledStateResponse : RequestRetCodeResponse
    {
    }

    internal class IsHtmlElemDisabledResponse : HasDisabledStateResponse
    {
    }
}
