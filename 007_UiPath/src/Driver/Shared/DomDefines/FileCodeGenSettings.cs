/*
 * Directs C++ generation to Common/include/Generated/DomDefines.h and emits string members as
 * CComBSTR; each read builds a new settings object.
 */
using UiPath.CodeGenerator.Annotations.Common;
using System;
using System.Collections.Generic;

namespace UiPath.Driver.Shared.DomDefines;

internal class FileCodeGenSettings : FileCodeGenSettingsBase
{
    public override CppSettings Cpp => new("Common/include/Generated/DomDefines.h")
    {
        CustomTypeMappings = new Dictionary<Type, string> { { typeof(string), "CComBSTR" } }
    };
}
