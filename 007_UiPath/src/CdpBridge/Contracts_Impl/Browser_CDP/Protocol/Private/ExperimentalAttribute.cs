/*
 * Marker attribute that takes a message and may be placed on types, members, events and delegates;
 * derived classes do not inherit it.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

[AttributeUsage(
    AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum |
    AttributeTargets.Constructor | AttributeTargets.Method |
    AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event |
    AttributeTargets.Interface | AttributeTargets.Delegate, Inherited = false)]
public class ExperimentalAttribute(string message) : Attribute;
