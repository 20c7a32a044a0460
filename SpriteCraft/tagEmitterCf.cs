/*
 * Emitter configuration selectors, numbered from 0 through 10 in declaration order.
 */
namespace SpriteCraft
{
	public enum tagEmitterCf
	{
		EmCfSourceXY,
		EmCfInitAngle,
		EmCfInitTrans,
		EmCfInitFrno,
		EmCfInitSpeed,
		EmCfInitDirect,
		EmCfInitArea,
		EmCfInitScale,
		EmCfIncAngle,
		EmCfIncTrans,
		EmCfIncScale
	}
}
