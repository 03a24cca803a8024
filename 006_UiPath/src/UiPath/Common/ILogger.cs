namespace UiPath.Common
{
    /// <summary>
    /// Log sink of the hook (WebAppLogger, MessagePipe, BrowserDriverScripts).
    /// </summary>
    internal interface ILogger
    {
        void Error(string msg);
        void Info(string msg);
        void Warning(string msg);
    }
}
