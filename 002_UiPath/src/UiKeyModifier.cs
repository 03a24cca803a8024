/*
 * Each value is a sum of bits, Alt 1, Ctrl 2, Shift 4 and Win 8, so ShiftAltCtrl is 4+1+2 = 7.
 */
namespace UiPath
{
  public enum UiKeyModifier
  {
    UI_KEY_None = 0,
    UI_KEY_Alt = 1,
    UI_KEY_Ctrl = 2,
    UI_KEY_AltCtrl = 3,
    UI_KEY_Shift = 4,
    UI_KEY_ShiftAlt = 5,
    UI_KEY_ShiftCtrl = 6,
    UI_KEY_ShiftAltCtrl = 7,
    UI_KEY_Win = 8,
    UI_KEY_WinAlt = 9,
    UI_KEY_WinCtrl = 10,
    UI_KEY_WinAltCtrl = 11,
    UI_KEY_WinShift = 12,
    UI_KEY_WinShiftAlt = 13,
    UI_KEY_WinShiftCtrl = 14,
    UI_KEY_WinShiftAltCtrl = 15,
    /// <summary>
    /// 65535 sets all 16 low bits, far past the 0 to 15 combinations.
    /// </summary>
    UI_KEY_Any = 65535,
  }
}
