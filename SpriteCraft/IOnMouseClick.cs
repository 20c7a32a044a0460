/*
 * Declares an IUnknown-only callback given the sprite, the mouse position as two floats and an int
 * button; OnMouseDown and OnMouseUp share this parameter list.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpriteCraft
{
	[Guid("33631A6B-2B1B-4B60-ABDF-0EF76B8CC0E2")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOnMouseClick
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnMouseClick([In][MarshalAs(UnmanagedType.Interface)] ISprite sprite, [In] float mouseX, [In] float mouseY, [In] int button);
	}
}
