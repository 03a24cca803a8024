/*
 * Declares interop enums for action kinds, ActiveX invoke kinds, ancestry request flags and a
 * dialog response. ActionType numbers implicitly from Check at 0 to SelectDate at 16, so its
 * member order is its value.
 */
namespace UiPath.Code.Shared.InteropDefines
{
    using UiPath.CodeGenerator.Annotations;
    using System;

    [GeneratorSettings.Prefix("", "Idl")]
    [GeneratorSettings.CppAddConversionFromInterop("")]
    internal enum ActionType
    {
        Check,
        Click,
        ExtractData,
        GetText,
        Hover,
        Highlight,
        SelectItem,
        TypeInto,
        TakeScreenshot,
        CallTransaction,
        SelectMenuItem,
        ClickToolbarButton,
        ReadStatusBar,
        ExpandTree,
        ExpandALVTree,
        ExpandALVHierarchicalTable,
        SelectDate,
    }

    /// <summary>
    /// Values are distinct bits, 1, 2 and 4, with no zero member.
    /// </summary>
    [GeneratorSettings.Prefix("", "Idl")]
    internal enum ActiveXInvokeMethod
    {
        AIM_FUNC = 0x1,
        AIM_PROPGET = 0x2,
        AIM_PROPPUT = 0x4,
    }

    /// <summary>
    /// Flag bits run from 0x1 to 0x2000, one bit per option; EmptyAncestryFlags (0) is the set with
    /// none, and GetAllAncestors | GetSiblings gives 0x5.
    /// </summary>
    [GeneratorSettings.Prefix("Ui", "Idl")]
    [GeneratorSettings.CppAddConversionFromInterop("Ui")]
    [GeneratorSettings.SkipValueToString("None")]
    [Flags]
    internal enum AncestryInfoFlags
    {
        EmptyAncestryFlags = 0,
        GetAllAncestors = 0x1,
        GetAllAttributes = 0x2,
        GetSiblings = 0x4,
        GetSelectorIndex = 0x8,
        IsRemoteDesktopElement = 0x10,
        IsCitrixAppWindowedModeElement = 0x20,
        AllowTopHtml = 0x40,
        UseOnlyAA = 0x80,
        UseDomAriaMethods = 0x100,
        GetTopLevelSiblings = 0x200,
        EnsureUniqueMatchSelectorIndex = 0x400,
        UseChromiumTweaks = 0x800,
        GetLiveAttributeValuesForConstraints = 0x1000,
        SkipDefaultSelectorPolicy = 0x2000,
    }

    /// <summary>
    /// OK is defined as Cancel + 1, which is 1.
    /// </summary>
    [GeneratorSettings.Prefix("Ui", "Idl")]
    [GeneratorSettings.CppAddConversionFromInterop("Ui")]
    internal enum BrowserDialogResponse
    {
        Cancel = 0,
        OK = (Cancel + 1),
    }
}
