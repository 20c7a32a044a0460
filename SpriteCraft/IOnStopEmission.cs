/*
 * Declares an IUnknown-only callback given the IParticles object, an int cookie and a bool
 * interrupted, mirroring OnStopAnimation's cookie and flag.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpriteCraft
{
	[Guid("2ECCBC10-5855-4461-90A6-397836A4EB2B")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOnStopEmission
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnStopEmission([In][MarshalAs(UnmanagedType.Interface)] IParticles particles, [In] int cookie, [In] bool interrupted);
	}
}
