using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.BrowserDomain;

/// <summary>
/// These are the response shapes for the Browser commands. String and list members start as empty
/// values, so a reply missing a field yields "" or an empty list rather than null.
/// </summary>
public class GetVersion_Response
{
    /// <summary>
    /// Protocol version.
    /// </summary>
    [JsonPropertyName("protocolVersion")]
    public string ProtocolVersion { get; set; } = "";

    /// <summary>
    /// Product name.
    /// </summary>
    [JsonPropertyName("product")]
    public string Product { get; set; } = "";

    /// <summary>
    /// Product revision.
    /// </summary>
    [JsonPropertyName("revision")]
    public string Revision { get; set; } = "";

    /// <summary>
    /// User-Agent.
    /// </summary>
    [JsonPropertyName("userAgent")]
    public string UserAgent { get; set; } = "";

    /// <summary>
    /// V8 version.
    /// </summary>
    [JsonPropertyName("jsVersion")]
    public string JsVersion { get; set; } = "";

}

public class GetBrowserCommandLine_Response
{
    /// <summary>
    /// Commandline parameters
    /// <para>Availability: Experimental</para>
    /// </summary>
    [JsonPropertyName("arguments")]
    public List<string> Arguments { get; set; } = new List<string>();

}

public class GetHistograms_Response
{
    /// <summary>
    /// Histograms.
    /// </summary>
    [JsonPropertyName("histograms")]
    public List<Histogram> Histograms { get; set; } = new List<Histogram>();

}

public class GetHistogram_Response
{
    /// <summary>
    /// Histogram.
    /// </summary>
    [JsonPropertyName("histogram")]
    public Histogram Histogram { get; set; } = new Histogram();

}

public class GetWindowBounds_Response
{
    /// <summary>
    /// Bounds information of the window. When window state is 'minimized', the restored window
    /// position and size are returned.
    /// </summary>
    [JsonPropertyName("bounds")]
    public Bounds Bounds { get; set; } = new Bounds();

}

/// <summary>
/// WindowId is an int and stays 0 when absent from the reply. It is the id that GetWindowBounds and
/// SetWindowBounds take.
/// </summary>
public class GetWindowForTarget_Response
{
    /// <summary>
    /// Browser window id.
    /// </summary>
    [JsonPropertyName("windowId")]
    public int WindowId { get; set; }

    /// <summary>
    /// Bounds information of the window. When window state is 'minimized', the restored window
    /// position and size are returned.
    /// </summary>
    [JsonPropertyName("bounds")]
    public Bounds Bounds { get; set; } = new Bounds();

}
