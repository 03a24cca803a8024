using System;
using System.Threading.Tasks;
using UiPath.WebAppDotNetHook;
using WebAppDotNetHook.Messaging.Forwarding;

namespace WebAppDotNetHook.Browser
{
    // Base for IFrame objects
    // provides common properties and methods - FrameId, parent methods

    internal abstract class FrameBase : IFrame
    {
        public abstract IBrowser Browser { get; }
        // In case we use Cef Single Frame forwarding mode, all frame related APIs increment frame ids by 1
        // IsModeSingleFrame property is used to apply the discussed change, based on browser mode.
        public abstract bool IsModeSingleFrame { get; }

        // IFrame methods
        public abstract IFrame GetParent();
        public abstract void Dispose();

        public abstract FrameIdentifier GetNativeIdentifier();

        public FrameBase()
        {
            // Lazy keeps the abstract members (Browser, GetNativeIdentifier) from being called
            // during base construction, before the derived fields are set. The id is fixed on
            // first read, even if the mapping is later cleaned up.
            _driverFrameId = new Lazy<double>(() => FrameMapping.GetIdFromFrame(this));
        }

        private Lazy<double> _driverFrameId;
        public double DriverFrameId => _driverFrameId.Value;
        public abstract Task<RequestResultRaw> ExecuteScript(string script, TimeSpan? timeout = null);
    }
}
