namespace SpriteCraft
{
	/// <summary>
	/// Values are implicit from 0, so order matters.
	/// </summary>
	public enum tagStyle
	{
		StyleUnknown,
		StylePicture,
		StyleText,
		StyleTextView,
		StyleTrilist,
		StyleShape,
		StyleLWSA,
		StylePlane,
		StyleISO1,
		StyleISO2
	}
}
