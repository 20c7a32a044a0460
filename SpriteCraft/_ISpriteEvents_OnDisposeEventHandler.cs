/*
 * Delegate for OnDispose handlers, receiving the disposed object as IDispatch.
 */
using System.Runtime.InteropServices;

namespace SpriteCraft
{
	[ComVisible(false)]
	public delegate void _ISpriteEvents_OnDisposeEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object obj);
}
