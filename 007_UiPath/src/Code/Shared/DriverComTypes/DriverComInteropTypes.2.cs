using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.DriverComTypes
{
    /// <summary>
    /// Nested class of TestComClass (member shape: a generated class and an array of them).
    /// </summary>
    internal class TestNestedComClass
    {
    }

    /// <summary>
    /// Request and response of IUiNode.InjectAndRunDotNet (002's UiInjectAndRunDotNetRequest/Response, no members there either).
    /// </summary>
    internal class InjectAndRunDotNetRequest
    {
    }

    internal class InjectAndRunDotNetResponse
    {
    }
}

namespace UiPath.Code.Shared.Common.CppAliases
{
    /// <summary>
    /// The driver's node (IUiNode) as a member of a COM data class.
    /// </summary>
    [GeneratorIgnore]
    class UiNodeType { }
}
