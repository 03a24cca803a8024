/*
 * Returns a single double MatchScore on top of BaseHResultResponse.
 */
namespace UiPath.Code.Shared.RemoteRequests
{
    internal class MatchTopTagsResponse : BaseHResultResponse
    {
        public double MatchScore { get; set; }
    }
}
