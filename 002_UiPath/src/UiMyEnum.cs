/*
 * One has value 0 and Two has value 1, so each value sits one below its name.
 */
namespace UiPath
{
  public enum UiMyEnum
  {
    One = 0,
    Two = 1,
  }
}
