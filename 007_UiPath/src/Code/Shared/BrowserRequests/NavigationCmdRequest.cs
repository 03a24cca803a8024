/*
 * Sends a navigation command string to the browser along with a flag that says whether to activate
 * the window. NavigationCommandRequest is an empty subclass matching the NavigationCommand message
 * id.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    [CppConstructorValue("Id", ENativeMessage.NavigationCommand)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class NavigationCmdRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.NavigationCommand;
        const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        const ulong         s_Timeout = 60000u;
    
        /// <summary>
        /// The null! initializer only quiets the nullable check; every constructor assigns Command.
        /// </summary>
        [JsonPropertyName("command")]
        public string Command { get; set; } = null!;

        /// <summary>
        /// Passes false for activateWindow, so a parameterless instance does not activate the
        /// window.
        /// </summary>
        public NavigationCmdRequest() : this(string.Empty, false)
        {
        }

        /// <summary>
        /// This true initializer runs first, but every constructor then assigns activateWindow, so
        /// it never survives construction.
        /// </summary>
        [JsonPropertyName("activateWindow")]
        public bool ActivateWindow { get; set; } = true;

        public NavigationCmdRequest(string command, bool activateWindow) 
            : base(ENativeMessage.NavigationCommand, MetadataFlags.None, 60000U)
        {
            Command = command;
            ActivateWindow = activateWindow;
        }
    }

    /// <summary>
    /// Adds no members; its name matches the message id.
    /// </summary>
    internal class NavigationCommandRequest : NavigationCmdRequest
    {
    }

}
