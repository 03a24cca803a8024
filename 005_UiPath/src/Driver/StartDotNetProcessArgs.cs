/*
 * Carries the executable path, arguments and working directory for a process start, each
 * defaulting to empty.
 */
namespace UiPath.Driver
{
    public class StartDotNetProcessArgs
    {
        public string ExePath { get; set; } = string.Empty;
        public string Arguments { get; set; } = string.Empty;
        public string WorkingDirectory { get; set; } = string.Empty;
    }
}
