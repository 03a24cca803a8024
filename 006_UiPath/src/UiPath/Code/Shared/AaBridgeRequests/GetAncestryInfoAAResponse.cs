namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// %codeGenIgnore%
    ///
    internal class GetAncestryInfoAAResponse
    {
        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "HRESULT")]
        public int hRes { get; set; }

        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "CHeapArray<AaBridgeLib::CSelectorNodeInfoAA>")]
        public int nodeAncestry { get; set; }

        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "HWND")]
        public int nextAncestorWnd { get; set; }
    }
}
