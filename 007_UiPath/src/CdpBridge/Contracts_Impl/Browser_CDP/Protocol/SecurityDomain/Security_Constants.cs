/*
 * Holds the Security domain's protocol strings as constants for certificate error actions, mixed
 * content types, safety tip statuses and security states. Values are lowercase or camelCase, and
 * some are hyphenated, such as optionally-blockable.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.SecurityDomain
{
    public static class Security_Constants
    {
        public const string CertificateErrorAction_Continue = @"continue";
        public const string CertificateErrorAction_Cancel = @"cancel";
        public const string MixedContentType_Blockable = @"blockable";
        public const string MixedContentType_OptionallyBlockable = @"optionally-blockable";
        public const string MixedContentType_None = @"none";
        public const string SafetyTipStatus_BadReputation = @"badReputation";
        public const string SafetyTipStatus_Lookalike = @"lookalike";
        public const string SecurityState_Unknown = @"unknown";
        public const string SecurityState_Neutral = @"neutral";
        /// <summary>
        /// insecure is a prefix of insecure-broken and contains secure, so only whole-string
        /// comparison picks the right state.
        /// </summary>
        public const string SecurityState_Insecure = @"insecure";
        public const string SecurityState_Secure = @"secure";
        public const string SecurityState_Info = @"info";
        public const string SecurityState_InsecureBroken = @"insecure-broken";
    }
}
