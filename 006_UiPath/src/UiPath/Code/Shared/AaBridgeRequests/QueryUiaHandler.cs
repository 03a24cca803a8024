namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// %codeGenIgnore%
    ///
    internal class FindBrowserDialogResponse
    {
        /// %codeGenIgnore%
        ///
        public bool isFound { get; set; }

        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "CRect")]
        public int dialogRect { get; set; }

        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
        public int aaIdentifier { get; set; }
    }

    /// %codeGenIgnore%
    ///
    internal class FindElementWithRoleRequest
    {
        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "HWND")]
        public int commWnd { get; set; }

        /// %codeGenIgnore%
        ///
        public int elementRole { get; set; }

        /// %codeGenIgnore%
        ///
        public int maxDepthToSearch { get; set; }
    }

    /// %codeGenIgnore%
    ///
    internal class FindElementWithRoleResponse
    {
        /// %codeGenIgnore%
        ///
        public bool isFound { get; set; }

        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "CString")]
        public int aaName { get; set; }
    }

    /// %codeGenIgnore%
    ///
    internal class GetAANameFromWindowResponse
    {
        /// %codeGenIgnore%
        ///
        public bool success { get; set; }

        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "CString")]
        public int aaName { get; set; }
    }
}
