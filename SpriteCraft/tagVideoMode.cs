/*
 * Video mode words pack a resolution index in the low 12 bits together with separate flag bits for
 * 32-bit colour, the system menu, the window frame and windowed or fullscreen mode.
 */
namespace SpriteCraft
{
	public enum tagVideoMode
	{
		VMODE_320x240 = 0,
		VMODE_640x480 = 1,
		VMODE_800x600 = 2,
		VMODE_1024x768 = 3,
		VMODE_1280x1024 = 4,
		VMODE_1600x1200 = 5,
		/// <summary>
		/// Masking with 0xFFF recovers the index; for example VMODE_800x600x32 = 2 | 0x8000 =
		/// 32770, and 32770 &amp; 0xFFF gives 2.
		/// </summary>
		VMODE_BITS = 4095, // 0x00000FFF
		VMODE_32BIT = 32768, // 0x00008000
		VMODE_NOSYSMENU = 16384, // 0x00004000
		VMODE_NOWINFRAME = 8192, // 0x00002000
		VMODE_320x240x32 = VMODE_320x240 | VMODE_32BIT,
		VMODE_640x480x32 = VMODE_640x480 | VMODE_32BIT,
		VMODE_800x600x32 = VMODE_800x600 | VMODE_32BIT,
		VMODE_1024x768x32 = VMODE_1024x768 | VMODE_32BIT,
		VMODE_1280x1024x32 = VMODE_1280x1024 | VMODE_32BIT,
		VMODE_1600x1200x32 = VMODE_1600x1200 | VMODE_32BIT,
		VMODE_WINDOWED = 65536, // 0x00010000
		VMODE_FULLSCREEN = 131072, // 0x00020000
		/// <summary>
		/// Equal to 0x30000, this mask isolates the windowed and fullscreen bits.
		/// </summary>
		VMODE_WINDOW_BITS = VMODE_FULLSCREEN | VMODE_WINDOWED
	}
}
