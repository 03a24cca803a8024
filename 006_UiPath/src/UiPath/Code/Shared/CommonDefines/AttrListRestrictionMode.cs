using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.CommonDefines
{
    /// <summary>
    /// List and restriction mode for attributes when sent over wire
    /// Storage restriction is not used, StorageAttributesList is not used, but everything is kept in sync
    /// </summary>
    internal enum AttrListRestrictionMode
    {
        /// <summary>
        /// Used in almost every case
        /// </summary>
        None,

        /// <summary>
        /// Only selected attributes used
        /// </summary>
        Include,

        /// <summary>
        /// All but selected attributes are used
        /// </summary>
        Exclude
    }
}
