namespace UiPath.CodeGenerator
{
    /// <summary>
    /// The languages the code generator emits; attributes and file settings name the language they apply to.
    /// </summary>
    internal enum GenLanguage
    {
        Cpp,
        Cs,
        Idl,
        TypeScript,
        TypeScript_Old,
        Com
    }
}
