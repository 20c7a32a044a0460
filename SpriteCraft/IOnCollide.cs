using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpriteCraft
{
	/// <summary>
	/// InterfaceIsIUnknown makes this an IUnknown-only vtable interface, so implementers are called
	/// early bound.
	/// </summary>
	[Guid("131F8B37-ABD7-4101-BFA6-67D7C89857E4")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOnCollide
	{
		/// <summary>
		/// Both the sprite that collided and the sprite it hit are passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnCollide([In][MarshalAs(UnmanagedType.Interface)] ISprite sprite, [In][MarshalAs(UnmanagedType.Interface)] ISprite Hit);
	}
}
