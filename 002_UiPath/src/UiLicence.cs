/*
 * Licence kinds, from 0 for none up to 3 for an expiry date.
 */
namespace UiPath
{
  public enum UiLicence
  {
    UI_LICENCE_NONE = 0,
    UI_LICENCE_PERPETUAL = 1,
    UI_LICENCE_SUBSCRIPTION = 2,
    UI_LICENCE_EXPIRE_DATE = 3,
  }
}
