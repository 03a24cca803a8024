namespace UiPath.SAP
{
    /// <summary>
    /// One destination of SAP SDK log records (endpoint or file); SapLogQueueWriter retries a
    /// record while Write returns false.
    /// </summary>
    internal interface ISapLogMessageWriter
    {
        bool Write(string logMessage);
    }

    /// <summary>
    /// The host API given to Sap.AutomationConnectivitySdk, disposed with the intermediator.
    /// </summary>
    internal interface IHostApiDisposable : Sap.IHostApi, System.IDisposable
    {
    }
}
