/*
 * An element to type into, click, scroll to, or treat as a frame.
 */
namespace UiPath.CdpBridge.Contracts.Browser
{
  internal interface IElement
  {
    IFrame? ContainingFrame { get; }
    Task WriteText(string text);
    Task Click();
    Task ScrollIntoView();
    IFrame? AsFrame();
  }
}
