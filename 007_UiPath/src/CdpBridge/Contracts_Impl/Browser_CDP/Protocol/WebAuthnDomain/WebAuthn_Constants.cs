/*
 * Holds WebAuthn domain strings for authenticator protocols, transports and CTAP2 versions. ctap2
 * is a prefix of both ctap2_0 and ctap2_1, so only whole-string comparison separates them.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.WebAuthnDomain
{
    public static class WebAuthn_Constants
    {
        public const string AuthenticatorProtocol_U2f = @"u2f";
        public const string AuthenticatorProtocol_Ctap2 = @"ctap2";
        public const string AuthenticatorTransport_Usb = @"usb";
        public const string AuthenticatorTransport_Nfc = @"nfc";
        public const string AuthenticatorTransport_Ble = @"ble";
        public const string AuthenticatorTransport_Cable = @"cable";
        public const string AuthenticatorTransport_Internal = @"internal";
        public const string Ctap2Version_Ctap2_0 = @"ctap2_0";
        public const string Ctap2Version_Ctap2_1 = @"ctap2_1";
    }
}
