/*
 * Tells the code generator where to write the generated C++ header and the two TypeScript outputs
 * for the monitoring event types. It also sets the include or import line that lets each generated
 * file refer to BrowserHtmlElementData.
 */
using System.Linq;
using UiPath.CodeGenerator.Annotations.Common;

namespace UiPath.Code.Shared.MonitoringEvents
{
    class FileCodeGenSettings : FileCodeGenSettingsBase
    {
        /// <summary>
        /// Each getter builds a new settings object every time it is read.
        /// </summary>
        public override CppSettings Cpp => new CppSettings("Common/include/Generated/MonitoringEvents.h")
        {
            IncludeStatements = GetCppIncludes()
        };

        public override TypeScriptSettings TypeScript => new TypeScriptSettings(
            "UiPath/UiPathChrome/BrowserDriver/Source/Common/MonitoringEvents.ts")
        {
            ImportStatements = GetTypeScriptImports()
        };

        /// <summary>
        /// Only a path is set here, so the old TypeScript output gets no extra import line.
        /// </summary>
        public override TypeScriptOldSettings TypeScriptOld => new TypeScriptOldSettings(
            "UiPath/UiPathChrome/BrowserDriver_Old/Source/MonitoringEvents.ts");

        private static string GetCppIncludes()
        {
            return @"#include ""Generated/BrowserHtmlElementData.h""";
        }

        private static string GetTypeScriptImports()
        {
            return "import { BrowserHtmlElementData } from \"./BrowserHtmlElementData\";";
        }
    }
}
