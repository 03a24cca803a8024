using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.HeadlessExperimentalDomain
{
    /// <summary>
    ///  Encoding options for a screenshot.
    /// </summary>
    public class ScreenshotParams
    {
        /// <summary>
        /// Allowed values for Format; the property stays a plain string, so any other text is sent
        /// unchecked.
        /// </summary>
        public const string Format_Jpeg = "jpeg";
        public const string Format_Png = "png";
        public const string Format_Webp = "webp";

        /// <summary>
        ///  Image compression format (defaults to png).
        ///  The possible values are: <c>Format_Jpeg</c>, <c>Format_Png</c>, <c>Format_Webp</c>.
        /// </summary>
        [JsonPropertyName(@"format")]
        public string? Format { get; set; }

        /// <summary>
        ///  Compression quality from range [0..100] (jpeg and webp only).
        /// </summary>
        [JsonPropertyName(@"quality")]
        public int? Quality { get; set; }

        /// <summary>
        ///  Optimize image encoding for speed, not for resulting size (defaults to false)
        /// </summary>
        [JsonPropertyName(@"optimizeForSpeed")]
        public bool? OptimizeForSpeed { get; set; }

    }
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.HeadlessExperimentalDomain
{
    /// <summary>
    /// The frame commands here act on a target created with frame control enabled, as the
    /// BeginFrame summary states.
    /// </summary>
    [Private.Experimental(@"This type is experimental")]
    public class HeadlessExperimental
    {
        /// <summary>
        /// Session that was used to create this instance
        /// </summary>
        public ISession Session { get; set; }

        public HeadlessExperimental(ISession session)
        {
            Session = session;
        }

        /// <summary>
        ///  Sends a BeginFrame to the target and returns when the frame was completed. Optionally captures a
        ///  screenshot from the resulting frame. Requires that the target was created with enabled
        ///  BeginFrameControl. Designed for use with --run-all-compositor-stages-before-draw, see also
        ///  https://goo.gl/3zHXhB for more background.
        ///  Parameter <c>frameTimeTicks</c> :  Timestamp of this BeginFrame in Renderer TimeTicks (milliseconds of uptime). If not set,
        ///  the current time will be used.
        ///  Parameter <c>interval</c> :  The interval between BeginFrames that is reported to the compositor, in milliseconds.
        ///  Defaults to a 60 frames/second interval, i.e. about 16.666 milliseconds.
        ///  Parameter <c>noDisplayUpdates</c> :  Whether updates should not be committed and drawn onto the display. False by default. If
        ///  true, only side effects of the BeginFrame will be run, such as layout and animations, but
        ///  any visual updates may not be visible on the display or in screenshots.
        ///  Parameter <c>screenshot</c> :  If set, a screenshot of the frame will be captured and returned in the response. Otherwise,
        ///  no screenshot will be captured. Note that capturing a screenshot can fail, for example,
        ///  during renderer initialization. In such a case, no screenshot data will be returned.
        /// </summary>
        /// <param name="sendOptions">Send options for this command</param>
        public async Task<BeginFrame_Response> BeginFrame(double? frameTimeTicks = default, double? interval = default, bool? noDisplayUpdates = default, Contracts_Impl.Browser_CDP.Protocol.HeadlessExperimentalDomain.ScreenshotParams? screenshot = default, SendOptions? sendOptions = default)
        {
            JObject command_ = new JObject();
            // Each optional value is added only when set, so unset values fall back to the browser
            // defaults listed in the summary, such as a 60 frames per second interval of about
            // 16.666 milliseconds.
            if (frameTimeTicks.HasValue)
            {
                command_.Add("frameTimeTicks", frameTimeTicks.Value.Adapt());
            }
            if (interval.HasValue)
            {
                command_.Add("interval", interval.Value.Adapt());
            }
            if (noDisplayUpdates.HasValue)
            {
                command_.Add("noDisplayUpdates", noDisplayUpdates.Value.Adapt());
            }
            // Passing screenshot settings is what requests a capture; without them ScreenshotData
            // in the response stays null.
            if (screenshot is not null)
            {
                command_.Add("screenshot", screenshot.Adapt());
            }

            JObject? result_ = await Session.Send("HeadlessExperimental.beginFrame", command_, sendOptions);
            
            // A null result or a failed conversion throws rather than returning a partial
            // response.
            if ((result_ is not null) && (result_.ToObject<BeginFrame_Response>() is { } retVal_))
            {
                return retVal_;
            }
            else
                throw new Exception("Something went wrong");
        }

        /// <summary>
        ///  Disables headless events for the target.
        /// </summary>
        /// <param name="sendOptions">Send options for this command</param>
        [Obsolete(@"This command is obsolete")]
        public async Task Disable(SendOptions? sendOptions = default)
        {
            // Marked obsolete, yet it still sends the command, so existing callers keep working
            // and get a compiler warning.
            JObject command_ = new JObject();

            await Session.Send("HeadlessExperimental.disable", command_, sendOptions);
        }

        /// <summary>
        ///  Enables headless events for the target.
        /// </summary>
        /// <param name="sendOptions">Send options for this command</param>
        [Obsolete(@"This command is obsolete")]
        public async Task Enable(SendOptions? sendOptions = default)
        {
            JObject command_ = new JObject();

            await Session.Send("HeadlessExperimental.enable", command_, sendOptions);
        }
    }
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.HeadlessExperimentalDomain
{
    /// <summary>
    /// Response type for the beginFrame command
    /// </summary>
    public class BeginFrame_Response 
    {
        /// <summary>
        ///  Whether the BeginFrame resulted in damage and, thus, a new frame was committed to the
        ///  display. Reported for diagnostic uses, may be removed in the future.
        /// </summary>
        [JsonPropertyName(@"hasDamage")]
        public bool HasDamage { get; set; }

        /// <summary>
        ///  Base64-encoded image data of the screenshot, if one was requested and successfully taken.
        /// </summary>
        [JsonPropertyName(@"screenshotData")]
        public string? ScreenshotData { get; set; }

    }
}
