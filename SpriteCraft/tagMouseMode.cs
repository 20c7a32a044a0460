/*
 * The two mouse modes, direct (0) or interval (1).
 */
namespace SpriteCraft
{
	public enum tagMouseMode
	{
		MouseDirectMode,
		MouseIntervalMode
	}
}
