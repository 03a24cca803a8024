/*
 * Returns the element's DPI scale factor as a float on BaseRemoteResponse.
 */
namespace UiPath.Code.Shared.RemoteRequests
{
    internal class GetElementScaleFactorResponse : BaseRemoteResponse
    {
        public float DpiScaleFactor { get; set; }
    }
}
