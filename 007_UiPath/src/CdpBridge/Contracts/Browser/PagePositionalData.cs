namespace UiPath.CdpBridge.Contracts.Browser
{
  /// <param name="WindowLeft">
  ///   Returns the current main window position offset from the left edge of the screen.
  /// </param>
  /// <param name="WindowTop">
  ///   Returns the current main window position from the top edge of the screen.
  /// </param>
  /// <param name="PageRenderOfsX">
  ///   Returns the abs left position of the current readable/visible area without scrolling and zooming.
  /// </param>
  /// <param name="PageRenderOfsY">
  ///   Returns the abs top position of the current readable/visible area without scrolling and zooming.
  /// </param>
  public record PagePositionalData(int WindowLeft = 0, int WindowTop = 0, int PageRenderOfsX = 0, int PageRenderOfsY = 0, double PageZoom = 1);
}
