// Stand-in for the native UI-automation driver: the UI elements that a run or test registers
// (the driver itself would read them from the desktop). Selectors are computed from them.
using System.Text;
using System.Text.RegularExpressions;

namespace UiPath;

/// <summary>One UI element: its selector tag and attributes, other attributes, and its place in the tree.</summary>
public sealed class UiElement
{
    private readonly List<UiElement> _children = [];

    /// <summary>An element with its selector tag and the attributes written in that tag, in order.</summary>
    public UiElement(string tag, params (string Name, object Value)[] selectorAttributes)
    {
        Tag = tag;
        foreach (var (name, value) in selectorAttributes)
            SelectorAttributes[name] = value;
    }

    public string Tag { get; }
    /// <summary>Attributes written in the element's selector tag.</summary>
    public Dictionary<string, object> SelectorAttributes { get; } = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>Other attributes that the driver answers (isbrowser, browserName, sapScriptingStatus, ...).</summary>
    public Dictionary<string, object> Attributes { get; } = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>Window handle of the element's own window; 0 for an element inside its parent's window.</summary>
    public int Hwnd { get; set; }
    /// <summary>Screen rectangle: left, top, right, bottom.</summary>
    public int[]? ScreenRect { get; set; }
    public UiSelectorStrategy Strategy { get; set; }
    public UiVisibilityLevel Visibility { get; set; }
    public bool IsElevated { get; set; }
    public UiRemoteExtension RemoteExtension { get; set; }
    /// <summary>The page that runs a browser-driver script: (script code, input JSON) to response JSON.</summary>
    public Func<string, string, string>? ScriptHost { get; set; }

    public UiElement? Parent { get; private set; }
    public IReadOnlyList<UiElement> Children => _children;

    public UiElement Add(UiElement child)
    {
        child.Parent?._children.Remove(child);
        child.Parent = this;
        _children.Add(child);
        return child;
    }

    public UiElement With(string attribute, object value)
    {
        Attributes[attribute] = value;
        return this;
    }

    public UiElement Top => Parent?.Top ?? this;
    /// <summary>The handle of the window the element lies in.</summary>
    public int WindowHandle => Hwnd != 0 || Parent == null ? Hwnd : Parent.WindowHandle;

    public object? Get(string attribute)
    {
        if (Attributes.TryGetValue(attribute, out var value) || SelectorAttributes.TryGetValue(attribute, out value))
            return value;
        return attribute.ToLowerInvariant() switch
        {
            "hwnd" => WindowHandle,
            "tag" => Tag,
            _ => null,
        };
    }

    public IEnumerable<UiElement> Descendants() => _children.SelectMany(c => c.Descendants().Prepend(c));

    public IEnumerable<UiElement> AncestorsAndSelf()
    {
        for (var e = this; e != null; e = e.Parent)
            yield return e;
    }

    public string SelectorTag() => Selector.Format(Tag, SelectorAttributes);

    /// <summary>The full selector, from the top-level window down to the element.</summary>
    public string GetSelector() => string.Concat(AncestorsAndSelf().Reverse().Select(e => e.SelectorTag()));

    /// <summary>Selector of this element relative to an ancestor (the tags below it).</summary>
    public string GetSelector(UiElement ancestor) =>
        string.Concat(AncestorsAndSelf().TakeWhile(e => e != ancestor).Reverse().Select(e => e.SelectorTag()));

    public bool Contains(int x, int y) => ScreenRect is [var l, var t, var r, var b] && x >= l && x < r && y >= t && y < b;
}

/// <summary>Selector text: a sequence of tags such as &lt;wnd app='notepad.exe' title='*.txt' /&gt;.</summary>
internal static class Selector
{
    private static readonly Regex TagRx = new(@"\G\s*<\s*([\w:-]+)((?:\s+[\w:-]+\s*=\s*'[^']*')*)\s*/?>", RegexOptions.Compiled);
    private static readonly Regex AttrRx = new(@"([\w:-]+)\s*=\s*'([^']*)'", RegexOptions.Compiled);

    public static string Format(string tag, IDictionary<string, object> attributes)
    {
        var sb = new StringBuilder("<").Append(tag);
        foreach (var (name, value) in attributes)
            sb.Append(' ').Append(name).Append("='").Append(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture)?.Replace("'", "&apos;")).Append('\'');
        return sb.Append(" />").ToString();
    }

    /// <summary>The tags of a selector; null when the text is not a selector.</summary>
    public static List<(string Tag, Dictionary<string, string> Attributes)>? Parse(string? selector)
    {
        if (string.IsNullOrWhiteSpace(selector))
            return null;
        var tags = new List<(string, Dictionary<string, string>)>();
        int pos = 0;
        for (var m = TagRx.Match(selector); m.Success; m = TagRx.Match(selector, pos))
        {
            tags.Add((m.Groups[1].Value, AttrRx.Matches(m.Groups[2].Value)
                .ToDictionary(a => a.Groups[1].Value, a => a.Groups[2].Value.Replace("&apos;", "'"), StringComparer.OrdinalIgnoreCase)));
            pos = m.Index + m.Length;
        }
        return tags.Count > 0 && selector[pos..].Trim().Length == 0 ? tags : null;
    }

    /// <summary>A tag matches an element of the same tag whose attributes match each value (* and ? are wildcards).</summary>
    public static bool Matches(UiElement element, (string Tag, Dictionary<string, string> Attributes) tag) =>
        string.Equals(element.Tag, tag.Tag, StringComparison.OrdinalIgnoreCase) &&
        tag.Attributes.All(a => Wildcard(a.Value, Convert.ToString(element.Get(a.Key), System.Globalization.CultureInfo.InvariantCulture)));

    private static bool Wildcard(string pattern, string? value) =>
        value != null && Regex.IsMatch(value, "^" + Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.Singleline);

    /// <summary>
    /// Elements that the tags find under the roots: the first tag among the roots (or their
    /// children), each further tag among the descendants of the previous match.
    /// </summary>
    public static IEnumerable<UiElement> Find(IEnumerable<UiElement> firstCandidates, List<(string Tag, Dictionary<string, string> Attributes)> tags)
    {
        IEnumerable<UiElement> matches = firstCandidates.Where(e => Matches(e, tags[0]));
        foreach (var tag in tags.Skip(1))
        {
            var current = tag;
            matches = matches.SelectMany(m => m.Descendants()).Where(e => Matches(e, current)).Distinct();
        }
        return matches;
    }
}
