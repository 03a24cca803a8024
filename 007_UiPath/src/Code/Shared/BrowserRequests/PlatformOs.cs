/*
 * Operating system platforms, numbered Windows 0, Mac 1 and Linux 2.
 */
namespace UiPath.Code.Shared.BrowserRequests;

enum PlatformOs
{
    Windows,
    Mac,
    Linux
};
