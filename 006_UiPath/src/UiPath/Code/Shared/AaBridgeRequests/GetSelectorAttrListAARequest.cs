namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// %codeGenIgnore%
    ///
    internal class GetSelectorAttrListAARequest
    {
        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
        public int targetAaIdentifier { get; set; }

        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "CHeapArray<CComBSTR>")]
        public bool attrNames { get; set; }
    }

    /// %codeGenIgnore%
    ///
    internal class GetSelectorAttrListAAResponse
    {
        /// %codeGenIgnore%
        ///
        public bool success { get; set; }

        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "AaBridgeLib::CHeapAttrMap")]
        public int attrMap { get; set; }
    }
}
