/*
 * Lists outcomes of injecting with a control: 0 is NoException and values 1 to 6 each name one
 * error case.
 */
namespace UiPath.Code.Shared.InjectWithControlDefines
{
    internal enum InjectWithControlExceptionType
    {
        NoException = 0,
        InvalidControl = 1,
        CannotFindAssembly = 2,
        CannotFindType = 3,
        CannotFindMethod = 4,
        InvalidFirstArgument = 5,
        FunctionSignatureUnmatch = 6,
    }
}
