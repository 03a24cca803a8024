namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// %codeGenIgnore%
    ///
    internal class FindSelectorsRequest
    {
        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
        public int aaParentId { get; set; }

        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "std::vector<UiPath::Search::PartialSearchRequest>")]
        public int partialRequests { get; set; }

        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "DWORD")]
        public int timeoutMs { get; set; }

        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "UiPath::Search::ResultId")]
        public int startWithId { get; set; }
    }
}
