/*
 * Disabled is 1, Readonly follows as 2, and DisabledOrReadonly as 3, the bitwise OR of both.
 */
namespace UiPath
{
	public enum DisabledStateFlags
	{
		Disabled = 1,
		Readonly,
		DisabledOrReadonly
	}
}
