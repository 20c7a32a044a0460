/*
 * Declares an IUnknown-only callback whose OnLifetimeOut receives only the IParticles object, with
 * no tick delta or cookie argument.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpriteCraft
{
	[ComImport]
	[Guid("21CD2B05-0885-45AC-901F-9D52D2979B51")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOnLifetimeOut
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnLifetimeOut([In][MarshalAs(UnmanagedType.Interface)] IParticles particles);
	}
}
