using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Type of devtools command - used in the DoSetElementAttribute and the cpp counter-part
    /// </summary>
    internal enum DevtoolsCommand
    {
        /// <summary>
        /// Numbered by position; removing a member would renumber the ones after it.
        /// </summary>
        RemoveKey = 0,
        PutElementWithIdInKey,
        FindIdOfElementFromKey,
        ToBeRemoved_SetAttributeName
    }
}
