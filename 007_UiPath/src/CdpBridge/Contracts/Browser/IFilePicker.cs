/*
 * A file picker, accepted with one file path or cancelled.
 */
namespace UiPath.CdpBridge.Contracts.Browser
{
  internal interface IFilePicker
  {
    Task Accept(string filePath);
    Task Cancel();
  }
}
