/*
 * Returns selector attribute names as a string list that starts empty.
 */
using System.Collections.Generic;

namespace UiPath.Code.Shared.RemoteRequests;

internal class GetSelectorAttributeNamesResponse : BaseHResultResponse
{
    public List<string> AttributeNames { get; set; } = [];
}
