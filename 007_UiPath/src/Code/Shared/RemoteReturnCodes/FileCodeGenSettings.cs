/*
 * Points the generator at the RemoteControl return-codes C++ header and turns on archive operators
 * for every type, taking the include text from GetCppIncludes.
 */
using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.Common;

namespace UiPath.Code.Shared.RemoteReturnCodes
{
    internal class FileCodeGenSettings : FileCodeGenSettingsBase
    {
        public override CppSettings Cpp
        {
            get =>
                new CppSettings("Common/include/RemoteControl/RemoteReturnCodes.h")
                {
                    IncludeStatements = GetCppIncludes(),
                    AddArchiveOperatorForAllTypes = true
                };
        }

        static string GetCppIncludes()
        {
            return @"";
        }
    }
}
