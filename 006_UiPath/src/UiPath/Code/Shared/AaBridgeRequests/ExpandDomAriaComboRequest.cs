namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// %codeGenIgnore%
    ///
    internal class ExpandDomAriaComboRequest
    {
        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
        public int aaIdentifier { get; set; }

        /// %codeGenIgnore%
        ///
        public bool shouldExpand { get; set; }
    }
}
