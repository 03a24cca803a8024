/*
 * Tells the code generator where to write the C++ header, the current and old TypeScript modules,
 * and the IDL file generated for BrowserDefines.
 */
using UiPath.CodeGenerator.Annotations.Common;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
namespace UiPath.Code.Shared.BrowserDefines
{
    internal class FileCodeGenSettings : FileCodeGenSettingsBase
    {
        /// <summary>
        /// Each getter builds a new settings object every time it is read.
        /// </summary>
        public override CppSettings Cpp => new CppSettings("Common/include/Generated/BrowserDefines.h");

        public override TypeScriptSettings TypeScript => new TypeScriptSettings("UiPath/UiPathChrome/BrowserDriver/Source/Common/BrowserDefines.ts");
        public override TypeScriptOldSettings TypeScriptOld => new TypeScriptOldSettings("UiPath/UiPathChrome/BrowserDriver_Old/Source/BrowserDefines.ts");

        public override IdlSettings Idl => new IdlSettings("Common/include/Generated/BrowserDefines.idl");
    }
}
