/*
 * Internal enum of browser kinds numbered consecutively from Invalid = 0 to Safari = 12.
 * default(BrowserType) is therefore Invalid, and Count, 13, equals the number of members before
 * it.
 */
namespace UiPath.Code.Shared.BrowserDefines
{
    using UiPath.CodeGenerator.Annotations.GeneratorSettings;

    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAddConversionFromInterop("Ui")]
    internal enum BrowserType
    {
        Invalid = 0,
        InternetExplorer = 1,
        Firefox = 2,
        Chrome = 3,
        ChromiumEdge = 4,
        ChromiumBrave = 5,
        ChromiumVivaldi = 6,
        UiPathMobileBrowser = 7,
        Custom = 8,
        CefSharpEmbedded = 9,
        WebWidgetNative = 10,
        ChromiumCustom = 11,
        Safari = 12,
        
        Count = 13 // Keep always this value as last - NOT INVALID Uninitialized engine type!!!
    }
}
