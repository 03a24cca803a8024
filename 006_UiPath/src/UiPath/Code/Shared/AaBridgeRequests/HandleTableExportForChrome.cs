namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// %codeGenIgnore%
    ///
    internal class ExtractTableRequest
    {
        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
        public int aaIdentifier { get; set; }

        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "ExtractDataInfo")]
        public int extractInfo { get; set; }

        /// %codeGenIgnore%
        ///
        public long timeoutMs { get; set; }
    }

    /// %codeGenIgnore%
    ///
    internal class ExtractTableResponse
    {
        /// %codeGenIgnore%
        ///
        public bool success { get; set; }

        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "CComBSTR")]
        public int extractedData { get; set; }

        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "AaBridgeLib::DataScrapeAASessionFlags")]
        public int scrapeSessionFlags { get; set; }
    }
}
