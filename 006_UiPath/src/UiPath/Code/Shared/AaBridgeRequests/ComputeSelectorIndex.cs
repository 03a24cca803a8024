namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// %codeGenIgnore%
    ///
    internal class ComputeSelectorIndexRequest
    {
        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
        public int aaAncestorId { get; set; }

        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
        public int aaTargetId { get; set; }

        /// %codeGenIgnore%
        ///
        public int timeoutMs { get; set; }

        /// %codeGenIgnore%
        ///
        public string xmlSelector { get; set; } = string.Empty;
    }

    /// %codeGenIgnore%
    ///
    internal class ComputeSelectorIndexResponse
    {
        /// %codeGenIgnore%
        ///
        public bool success { get; set; }

        /// %codeGenIgnore%
        ///
        public int selectorIndex { get; set; }
    }
}
