/*
 * Holds two read-write switches that permit cross-frame and same-frame redirect calls; marked
 * GeneratorIgnore.
 */
namespace UiPath.Code.Shared.BrowserRequests;

using UiPath.CodeGenerator.Annotations.GeneratorSettings;
[GeneratorIgnore]
interface IRedirectPermisionFlags {
    public bool AllowCrossFrameRedirectCalls { get; set; }
    public bool AllowSameFrameRedirectCalls { get; set; }
};
