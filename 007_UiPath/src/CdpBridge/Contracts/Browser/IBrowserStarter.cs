using UiPath.Code.Shared.NativeHostRequests;

namespace UiPath.CdpBridge.Contracts.Browser
{
  /// <summary>
  /// Starts a browser and exposes the started instance.
  /// </summary>
  internal interface IBrowserStarter
  {
    /// <summary>
    /// Browser is set only when the start succeeded.
    /// </summary>
    public record StartBrowserResult(StartBrowserRetCode RetCode, IBrowser? Browser = null);

    /// <summary>
    ///   Start the browser.
    /// </summary>
    /// <param name="options">Options we should start the browser with.</param>
    /// <param name="cancellationToken">
    ///   The token which informs the task it was cancelled from an outer operation. We should
    ///   cancel our task promptly then.
    /// </param>
    /// <returns>
    ///   <para>
    ///   Returns true when browser has been started.
    ///   </para>
    ///   <para>
    ///   Returns false when browser start has failed. FAILED_TO_CREATE_SUPPORT_FILES is returned, when we failed to
    ///   create support files. CANNOT_LOCATE_BROWSER is returned, when we failed to find the browser executable.
    ///   FAILED_TO_START_BROWSER is returned, when we failed to start the browser. FAILED_TO_CONNECT_TO_BROWSER is
    ///   returned, when we failed to connect to the browser debug port. BAD_OPTIONS is returned, when
    ///   BrowserExePath incorrectly points to the existing file or UserDataDir incorrectly points to the existing
    ///   folder.
    ///   </para>
    /// </returns>
    Task<StartBrowserResult> Start(StartBrowserOptions options, CancellationToken cancellationToken);

    /// <summary>
    /// Returns the browser this starter manages.
    /// </summary>
    IBrowser GetBrowserInstance();
  }
}
