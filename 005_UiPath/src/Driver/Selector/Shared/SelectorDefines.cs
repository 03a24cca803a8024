namespace UiPath.Driver.Selector.Shared
{
    /// <summary>
    /// Selector tag names; SelectorParser matches an XML element name to these case-insensitively
    /// (e.g. "webctrl" gives WebCtrl) and rejects the selector for any other name.
    /// </summary>
    internal enum SelectorTagName
    {
        Wnd,
        Ctrl,
        Uia,
        Java,
        Html,
        WebCtrl,
        Sap,
        Nav,
        Rdp
    }

    /// <summary>
    /// Attribute prefixes of a selector tag (matching:name='regex'). SelectorParser declares each
    /// prefix with a namespace URI equal to its name and parses that URI into this enum.
    /// </summary>
    internal enum SelectorAttributeNamespace
    {
        Omit,
        Matching,
        FuzzyLevel,
        CaseSensitive
    }
}
