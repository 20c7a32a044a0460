/*
 * Hotspot anchors numbered from 0 through 8, ending with the centre anchor.
 */
namespace SpriteCraft
{
	public enum tagHotspot
	{
		HotspotLeftTop,
		HotspotCenterTop,
		HotspotRightTop,
		HotspotRightCenter,
		HotspotRightBottom,
		HotspotCenterBottom,
		HotspotLeftBottom,
		HotspotLeftCenter,
		HotspotCenter
	}
}
