/*
 * Holds the Target domain's four lowercase window-state strings as constants with no other logic.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.TargetDomain
{
    public static class Target_Constants
    {
        public const string WindowState_Normal = @"normal";
        public const string WindowState_Minimized = @"minimized";
        public const string WindowState_Maximized = @"maximized";
        public const string WindowState_Fullscreen = @"fullscreen";
    }
}
