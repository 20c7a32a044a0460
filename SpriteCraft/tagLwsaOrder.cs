/*
 * The two LWSA ordering choices, left to right (0) or top to bottom (1).
 */
namespace SpriteCraft
{
	public enum tagLwsaOrder
	{
		LwsaOrderLeftRight,
		LwsaOrderTopBottom
	}
}
