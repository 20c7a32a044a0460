/*
 * Declares an IUnknown-only callback given the sprite, an int cookie and a bool interrupted, so
 * one handler can tell calls apart by cookie and by interruption.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpriteCraft
{
	[ComImport]
	[Guid("F5350E4A-82DB-4CD4-A6A1-17E259FC6723")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOnStopAnimation
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnStopAnimation([In][MarshalAs(UnmanagedType.Interface)] ISprite sprite, [In] int cookie, [In] bool interrupted);
	}
}
