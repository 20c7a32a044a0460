/*
 * Delegate for OnUpdate handlers: the sprite and an integer tick delta.
 */
using System.Runtime.InteropServices;

namespace SpriteCraft
{
	[ComVisible(false)]
	public delegate void _ISpriteEvents_OnUpdateEventHandler([In][MarshalAs(UnmanagedType.Interface)] ISprite sprite, [In] int tickdelta);
}
