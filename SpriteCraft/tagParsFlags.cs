/*
 * Parser flags valued 0, 1 and 2; these values are sequential rather than distinct bits.
 */
namespace SpriteCraft
{
	public enum tagParsFlags
	{
		ParsDefault,
		ParsComments,
		ParsLineNo
	}
}
