/*
 * Sends the UiElementRequests types to the Generated UiElementRequests C++ header with archive
 * operators on every type. The two includes are joined by CRLF, so each lands on its own line.
 */
using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.Common;

namespace UiPath.Code.Shared.RuntimeCore.UiElementRequests
{
    internal class FileCodeGenSettings : FileCodeGenSettingsBase
    {
        public override CppSettings Cpp
        {
            get
            {
                return new CppSettings("Common/include/Generated/UiElementRequests.h")
                {
                    AddArchiveOperatorForAllTypes = true,
                    IncludeStatements = "#include \"Generated/CommonDefines.h\"\r\n#include \"ReturnCodes.h\""
                };
            }
        }
    }
}
