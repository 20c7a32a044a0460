/*
 * Declares the add and remove method pairs through which .NET code attaches handlers to the eight
 * sprite events of the COM source interface _ISpriteEvents: dispose, four mouse events, update and
 * collide. The ComEventInterface attribute names that source interface and the provider class that
 * carries out each pair.
 */
using System.Runtime.InteropServices;

namespace SpriteCraft
{
	/// <summary>
	/// Event interface of _ISpriteEvents. C# takes no add_/remove_ method as an event accessor, so
	/// the pairs that _ISpriteEvents_EventProvider implements are declared as plain methods.
	/// </summary>
	[ComEventInterface(typeof(_ISpriteEvents), typeof(_ISpriteEvents_EventProvider))]
	[ComVisible(false)]
	public interface _ISpriteEvents_Event
	{
		/// <summary>
		/// Every pair below has this shape: add_ and remove_ for one event take the same handler
		/// delegate type, and each event has its own delegate type.
		/// </summary>
		void add_OnDispose(_ISpriteEvents_OnDisposeEventHandler h);
		void remove_OnDispose(_ISpriteEvents_OnDisposeEventHandler h);
		void add_OnMouseClick(_ISpriteEvents_OnMouseClickEventHandler h);
		void remove_OnMouseClick(_ISpriteEvents_OnMouseClickEventHandler h);
		void add_OnMouseOver(_ISpriteEvents_OnMouseOverEventHandler h);
		void remove_OnMouseOver(_ISpriteEvents_OnMouseOverEventHandler h);
		void add_OnMouseUp(_ISpriteEvents_OnMouseUpEventHandler h);
		void remove_OnMouseUp(_ISpriteEvents_OnMouseUpEventHandler h);
		void add_OnMouseDown(_ISpriteEvents_OnMouseDownEventHandler h);
		void remove_OnMouseDown(_ISpriteEvents_OnMouseDownEventHandler h);
		void add_OnMouseMove(_ISpriteEvents_OnMouseMoveEventHandler h);
		void remove_OnMouseMove(_ISpriteEvents_OnMouseMoveEventHandler h);
		void add_OnUpdate(_ISpriteEvents_OnUpdateEventHandler h);
		void remove_OnUpdate(_ISpriteEvents_OnUpdateEventHandler h);
		void add_OnCollide(_ISpriteEvents_OnCollideEventHandler h);
		void remove_OnCollide(_ISpriteEvents_OnCollideEventHandler h);
	}
}
