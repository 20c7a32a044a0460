/*
 * Sprite blend modes numbered from 0, with the default mode being 0.
 */
namespace SpriteCraft
{
	public enum tagBlendMode
	{
		BlendModeDefault,
		BlendMoldeSolid,
		BlendMoldeBitmask,
		BlendMoldeAlpha,
		BlendMoldeAdditive
	}
}
