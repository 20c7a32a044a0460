/*
 * Low values pick a device (0 to 2); bit 256 and flag 512 combine with them.
 */
namespace SpriteCraft
{
	public enum tagScDevice
	{
		DevAuto = 0,
		DevOGL = 1,
		DevD3D = 2,
		DevAnDXI = 256, // 0x00000100
		DevOGLnDXI = 257, // 0x00000101
		DevD3DnDXI = 258, // 0x00000102
		DevDisableDrvInfo = 512 // 0x00000200
	}
}
