/*
 * Returns the scraped texts as a string list that starts empty.
 */
using System.Collections.Generic;

namespace UiPath.Code.Shared.RemoteRequests
{
    internal class ScrapeMultipleElementsResponse : BaseHResultResponse
    {
        public List<string> ScrapedTexts { get; set; } = [];
    }
}
