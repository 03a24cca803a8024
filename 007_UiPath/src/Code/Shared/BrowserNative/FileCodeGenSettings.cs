/*
 * Supplies only the generation targets for the BrowserNative namespace. These are a C++ header
 * under Common/include/Generated and TypeScript files for the current and the older browser
 * driver.
 */
using UiPath.Code.Shared.BrowserNative;
using Newtonsoft.Json;
using UiPath.CodeGenerator.Annotations.Common;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.CodeGenerator;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace UiPath.Code.Shared.BrowserNative
{
    class FileCodeGenSettings : FileCodeGenSettingsBase
    {
        /// <summary>
        /// Each of the three properties returns a newly built settings object on every read,
        /// holding only the output path.
        /// </summary>
        public override CppSettings Cpp
        {
            get
            {
                return new CppSettings(@"Common/include/Generated/BrowserNativeMessage.h");
            }
        }

        public override TypeScriptSettings TypeScript
        {
            get
            {
                return new TypeScriptSettings(@"UiPath/UiPathChrome/BrowserDriver/Source/Common/BrowserNativeMessage.ts");
            }
        }

        public override TypeScriptOldSettings TypeScriptOld
        {
            get
            {
                return new TypeScriptOldSettings(@"UiPath/UiPathChrome/BrowserDriver_Old/Source/BrowserNativeMessage.ts");
            }
        }
    }
}
