/*
 * Carries the containerId reply along with the return code held by RequestRetCodeResponse.
 */
using System.Text.Json.Serialization;

namespace UiPath.Code.Shared.BrowserRequests;

internal class FindContainerResponse : RequestRetCodeResponse
{
    [JsonPropertyName("containerId")]
    public string ContainerId { get; set; }
    /// <summary>
    /// Starts as an empty id with Fail, so a reply that lacks these keys deserializes as a failure.
    /// </summary>
    public FindContainerResponse() : this(string.Empty, RequestRetCode.Fail) { }
    public FindContainerResponse(string containerId, RequestRetCode retCode) : base(retCode)
    {
        ContainerId = containerId;
    }
}
