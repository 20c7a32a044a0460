/*
 * Declares an IUnknown-only callback given the sprite, the mouse position as two floats and an int
 * button, matching OnMouseDown's parameters.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpriteCraft
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("66046AA2-52F4-4B6D-A29A-CD37C95DD533")]
	public interface IOnMouseUp
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnMouseUp([In][MarshalAs(UnmanagedType.Interface)] ISprite sprite, [In] float mouseX, [In] float mouseY, [In] int button);
	}
}
