/*
 * Declares an IUnknown-only callback whose OnEmission is handed an IParticles object and an
 * integer tick delta.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpriteCraft
{
	[ComImport]
	[Guid("824466AA-16CF-4F17-9523-40D26A94BB05")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOnEmission
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnEmission([In][MarshalAs(UnmanagedType.Interface)] IParticles particles, [In] int tickdelta);
	}
}
