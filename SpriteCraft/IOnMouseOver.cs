/*
 * Declares an IUnknown-only callback given the sprite and a bool mouseIn, so one method serves
 * both the true and false states.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpriteCraft
{
	[ComImport]
	[Guid("A24F8E10-E7B4-4601-8892-DC1B29028E1C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOnMouseOver
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnMouseOver([In][MarshalAs(UnmanagedType.Interface)] ISprite sprite, [In] bool mouseIn);
	}
}
