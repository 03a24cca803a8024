using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.InjectWithControlDefines
{
    //enum like data type for storing around exceptions.
    internal enum InjectWithControlExceptionType
    {
        NoException = 0,
        InvalidControl,
        CannotFindAssembly,
        CannotFindType,
        CannotFindMethod,
        InvalidFirstArgument,
        FunctionSignatureUnmatch,
    }
}
