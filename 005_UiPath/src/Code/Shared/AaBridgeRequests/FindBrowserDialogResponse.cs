using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using System.Runtime.InteropServices;


namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// <sumary>
    /// Internal class for FindBrowserDialog response
    /// Used to return informations about the browser dialog window result
    /// </sumary>
    internal class FindBrowserDialogResponse
    {
        /// <sumary>
        /// Indicate if the dialog was found
        /// </sumary>
        public bool isFound { get; set; }
    
        /// <sumary>
        /// Used to return the rectangle of the dialog box
        /// </sumary>
        [TypeMapping(GenLanguage.Cpp, "CRect")]
        public int dialogRect { get; set; }
        
        /// <sumary>
        /// Used to return the AA identifier for the dialog box
        /// </sumary>
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
        public int aaIdentifier { get; set; }
    }
}
