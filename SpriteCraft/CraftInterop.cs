/*
 * Declares managed views of COM dual interfaces, so .NET code can drive native particle emitters,
 * command queues, color filters and randomizers through the runtime's interop layer. Each
 * interface is matched to its native counterpart by its Guid, and each member by its DispId, so
 * late-bound IDispatch callers and early-bound vtable callers reach the same native method.
 * Marshaling attributes decide how values cross the boundary: strings travel as BStr, and objects
 * as Interface, IUnknown or IDispatch pointers. The interfaces refer to one another: IParticles
 * hands out an IRGBFilter and an ISprite parent, and IParticlesEnumerator yields IParticles.
 */
namespace SpriteCraft
{
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Early-bound calls go through a vtable laid out in declaration order, so reordering,
	/// inserting or removing members here breaks calls into the native object even when every
	/// DispId stays the same.
	/// </summary>
	[ComImport, Guid("B07537BF-AE03-4129-9052-0EA8BB0FCC8B"), ComConversionLoss, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IParticles
	{
		[DispId(1)]
		int count { get; [param: In] set; }
		[DispId(2)]
		float x { get; [param: In] set; }
		[DispId(3)]
		float y { get; [param: In] set; }
		[DispId(4)]
		float xScale { get; [param: In] set; }
		[DispId(5)]
		float yScale { get; [param: In] set; }
		/// <summary>
		/// Only a setter is declared, so managed code can write this scale but has no way to read
		/// it back through this interface.
		/// </summary>
		[DispId(6)]
		float xyScale { [param: In] set; }
		[DispId(7)]
		float angle { get; [param: In] set; }
		[DispId(8)]
		float luminance { get; [param: In] set; }
		[DispId(9)]
		float transparency { get; [param: In] set; }
		[DispId(10)]
		IRGBFilter cfilt { [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(11)]
		ISprite parent { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(12)]
		bool visible { get; [param: In] set; }
		[DispId(13)]
		IHierarchy hierarchy { [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// The getter and setter carry the object as a raw IUnknown, while DispatchSubImpl below
		/// requires an object that can be marshaled as IDispatch.
		/// </summary>
		[DispId(14)]
		object subimpl { [return: MarshalAs(UnmanagedType.IUnknown)] get; [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }
		[DispId(15)]
		bool alive { get; }
		[DispId(17)]
		string name { [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// The getter is hidden from type library browsers but can still be called from managed
		/// code.
		/// </summary>
		[DispId(18)]
		IWeakParticles weakref { [TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(28)]
		int layer { get; [param: In] set; }
		[DispId(29)]
		int sublayer { get; [param: In] set; }
		[DispId(30)]
		string klass { [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(31)]
		int emCount { get; [param: In] set; }
		[DispId(32)]
		int lifeTime { get; [param: In] set; }
		[DispId(33)]
		bool cycled { get; [param: In] set; }

		[DispId(0x60020027)]
		void Reset();
		[DispId(0x60020028)]
		void Dispose();
		/// <summary>
		/// Leaving out the emitter argument passes -1; the native side decides what that value
		/// selects.
		/// </summary>
		[DispId(0x60020029)]
		void SetEmitterCf([In] int cfno, [In] float val0, [In] float val1, [In] int emitter = -1);
		[DispId(0x6002002A)]
		void SetEmissionQuantity([In] int min, [In] int max = -1, [In] int emitter = -1);
		[DispId(0x6002002B)]
		void SetEmissionPeriod([In] int min, [In] int max = -1, [In] int emitter = -1);
		[DispId(0x6002002C)]
		void SetEmissionTime([In] int min, [In] int max = -1, [In] int emitter = -1);
		/// <summary>
		/// IUnknownConstant makes an omitted listener go across as a null IUnknown, and the cookie
		/// defaults to 0.
		/// </summary>
		[DispId(0x6002002D)]
		void StartEmission([In, Optional, MarshalAs(UnmanagedType.IUnknown), IUnknownConstant] object litener, [In] int cookie = 0);
		[DispId(0x6002002E)]
		void StopEmission([In] int timeout = 0);
		[DispId(0x6002002F)]
		void SetProgram([In, MarshalAs(UnmanagedType.BStr)] string program, [In] int emitter = -1);
		[DispId(0x60020030)]
		void SetDefaultProgram([In] int emitter = -1);
		[DispId(0x60020031), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void DumpProgramMicrops([In] int emitter = -1);
		/// <summary>
		/// Unlike name, which arrives as a marshaled BStr, these two restricted methods return a
		/// raw native pointer and do no string conversion.
		/// </summary>
		[DispId(0x60020032), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		IntPtr GetNameAsPWIDE();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(0x60020033)]
		IntPtr GetKlassAsPWIDE();
		[DispId(0x60020034)]
		void DispatchSubImpl([In, MarshalAs(UnmanagedType.IDispatch)] object subimpl);
		/// <summary>
		/// This property is declared after the methods, so its vtable slot follows DispatchSubImpl
		/// even though its DispId is lower.
		/// </summary>
		[DispId(34)]
		bool autodispose { get; [param: In] set; }
	}

	/// <summary>
	/// DefaultMember together with DispId 0 makes item the default member, so late-bound callers
	/// can index the enumerator directly.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("7BEAE8FB-DC9C-4EFB-BBBF-29663C4BF997"), DefaultMember("item")]
	public interface IParticlesEnumerator
	{
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IParticles item([In] int idx);
		[DispId(1)]
		IParticles value { [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(2)]
		int count { get; }
		/// <summary>
		/// Reset and Next report their outcome as a bool rather than raising an error, next to
		/// indexed access through item.
		/// </summary>
		[DispId(0x60020003)]
		bool Reset();
		[DispId(0x60020004)]
		bool Next();
		[DispId(0x60020005)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IParticles Get();
	}

	[ComImport, Guid("EDB2D153-7408-4B23-A5B9-2578D5A3E125"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IQue
	{
		[DispId(1)]
		int queno { get; }
		[DispId(2)]
		int millis { get; }
		[DispId(3)]
		int delta { get; }

		[DispId(0x60020003)]
		bool IsSuspended();
		[DispId(0x60020004)]
		bool IsEmpty();
		[DispId(0x60020005)]
		void Dismiss();
		[DispId(0x60020006)]
		void Schedule([In, MarshalAs(UnmanagedType.IUnknown)] object command);
		[DispId(0x60020007)]
		void Suspend();
		[DispId(0x60020008)]
		void Resume();
		[DispId(0x60020009)]
		void Clear();
		/// <summary>
		/// The native queue returns the resulting state as tagQueState after running a command.
		/// </summary>
		[DispId(0x6002000A)]
		tagQueState ExecuteNext();
		[DispId(0x6002000B)]
		bool CheckCond([In] int condno);
		[DispId(0x6002000C)]
		void SetCondVal([In] int condno, [In] bool val);
		[DispId(0x6002000D)]
		void ScheduleSleep([In] int millis);
		[DispId(0x6002000E)]
		void ScheduleDismiss();
		[DispId(0x6002000F)]
		void ScheduleHolder([In, MarshalAs(UnmanagedType.IUnknown)] object holder);
		[DispId(0x60020010)]
		void Alert();
		[DispId(4)]
		int cmdtime { get; }
	}

	/// <summary>
	/// The color property and the three channel properties are separate dispatch members, and any
	/// link between them is kept by the native object.
	/// </summary>
	[ComImport, Guid("69B6A136-744F-42EE-8D3D-1F2DE865A28F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IRGBFilter
	{
		[DispId(1)]
		int r { get; [param: In] set; }
		[DispId(2)]
		int g { get; [param: In] set; }
		[DispId(3)]
		int b { get; [param: In] set; }
		[DispId(4)]
		int color { get; [param: In] set; }
	}

	/// <summary>
	/// The randomizer takes a cookie in Reset and returns floats from Next.
	/// </summary>
	[ComImport, Guid("CA718D26-B933-4480-A55E-17A390CADE10"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IRandomizer
	{
		[DispId(0x60020000)]
		void Reset([In] int cookie);
		[DispId(0x60020001)]
		float Next();
	}
}
