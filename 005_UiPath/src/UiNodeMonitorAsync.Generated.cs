using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Threading.Tasks;
using UiPath.Driver;
using UiPath.Driver.Shared;

namespace UiPath
{
    /// <summary>
    /// Monitor methods return an integer id that is later passed to StopMonitorAsync to end that
    /// session.
    /// </summary>
    public interface IUiNodeMonitorAsync
    {
        /// <summary> Stops a certein monitoring session with monitoring id</summary>
        /// <param name="monitorId">
        /// The monitoring id returned when monitoring is done
        /// </param>
        /// <remarks>
        /// May throw:
        /// <para><see cref="UiMonitorInvalidScenarioException"/>the scenario is not recognised</para>
        /// <para><see cref="UiMonitorInvalidIndexException"/>scenario id out of bonds</para>
        /// <para><see cref="UiMonitorUnknownException"/>an unknown exception happened during monitoring</para>
        /// </remarks>
        Task StopMonitorAsync(int monitorId);

        /// <summary> Stops all monitoring</summary>
        /// <remarks>
        /// May throw:
        /// <para><see cref="UiMonitorInvalidScenarioException"/>the scenario is not recognised</para>
        /// <para><see cref="UiMonitorInvalidIndexException"/>scenario id out of bonds</para>
        /// <para><see cref="UiMonitorUnknownException"/>an unknown exception happened during monitoring</para>
        /// </remarks>
        Task StopMonitoringAsync();

        /// <summary> Gets monitoring id. The matching is done node relative (hierarchically bellow it)</summary>
        /// <param name="bstrSelector">
        /// The selector on which the monitoring should be begin done.
        /// </param>
        /// <param name="nativeEvent">
        /// The event to monitor like click
        /// </param>
        /// <param name="isCollapsable">
        /// Plays motion like rt click other clicks are closed when the action is done
        /// </param>
        /// <param name="matchSync">
        /// When should be matching the element
        /// </param>
        /// <param name="matchChildren">
        /// Should we match with the children
        /// </param>
        /// <remarks>
        /// May throw:
        /// <para><see cref="UiMonitorUnknownException"/></para>
        /// <para><see cref="UiMonitorInvalidSelectorException"/> wrong selector to given scenario</para>
        /// </remarks>
        Task<int> MonitorNativeEventAsync(string bstrSelector, string nativeEvent, bool isCollapsable, bool matchSync, bool matchChildren, bool searchInvisibleChildren, string bstrServerUrlForBrowserEvents);

        /// <summary> Gets monitoring id. The matching is done node relative (hierarchically bellow it)</summary>
        /// <param name="targetNode">
        /// The node of the target from where the selector on which the monitoring should be begin done relative.
        /// </param>
        /// <param name="nativeEvent">
        /// The event to monitor like click
        /// </param>
        /// <param name="isCollapsable">
        /// Plays motion like rt click other clicks are closed when the action is done
        /// </param>
        /// <param name="matchSync">
        /// When should be matching the element
        /// </param>
        /// <param name="matchChildren">
        /// Should we match with the children
        /// </param>
        /// <remarks>
        /// May throw:
        /// <para><see cref="UiMonitorUnknownException"/></para>
        /// <para><see cref="UiMonitorInvalidSelectorException"/> wrong selector to given scenario</para>
        /// </remarks>
        Task<int> MonitorElementNativeEventAsync(UiPath.UiNode targetNode, string nativeEvent, bool isCollapsable, bool matchSync, bool matchChildren, bool searchInvisibleChildren, string bstrServerUrlForBrowserEvents);
    }
}
