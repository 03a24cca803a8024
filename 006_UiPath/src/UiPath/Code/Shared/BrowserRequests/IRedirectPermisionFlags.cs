/*
 * Contract for objects that carry two settable switches, one allowing calls to be redirected
 * across frames and one within the same frame.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    [GeneratorIgnore]
    internal interface IRedirectPermisionFlags
    {
        bool AllowCrossFrameRedirectCalls { get; set; }
        bool AllowSameFrameRedirectCalls { get; set; }
    }
}
