/*
 * Delegate for OnMouseMove handlers: the sprite and the float mouse coordinates.
 */
using System.Runtime.InteropServices;

namespace SpriteCraft
{
	[ComVisible(false)]
	public delegate void _ISpriteEvents_OnMouseMoveEventHandler([In][MarshalAs(UnmanagedType.Interface)] ISprite sprite, [In] float mouseX, [In] float mouseY);
}
