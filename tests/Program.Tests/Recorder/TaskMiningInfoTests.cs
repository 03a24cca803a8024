using Recorder.Plugins;
using Recorder.Plugins.Constants;
using UiPath;

namespace Program.Tests.Recorder;

/// <summary>001's task-mining calls through UiNodeWrapper, on a window registered here with the driver stand-in.</summary>
[Collection(InputFocus)]
public class TaskMiningInfoTests : IDisposable
{
    /// <summary>The stand-in's input focus is one for the process: tests that set it run one at a time.</summary>
    public const string InputFocus = "Driver input focus";

    const int Hwnd = 0x7B000;
    const string EditorSelector = "<wnd app='editor.exe' title='draft.txt' /><ctrl role='editable text' />";
    readonly UiElement _editor;

    sealed class Options : UiTaskMiningOptions
    {
        /// <summary>
        /// These flags request the selector, rectangle and attributes the tests assert on.
        /// </summary>
        public UiTaskMiningFlags flags { get; set; } = UiTaskMiningFlags.TaskMiningFlag_GetSelector
            | UiTaskMiningFlags.TaskMiningFlag_GetScreenRectangle | UiTaskMiningFlags.TaskMiningFlag_GetHwndAttributes;
        public IUiTaskMiningFilters? filters { get; set; }
    }

    public TaskMiningInfoTests()
    {
        // The editor's rectangle lies inside the window's, a 10 px margin short on three sides.
        var window = UiFactory.Instance.RegisterWindow(Hwnd, new UiElement("wnd", ("app", "editor.exe"), ("title", "draft.txt")) { ScreenRect = [2000, 2000, 2600, 2400] });
        _editor = window.Add(new UiElement("ctrl", ("role", "editable text")) { ScreenRect = [2010, 2040, 2590, 2390] }.With("text", "draft"));
    }

    public void Dispose() => UiFactory.Instance.UnregisterWindow(Hwnd);

    [Fact]
    public void TaskMiningInfoFromScreenPoint_reads_the_element_at_the_point_and_keeps_the_driver_error()
    {
        // (2300, 2200) falls inside the editor (x 2010 to 2590, y 2040 to 2390), so the editor is
        // returned, not the window.
        var info = UiNodeWrapper.TaskMiningInfoFromScreenPoint(2300, 2200, new Options());
        Assert.False(info.HasError());
        // The editor has no handle of its own, so both fields carry the window's.
        Assert.Equal((Hwnd, Hwnd), (info.Hwnd, info.TopHwnd));
        Assert.Equal(EditorSelector, info.Selector);
        Assert.Equal(new[] { 2010, 2040, 2590, 2390 }, info.ScreenRect);
        Assert.Equal("draft", info.Attributes["text"]);

        // A point outside every registered rectangle returns error info with E_FAIL instead of
        // throwing.
        var nothing = UiNodeWrapper.TaskMiningInfoFromScreenPoint(9000, 9000, new Options());
        Assert.True(nothing.HasError());
        Assert.Equal(ComErrorCodes.E_FAIL, nothing.ComErrorCode);
        Assert.Equal("No UI element at 9000,9000.", nothing.ErrorMessage);
    }

    [Fact]
    public void TaskMiningInfoFromInputFocus_reads_the_focused_element()
    {
        // Focused holds one value for the whole process, which is why this class is in the
        // InputFocus collection.
        UiFactory.Instance.Focused = _editor;
        var focus = UiNodeWrapper.TaskMiningInfoFromInputFocus(new Options());
        Assert.Equal(EditorSelector, focus.Selector);
        Assert.True(focus.IsEqualTo(UiNodeWrapper.TaskMiningInfoFromScreenPoint(2300, 2200, new Options())));
        // (2005, 2005) lies in the window but left of and above the editor, so it yields a
        // different element.
        Assert.False(focus.IsEqualTo(UiNodeWrapper.TaskMiningInfoFromScreenPoint(2005, 2005, new Options())));
    }
}
