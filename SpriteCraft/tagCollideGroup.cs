namespace SpriteCraft
{
	/// <summary>
	/// Each group is a single bit from 0x1000 upward, so the groups can be combined with OR.
	/// </summary>
	public enum tagCollideGroup
	{
		CollideNone = 0, // 0x00000000
		CollidePassive = 4096, // 0x00001000
		CollideActive = 8192, // 0x00002000
		CollideTrack = 16384 // 0x00004000
	}
}
