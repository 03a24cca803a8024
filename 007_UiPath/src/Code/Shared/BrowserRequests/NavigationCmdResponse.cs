/*
 * The navigation-command answer is carried only by the inherited return code, under both the short
 * and the long class names.
 */
#pragma warning disable CS8618, CS1591

#nullable enable

using System.Text.Json.Serialization;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    internal class NavigationCmdResponse : RequestRetCodeResponse
    {
    }

    /// <summary>
    /// Empty subclass named after the NavigationCommand message id.
    /// </summary>
    internal class NavigationCommandResponse : NavigationCmdResponse
    {
    }
}

#nullable restore
