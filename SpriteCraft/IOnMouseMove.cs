/*
 * Declares an IUnknown-only callback given the sprite and the mouse position; unlike the click,
 * down and up callbacks, it has no button argument.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpriteCraft
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	[Guid("FA096057-99FE-4188-BC55-8CBE5D229EDF")]
	public interface IOnMouseMove
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnMouseMove([In][MarshalAs(UnmanagedType.Interface)] ISprite sprite, [In] float mouseX, [In] float mouseY);
	}
}
