/*
 * Event kinds numbered from 0, where EventNone is 0 and EventMouseLeave is 8.
 */
namespace SpriteCraft
{
	public enum tagEventType
	{
		EventNone,
		EventKeyDown,
		EventKeyUp,
		EventMButtonDown,
		EventMButtonUp,
		EventMouseMove,
		EventQuit,
		EventReset,
		EventMouseLeave
	}
}
