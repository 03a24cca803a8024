/*
 * Loads two embedded JavaScript resources and tags global names with the running assembly's
 * version, so each build gets its own globals. Both scripts are read once on first use through
 * Lazy and then cached. SetupArgumentsCode builds a snippet that stores the init arguments under a
 * versioned window global. It is presumably run before the content-world code, which would read
 * that global.
 */
using System.Reflection;
using UiPath.Code.Shared.BrowserRequests;
using UiPath.CdpBridge.Tools;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Utils;

internal static class BrowserDriverCode
{
    private const string PageWorldCode_ResourceName = "BrowserDriver_Content_PageWorld.js";
    private const string ContentWorldCode_ResourceName = "BrowserDriver_Content_DevtoolsBrowser.js";

    public static (int, int, int, int) Version => s_version;

    public static string VersionedString(string str) =>
        $"{str}_{s_version.Item1}_{s_version.Item2}_{s_version.Item3}_{s_version.Item4}";

    public static string ContentWorld_GlobalVariableName => VersionedString("g_uipath_devtools");
    public static string ContentWorldCode => s_ContentWorldCode.Value;
    public static string PageWorldCode => s_PageWorldCode.Value;

    public static string SetupArgumentsCode(int frameId)
    {
        // The frame id is passed as a double inside the serialized argument object.
        var args = new BrowserDriver_Devtools_InitArgs(true, false, "", (double) frameId);
        var param =  VersionedString("g_uipath_devtools_args");

        var json = Json.ObjectToString(args);

        var argsscript = $"window[\"{param}\"] = {json};";
        // A self-invoking function sets the global, logs its name and returns the string 'true' to
        // the evaluator.
        var script =
            $"(function(){{ {argsscript}; console.log('{param} set'); return 'true'; }})()";
        return script;
    }

    static string? GetStringResource(string resourceName)
    {
        var assembly = Assembly.GetExecutingAssembly();
        // The match ignores case, and the leading dot stops a longer file name that merely ends
        // with the same text from matching.
        var suffix = "." + resourceName.ToLower();

        var foundResourceName = assembly
            .GetManifestResourceNames()
            .FirstOrDefault(name => name.ToLower().EndsWith(suffix));
        if (foundResourceName == null)
        {
            Log.Error("Failed to find " + resourceName + " resource in assembly " + assembly.FullName);
            return null;
        }
        string? str = null;
        using (Stream stream = assembly.GetManifestResourceStream(foundResourceName))
        {
            if (stream != null)
            {
                using (StreamReader reader = new StreamReader(stream))
                {
                    str = reader.ReadToEnd();
                }
            }
        }

        // A resource that is found but empty is logged and treated like a missing one.
        if (string.IsNullOrEmpty(str))
        {
            Log.Error("Failed to load " + foundResourceName + " resource");
            return null;
        }
        return str;
    }

    /// <summary>
    /// A failed load caches null, so later reads return null without retrying.
    /// </summary>
    static Lazy<string?> s_PageWorldCode = new Lazy<string?>(() => GetStringResource(PageWorldCode_ResourceName));
    static Lazy<string?> s_ContentWorldCode = new Lazy<string?>(() => GetStringResource(ContentWorldCode_ResourceName));
    static (int, int, int, int) s_version = GetAssemblyVersion(Assembly.GetExecutingAssembly());

    private static (int, int, int, int) GetAssemblyVersion(Assembly asm)
    {
        try
        {
            var version = asm.GetName().Version;
            if (version != null)
            {
                return (version.Major, version.Minor, version.Build, version.Revision);
            }
        }
        catch (Exception) { }
        // A missing version or a failed lookup falls back to all zeros.
        return (0,0,0,0);
    }
}
