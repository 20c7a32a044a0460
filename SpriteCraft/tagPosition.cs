/*
 * Placement positions numbered from 0 through 8, in the same order as tagHotspot.
 */
namespace SpriteCraft
{
	public enum tagPosition
	{
		PositionLeftTop,
		PositionCenterTop,
		PositionRightTop,
		PositionRightCenter,
		PositionRightBottom,
		PositionCenterBottom,
		PositionLeftBottom,
		PositionLeftCenter,
		PositionCenter
	}
}
