/*
 * Delegate for OnMouseUp handlers: sprite, float mouse coordinates and an integer button.
 */
using System.Runtime.InteropServices;

namespace SpriteCraft
{
	[ComVisible(false)]
	public delegate void _ISpriteEvents_OnMouseUpEventHandler([In][MarshalAs(UnmanagedType.Interface)] ISprite sprite, [In] float mouseX, [In] float mouseY, [In] int button);
}
