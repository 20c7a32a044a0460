/*
 * Declares an IUnknown-only callback given the sprite, the mouse position as two floats and an int
 * button, the same parameters OnMouseClick takes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpriteCraft
{
	[Guid("1467E28C-A4DA-44E9-BF48-CE31F8164C23")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IOnMouseDown
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnMouseDown([In][MarshalAs(UnmanagedType.Interface)] ISprite sprite, [In] float mouseX, [In] float mouseY, [In] int button);
	}
}
