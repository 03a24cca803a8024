using UiPath.Code.Shared.AttributeDefines;
using UiPath.Driver.Selector.Shared;
using UiPath.Driver.Selector.Shared.Tags;

namespace Program.Tests.Driver;

/// <summary>Selector parsing (005 Driver/Selector/Shared) on selectors written here.</summary>
public class SelectorParserTests
{
    [Fact]
    public void ParseSelector_ReadsTagsAttributesAndTheirPrefixedSettings()
    {
        // A prefixed attribute such as matching:name sets that setting for the attribute with the
        // same name.
        var selector = SelectorParser.ParseSelector(
            "<wnd app='Notepad.exe' cls='Notepad' omit:cls='' />" +
            "<webctrl tag='INPUT' name='user.*' matching:name='regex' aaname='Log in' matching:aaname='fuzzy' fuzzylevel:aaname='0.8' title='X' casesensitive:title='0' idx='*' />");

        Assert.NotNull(selector);
        Assert.Equal([SelectorTagName.Wnd, SelectorTagName.WebCtrl], selector.Tags.Select(t => t.TagName));
        var wnd = selector.Tags[0];
        // With no idx attribute the tag searches greedily.
        Assert.True(wnd.IsGreedySearch);
        Assert.False(wnd.Attributes["app"].IsCaseSensitive);   // app and tag default to case-insensitive
        // Unlike app, cls is case-sensitive by default.
        Assert.True(wnd.Attributes["cls"].IsCaseSensitive);
        Assert.Equal("Notepad", wnd.Attributes["cls"].Value);  // omit: is ignored, the value stays

        var web = selector.Tags[1];
        Assert.Equal(MatchingType.Regex, web.Attributes["name"].MatchingType);
        Assert.Equal(MatchingType.Fuzzy, web.Attributes["aaname"].MatchingType);
        Assert.Equal(0.8, web.Attributes["aaname"].FuzzyLevel);
        // casesensitive:title='0' turns case sensitivity off.
        Assert.False(web.Attributes["title"].IsCaseSensitive);
        Assert.True(web.HasFuzzyAttributes);
        Assert.False(web.IsGreedySearch);                     // idx='*' makes it non-greedy and is removed
        Assert.False(web.Attributes.ContainsKey("idx"));

        // The web tag takes its tag attribute into WebTag and drops it from Attributes.
        var webTag = new WebCtrlSelectorTag(web);
        Assert.Equal("INPUT", webTag.WebTag);
        Assert.False(webTag.Attributes.ContainsKey("tag"));
    }

    /// <summary>
    /// Each input makes ParseSelector return null rather than throw.
    /// </summary>
    [Theory]
    [InlineData("<wnd app='a.exe'")]                           // not XML
    [InlineData("<window app='a.exe' />")]                     // unknown tag
    [InlineData("<wnd app='a.exe' />text")]                    // text between tags
    [InlineData("<wnd app='a.exe' other:app='x' />")]          // undeclared prefix
    [InlineData("<wnd app='a.exe' matching:app='glob' />")]    // unknown matching type
    [InlineData("<wnd app='a.exe' fuzzylevel:app='high' />")]  // fuzzy level not a number
    [InlineData("<wnd app='a.exe' casesensitive:app='maybe' />")]
    public void ParseSelector_ReturnsNull_ForMalformedSelectors(string xml)
    {
        Assert.Null(SelectorParser.ParseSelector(xml));
    }

    /// <summary>
    /// Only the first tag decides; blank or malformed input gives false.
    /// </summary>
    [Theory]
    [InlineData("<rdp title='host' /><wnd app='a.exe' />", true)]
    [InlineData("<wnd app='a.exe' /><rdp title='host' />", false)]
    [InlineData("  ", false)]
    [InlineData("<rdp title='host'", false)]
    public void IsRemoteDesktopSelector_LooksAtTheFirstTag(string xml, bool expected)
    {
        Assert.Equal(expected, SelectorParser.IsRemoteDesktopSelector(xml));
    }

    [Fact]
    public void GetXMLUsingAttributes_WritesATagThatParsesBack()
    {
        // NON_GREEDY_IDX makes the written tag parse back as non-greedy.
        var xml = SelectorTools.GetXMLUsingAttributes(
            new Dictionary<string, string> { ["app"] = "a.exe", ["title"] = "Tom's \u0001<doc>" }, SelectorTools.NON_GREEDY_IDX, "wnd");

        var tag = SelectorParser.ParseSelector(xml)!.Tags.Single();
        Assert.Equal("Tom's ?<doc>", tag.Attributes["title"].Value);  // control chars replaced, XML escaped
        Assert.False(tag.IsGreedySearch);

        // up='2' parses to UpLevels 2.
        Assert.True(NavSelectorTag.TryParse(SelectorParser.ParseSelector("<nav up='2' />")!.Tags[0], out var nav));
        Assert.Equal(2, nav.UpLevels);
    }
}
