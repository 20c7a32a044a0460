/*
 * Declares an IUnknown-only callback whose OnDispose receives the disposed object as an IDispatch,
 * so the handler sees it only through late binding.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpriteCraft
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	[Guid("578F1B56-2341-4D49-BCB9-B7E307CD1047")]
	public interface IOnDispose
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnDispose([In][MarshalAs(UnmanagedType.IDispatch)] object obj);
	}
}
