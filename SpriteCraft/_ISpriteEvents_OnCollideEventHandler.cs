/*
 * Delegate for OnCollide handlers, taking the same two sprite interface parameters as the COM
 * event.
 */
using System.Runtime.InteropServices;

namespace SpriteCraft
{
	[ComVisible(false)]
	public delegate void _ISpriteEvents_OnCollideEventHandler([In][MarshalAs(UnmanagedType.Interface)] ISprite sprite, [In][MarshalAs(UnmanagedType.Interface)] ISprite Hit);
}
