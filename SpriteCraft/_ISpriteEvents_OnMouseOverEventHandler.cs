/*
 * Delegate for OnMouseOver handlers: the sprite and one boolean hover flag.
 */
using System.Runtime.InteropServices;

namespace SpriteCraft
{
	[ComVisible(false)]
	public delegate void _ISpriteEvents_OnMouseOverEventHandler([In][MarshalAs(UnmanagedType.Interface)] ISprite sprite, [In] bool mouseIn);
}
