/* Stand-in for user32.dll on Linux: there is no per-process DPI setting here, so the process
 * is taken as DPI aware and the call succeeds. */
int SetProcessDPIAware(void) { return 1; }
