/*
 * A page's dialog, with its kind, message and default value, accepted with optional text or
 * dismissed.
 */
namespace UiPath.CdpBridge.Contracts.Browser
{
  internal interface IDialog
  {
    Task Accept(string text = "");
    Task Dismiss();
    IPage Page { get; }
    bool IsAlert { get; }
    bool IsPrompt { get; }
    bool IsConfirm { get; }
    bool IsBeforeUnload { get; }
    string DisplayedMessage { get; }
    string DefaultValue { get; }
  }
}
