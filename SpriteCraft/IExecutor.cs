/*
 * Declares the dual COM interface through which managed code creates, looks up and dismisses
 * numbered command queues on a native executor object, and hands that object commands. Queues are
 * identified by integers. CreateQueue and GetQueue return a queue as IQue, ScheduleEx targets a
 * queue by its number, and Schedule takes no number and returns an int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpriteCraft
{
	[Guid("8E2A6682-4C9B-48A1-8D06-9FB1B13F3D28")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IExecutor
	{
		/// <summary>
		/// The default of 1000 is a C# optional-parameter value compiled into the caller, so a call
		/// that omits queno passes 1000.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IQue CreateQueue([In] int queno = 1000);

		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IQue GetQueue([In] int queno);

		/// <summary>
		/// The command is marshaled as a raw IUnknown pointer, so any COM object can be passed here
		/// at compile time.
		/// </summary>
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ScheduleEx([In] int queno, [In][MarshalAs(UnmanagedType.IUnknown)] object command);

		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Schedule([In][MarshalAs(UnmanagedType.IUnknown)] object command);

		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DismissQueue([In] int queno);

		/// <summary>
		/// These underscore members are hidden and restricted in the type library.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void _Execute(int stage);

		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		void _Purge();

		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		void _LogQueues();
	}
}
