/*
 * Asks for the text of several elements by their remote ids, using ScrapeOptions, under the
 * ScrapeMultipleElements id.
 */
using System.Collections.Generic;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.Common.CppAliases;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.ScrapeMultipleElements)]
    internal class ScrapeMultipleElementsRequest : BaseRemoteElementRequest
    {
        /// <summary>
        /// The element ids to scrape, empty by default, next to a default-constructed
        /// ScrapeOptions.
        /// </summary>
        public List<uint> RemoteIds { get; set; } = [];
        public ScrapeOptions ScrapeOptions { get; set; } = new();
    }
}
