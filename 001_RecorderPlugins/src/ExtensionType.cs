namespace Recorder.Plugins
{
    /// <summary>
    /// The List of compatible extensions.
    /// </summary>
    public enum ExtensionType
    {
        /// <summary>
        /// There is no compatible extensions.
        /// </summary>
        None = 0,
        /// <summary>
        /// UiPath Java Bridge.
        /// </summary>
        JavaBridge,

        /// <summary>
        /// A browser extension.
        /// </summary>
        Chrome, Firefox, Edge, EdgeChromium,

        /// <summary>
        /// A remote plugin.
        /// </summary>
        Citrix, WindowsRdp, VMwareHorizon
    }
}
