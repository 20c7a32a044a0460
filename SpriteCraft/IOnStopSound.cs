/*
 * Declares an IUnknown-only callback whose sound name arrives as a BSTR marshaled to a string,
 * together with channel, cookie and interrupted.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpriteCraft
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("C81D06AD-8E76-461C-8B20-782CAD106F36")]
	public interface IOnStopSound
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnStopSound([In][MarshalAs(UnmanagedType.BStr)] string sound, [In] int channel, [In] int cookie, [In] bool interrupted);
	}
}
