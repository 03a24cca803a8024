/*
 * Declares one awaitable call that opens a browser from a request and yields a UiNode.
 */
using System.Threading.Tasks;
using UiPath.Driver.Shared;

namespace UiPath
{
    public interface IUiSystemAsync
    {
        Task<UiNode> OpenBrowserAsync(UiOpenBrowserRequest request);
    }
}
