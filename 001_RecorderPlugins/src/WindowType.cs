namespace Recorder.Plugins
{
    /// <summary>
    /// IE and Browser go through the same browser validation; None is not validated.
    /// </summary>
    public enum WindowType
    {
        None,
        IE,
        Browser,
        SAP,
        Java,
        Remote,
    }
}
