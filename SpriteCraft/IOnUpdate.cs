/*
 * Declares an IUnknown-only callback given the sprite and an integer tick delta, the same tick
 * argument OnEmission receives.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpriteCraft
{
	[Guid("2C020C73-6DD5-4FB1-9FFF-6C4B66E9622C")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOnUpdate
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnUpdate([In][MarshalAs(UnmanagedType.Interface)] ISprite sprite, [In] int tickdelta);
	}
}
