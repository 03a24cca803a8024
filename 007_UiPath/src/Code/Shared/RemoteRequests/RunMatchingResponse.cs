/*
 * Returns matched ids on top of BaseElementDataResponse element data.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.Common.CppAliases;

namespace UiPath.Code.Shared.RemoteRequests
{
    internal class RunMatchingResponse : BaseElementDataResponse
    {
        /// <summary>
        /// An object in C#, emitted in generated C++ as std::vector&lt;unsigned int&gt;.
        /// </summary>
        [TypeMapping(CodeGenerator.GenLanguage.Cpp, "std::vector<unsigned int>")]
        public object Ids { get; set; } = new();
    }
}
