namespace UiPath
{
  /// <summary>
  /// NODE_AND_CLIPPING is 3, equal to NODE (1) combined with CLIPPING (2).
  /// </summary>
  public enum UiHighlightMode
  {
    UI_HIGHLIGHT_NODE = 1,
    UI_HIGHLIGHT_CLIPPING = 2,
    UI_HIGHLIGHT_NODE_AND_CLIPPING = 3,
    UI_HIGHLIGHT_PREFER_CLIPPING = 4,
    ElementAndRegion = UI_HIGHLIGHT_NODE_AND_CLIPPING,
    /// <summary>
    /// Blinks the element's border; a bit of its own, after PREFER_CLIPPING.
    /// </summary>
    BlinkBorder = 8,
  }
}
