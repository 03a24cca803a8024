/*
 * Holds details of frames and of two kinds of inspector issues as plain data objects, whose
 * properties map to JSON keys through JsonPropertyName attributes. Required strings start as empty
 * strings, and the blocked-by-response request starts as a new object. Optional members start as
 * null, so a key left unset stays distinguishable from an empty value.
 */
#region System
#pragma warning disable CS0168, CS1587, CS1591, IDE0007, IDE0059, IDE1006

using Newtonsoft.Json.Linq;

using System;
using System.Text.Json.Serialization;
#endregion

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AuditsDomain
{
// Information about a frame affected by an inspector issue.
public class AffectedFrame
{
    /// <summary>
    /// Starts as an empty string, so reading it never yields null unless a caller assigns null.
    /// </summary>
    [JsonPropertyName("frameId")]
    public string FrameId { set; get; } = "";

    public AffectedFrame()
    {
    }
}
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AuditsDomain
{

// Details for issues around "Attribution Reporting API" usage.
// Explainer: https://github.com/WICG/conversion-measurement-api
public class AttributionReportingIssueDetails
{
    [JsonPropertyName("violationType")]
    public string ViolationType { set; get; } = "";

    /// <summary>
    /// Unlike the request in BlockedByResponseIssueDetails, this one starts as null, so check it
    /// before use.
    /// </summary>
    [JsonPropertyName("request")]
    public AffectedRequest Request { set; get; }

    /// <summary>
    /// Nullable, so an absent violatingNodeId stays null instead of reading as node 0.
    /// </summary>
    [JsonPropertyName("violatingNodeId")]
    public Nullable<int> ViolatingNodeId { set; get; }

    [JsonPropertyName("invalidParameter")]
    public string InvalidParameter { set; get; }

    public AttributionReportingIssueDetails()
    {
    }
}
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AuditsDomain
{

// Details for a blocked-by-response issue.
public class BlockedByResponseIssueDetails
{
    [JsonPropertyName("request")]
    public AffectedRequest Request { set; get; } = new AffectedRequest();

    /// <summary>
    /// Left null when no parent frame is set; BlockedFrame below follows the same rule.
    /// </summary>
    [JsonPropertyName("parentFrame")]
    public AffectedFrame ParentFrame { set; get; }

    [JsonPropertyName("blockedFrame")]
    public AffectedFrame BlockedFrame { set; get; }

    [JsonPropertyName("reason")]
    public string Reason { set; get; } = "";

    public BlockedByResponseIssueDetails()
    {
    }
}
}
