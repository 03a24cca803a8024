namespace UiPath.Driver.Selector.Shared.Attributes
{
    /// <summary>
    /// Whether an element attribute can only be read or can also be set (e.g. "text").
    /// </summary>
    internal enum AttributeAccess
    {
        Readonly,
        ReadWrite
    }
}
