/*
 * Each key state is a distinct power of two, so several can be OR-ed into one mask.
 */
namespace SpriteCraft
{
	public enum tagKeyState
	{
		KeyStateUp = 1,
		KeyStateRight = 2,
		KeyStateDown = 4,
		KeyStateLeft = 8,
		KeyStateFire = 16, // 0x00000010
		KeyStateAlter = 32, // 0x00000020
		KeyStateMode = 64, // 0x00000040
		KeyStateESC = 128 // 0x00000080
	}
}
