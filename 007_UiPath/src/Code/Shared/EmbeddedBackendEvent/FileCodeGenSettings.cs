/*
 * Tells the code generator where to write the C++ header and the current and old TypeScript
 * modules for EmbeddedBackendEvent; no IDL path is set here.
 */
using UiPath.CodeGenerator.Annotations.Common;

namespace UiPath.Code.Shared.EmbeddedBackendEvent //namespace should be same as the name of the generated file
{
   internal class FileCodeGenSettings : FileCodeGenSettingsBase
   {
       public override CppSettings Cpp => new CppSettings("Common/include/Generated/EmbeddedBackendEvent.h");
       /// <summary>
       /// This output goes into the embedded-browser native monitoring folder, not Common.
       /// </summary>
       public override TypeScriptSettings TypeScript => new TypeScriptSettings("UiPath/UiPathChrome/BrowserDriver/Source/Content/EmbeddedBrowser/NativeMonitoring/EmbeddedBackendEvent.ts");
       public override TypeScriptOldSettings TypeScriptOld => new TypeScriptOldSettings("UiPath/UiPathChrome/BrowserDriver_Old/Source/EmbeddedBackendEvent.ts");
   }
}
