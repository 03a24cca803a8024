/*
 * Template for browser definitions: CreateBrowser checks Matches, asks WebApp for an id for the
 * element's raw object, and only then lets the subclass build the browser, returning null when
 * there is no match or no id.
 */
namespace UiPath.WebAppDotNetHook
{
    internal abstract class BrowserDefBase : IBrowserDefinition
    {
        public abstract bool ProcessCouldContainBrowsers();
        public abstract bool Matches(IVisual element);
        protected abstract IBrowser CreateBrowserInternal(IVisual element, string id);
        public IBrowser CreateBrowser(IVisual element)
        {
            if (!Matches(element))
            {
                return null;
            }

            var id = WebApp.Instance.GetObjectId(element.RawElement);

            if (id == null)
            {
                WebAppLogger.Error("BrowserDefBase.CreateBrowser failed - invalid browserId. This happens if more than MAX_UINT ids were generated.");
                return null;
            }

            return CreateBrowserInternal(element, id);
        }
    }
}
