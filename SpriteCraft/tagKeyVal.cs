namespace SpriteCraft
{
	/// <summary>
	/// The low 16 bits hold the key code and bits 16 to 23 hold the modifier flags. For example,
	/// Key_CTRLF plus Key_A gives 0x10041, and masking with Key_KEYMASK returns 65.
	/// </summary>
	public enum tagKeyVal
	{
		Key_NONE = 0,
		Key_CTRLF = 65536, // 0x00010000
		Key_SHIFTF = 131072, // 0x00020000
		Key_LBUTTONF = 262144, // 0x00040000
		Key_RBUTTONF = 524288, // 0x00080000
		Key_MBUTTONF = 1048576, // 0x00100000
		/// <summary>
		/// Covers every modifier flag bit from CTRL through MBUTTON and beyond.
		/// </summary>
		Key_FLAGMASK = 16711680, // 0x00FF0000
		Key_KEYMASK = 65535, // 0x0000FFFF
		Key_ESC = 255, // 0x000000FF
		Key_UP = 200, // 0x000000C8
		Key_RIGHT = 201, // 0x000000C9
		Key_DOWN = 202, // 0x000000CA
		Key_LEFT = 203, // 0x000000CB
		Key_LBUTTON = 210, // 0x000000D2
		Key_RBUTTON = 211, // 0x000000D3
		Key_MBUTTON = 212, // 0x000000D4
		Key_CTRL = 213, // 0x000000D5
		Key_SHIFT = 214, // 0x000000D6
		Key_ALT = 215, // 0x000000D7
		Key_RCTRL = 216, // 0x000000D8
		Key_RSHIFT = 217, // 0x000000D9
		Key_RALT = 218, // 0x000000DA
		Key_LCTRL = 219, // 0x000000DB
		Key_LSHIFT = 220, // 0x000000DC
		Key_LALT = 221, // 0x000000DD
		Key_F1 = 151, // 0x00000097
		Key_F2 = 152, // 0x00000098
		Key_F3 = 153, // 0x00000099
		Key_F4 = 154, // 0x0000009A
		Key_F5 = 155, // 0x0000009B
		Key_F6 = 156, // 0x0000009C
		Key_F7 = 157, // 0x0000009D
		Key_F8 = 158, // 0x0000009E
		Key_F9 = 159, // 0x0000009F
		Key_F10 = 160, // 0x000000A0
		Key_F11 = 161, // 0x000000A1
		Key_F12 = 162, // 0x000000A2
		Key_ENTER = 10, // 0x0000000A
		Key_BACKSPACE = 8, // 0x00000008
		Key_TAB = 9, // 0x00000009
		Key_SPACE = 32, // 0x00000020
		Key_A = 65, // 0x00000041
		Key_B = 66, // 0x00000042
		Key_C = 67, // 0x00000043
		Key_D = 68, // 0x00000044
		Key_E = 69, // 0x00000045
		Key_F = 70, // 0x00000046
		Key_G = 71, // 0x00000047
		Key_H = 72, // 0x00000048
		Key_I = 73, // 0x00000049
		Key_J = 74, // 0x0000004A
		Key_K = 75, // 0x0000004B
		Key_L = 76, // 0x0000004C
		Key_M = 77, // 0x0000004D
		Key_N = 78, // 0x0000004E
		Key_O = 79, // 0x0000004F
		Key_P = 80, // 0x00000050
		Key_Q = 81, // 0x00000051
		Key_R = 82, // 0x00000052
		Key_S = 83, // 0x00000053
		Key_T = 84, // 0x00000054
		Key_U = 85, // 0x00000055
		Key_V = 86, // 0x00000056
		Key_W = 87, // 0x00000057
		Key_X = 88, // 0x00000058
		Key_Y = 89, // 0x00000059
		Key_Z = 90, // 0x0000005A
		Key_COMMA = 44, // 0x0000002C
		Key_PERIOD = 46, // 0x0000002E
		Key_0 = 48, // 0x00000030
		Key_1 = 49, // 0x00000031
		Key_2 = 50, // 0x00000032
		Key_3 = 51, // 0x00000033
		Key_4 = 52, // 0x00000034
		Key_5 = 53, // 0x00000035
		Key_6 = 54, // 0x00000036
		Key_7 = 55, // 0x00000037
		Key_8 = 56, // 0x00000038
		Key_9 = 57, // 0x00000039
		Key_PLUS = 43, // 0x0000002B
		Key_MINUS = 45, // 0x0000002D
		/// <summary>
		/// The St codes 301 to 308 follow the same order as the tagKeyState bits.
		/// </summary>
		Key_StUp = 301, // 0x0000012D
		Key_StDown = 302, // 0x0000012E
		Key_StLeft = 303, // 0x0000012F
		Key_StRight = 304, // 0x00000130
		Key_StFire = 305, // 0x00000131
		Key_StAlter = 306, // 0x00000132
		Key_StMode = 307, // 0x00000133
		Key_StESC = 308 // 0x00000134
	}
}
