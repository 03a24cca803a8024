namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// %codeGenIgnore%
    ///
    internal class GetChildrenCountRequest
    {
        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
        public int aaIdentifier { get; set; }
    }

    /// %codeGenIgnore%
    ///
    internal class GetChildrenCountResponse
    {
        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "HRESULT")]
        public int hRes { get; set; }

        /// %codeGenIgnore%
        ///
        public int childrenCount { get; set; }
    }
}
