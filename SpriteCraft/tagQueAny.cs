/*
 * Mixed queue constants: 1000 for undefined, 0 for repeat and -1 for end.
 */
namespace SpriteCraft
{
	public enum tagQueAny
	{
		QueUndefined = 1000, // 0x000003E8
		CommandStateRepeat = 0,
		CommandStateEnd = -1 // 0xFFFFFFFF
	}
}
