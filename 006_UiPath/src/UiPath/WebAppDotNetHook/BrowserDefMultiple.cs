/*
 * Combines several browser definitions and tries them in array order. ProcessCouldContainBrowsers
 * and Matches are true if any sub-definition says so. CreateBrowser returns the first non-null
 * browser. With an empty array the result is false or null.
 */
namespace UiPath.WebAppDotNetHook
{
    internal class BrowserDefMultiple : IBrowserDefinition
    {
        private IBrowserDefinition[] SubDefs { get; set; }

        public BrowserDefMultiple(IBrowserDefinition[] defs)
        {
            SubDefs = defs;
        }

        public bool ProcessCouldContainBrowsers()
        {
            foreach (var def in SubDefs)
            {
                if (def.ProcessCouldContainBrowsers())
                {
                    return true;
                }
            }
            return false;
        }


        public IBrowser CreateBrowser(IVisual element)
        {
            // Order matters: an element that two definitions accept is built by the earlier one.
            foreach (var def in SubDefs)
            {
                var browser = def.CreateBrowser(element);
                if (browser != null)
                {
                    return browser;
                }
            }
            return null;
        }

        public bool Matches(IVisual element)
        {
            foreach (var def in SubDefs)
            {
                if (def.Matches(element))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
