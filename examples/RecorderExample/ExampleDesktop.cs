using UiPath;
using UiPath.Recorder.Contracts;

namespace RecorderExample;

/// <summary>
/// Registers example windows with the UI-automation driver stand-in when Setup creates it, so that
/// ValidateWindowExtension has windows to look at in a started program: one per branch of
/// DriverTools.ValidateHwnd; and an editor whose text field has the input focus, for the steps
/// that TickRecorder reports.
/// </summary>
public class ExampleDesktopPlugin : IPlugin
{
    public ExampleDesktopPlugin()
    {
        var driver = UiFactory.Instance;
        driver.RegisterWindow(0x1001, new UiElement("wnd") { IsElevated = true });
        driver.RegisterWindow(0x1002, new UiElement("wnd").With("isbrowser", true)
            .With("browserName", UiBrowserName.GoogleChrome).With("isBrowserExtensionNeeded", true));
        driver.RegisterWindow(0x1003, new UiElement("wnd") { RemoteExtension = UiRemoteExtension.Citrix });
        driver.RegisterWindow(0x1004, new UiElement("wnd").With("IsJavaWindow", true).With("jrepath", "/usr/lib/jvm/default"));
        driver.RegisterWindow(0x1005, new UiElement("wnd") { Strategy = UiSelectorStrategy.RelativeToWindow }
            .With("sapScriptingStatus", UiSapScriptingStatus.GuiNotInstalled));
        var editor = driver.RegisterWindow(0x1006, new UiElement("wnd", ("app", "editor.exe"), ("title", "notes.txt")) { ScreenRect = [100, 100, 500, 400] });
        driver.Focused = editor.Add(new UiElement("ctrl", ("role", "editable text")) { ScreenRect = [110, 130, 490, 390] });
    }

    public string Name => "ExampleDesktop";

    public void Configure(IReadOnlyDictionary<string, string> settings) { }

    public void Process(RecordedData data) { }
}
