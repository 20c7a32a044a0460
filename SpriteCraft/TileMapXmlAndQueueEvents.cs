/*
 * Declares the managed-side COM interop types for a native sprite library: a tile map, weak
 * wrappers for particles and sprites, an XML node tree with an iterator, two vertex-style structs,
 * version constants, and the queue event source. The interfaces hold no logic, so every call goes
 * through the runtime's COM wrapper to the native object, with strings crossing as BSTR unless a
 * member returns a raw IntPtr. XML traversal runs from a node, through Iterate or IterateTag, to
 * an IXMLNodeIterator whose Reset, Next and Get are called on the iterator. Queue events arrive
 * through the dispatch-only _IQueueEvents and are surfaced as the Execute event of
 * _IQueueEvents_Event.
 */
namespace SpriteCraft
{
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Because this is a ComImport interface marked FDual, its members map to native vtable slots
	/// in declaration order, so reordering, inserting or deleting members here makes calls land on
	/// the wrong native function.
	/// </summary>
	[ComImport()]
	[Guid("B18AE0BC-B495-420D-8CD9-8B2CAD819AF4")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComConversionLoss()]
	public interface ITileMap
	{
		
		/// <summary>
		/// Late-bound callers find each member by its DispId, so these values must match the native
		/// type library; the 0x6002 ids are used for methods and small ids for properties.
		/// </summary>
		[DispId(0x60020000)]
		void Dispose();
		
		[DispId(1)]
		string name
		{
			// Each accessor repeats the DispId of its property, so a get and a set reach the same
			// dispatch member.
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(3)]
		float luminance
		{
			[DispId(3)]
			get;
			[DispId(3)]
			[param: In()]
			set;
		}
		
		[DispId(4)]
		float transparency
		{
			[DispId(4)]
			get;
			[DispId(4)]
			[param: In()]
			set;
		}
		
		[DispId(5)]
		IRGBFilter cfilt
		{
			[DispId(5)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		[DispId(6)]
		float x
		{
			[DispId(6)]
			get;
			[DispId(6)]
			[param: In()]
			set;
		}
		
		[DispId(7)]
		float y
		{
			[DispId(7)]
			get;
			[DispId(7)]
			[param: In()]
			set;
		}
		
		[DispId(8)]
		bool visible
		{
			[DispId(8)]
			get;
			[DispId(8)]
			[param: In()]
			set;
		}
		
		[DispId(10)]
		int rows
		{
			[DispId(10)]
			get;
		}
		
		[DispId(11)]
		int cols
		{
			[DispId(11)]
			get;
		}
		
		/// <summary>
		/// Only a setter is declared, so managed code can assign xyScale but cannot read it back.
		/// </summary>
		[DispId(12)]
		float xyScale
		{
			[DispId(12)]
			[param: In()]
			set;
		}
		
		[DispId(13)]
		float xScale
		{
			[DispId(13)]
			get;
			[DispId(13)]
			[param: In()]
			set;
		}
		
		[DispId(14)]
		float yScale
		{
			[DispId(14)]
			get;
			[DispId(14)]
			[param: In()]
			set;
		}
		
		/// <summary>
		/// When frno or count is omitted, the C# compiler inserts 0 at the call site, so the native
		/// side always receives both values.
		/// </summary>
		[DispId(0x60020014)]
		int AddTilesFrom([In(), MarshalAs(UnmanagedType.BStr)] string klass, [In()] int frno = 0, [In()] int count = 0);
		
		[DispId(0x60020015)]
		void Clear();
		
		/// <summary>
		/// The arguments are ordered column first, then row, which is also the order GetTile takes.
		/// </summary>
		[DispId(0x60020016)]
		void SetTile([In()] int col, [In()] int row, [In()] int tileno);
		
		[DispId(0x60020017)]
		int GetTile([In()] int col, [In()] int row);
		
		[DispId(15)]
		bool xCycled
		{
			[DispId(15)]
			get;
			[DispId(15)]
			[param: In()]
			set;
		}
		
		[DispId(16)]
		bool yCycled
		{
			[DispId(16)]
			get;
			[DispId(16)]
			[param: In()]
			set;
		}
		
		/// <summary>
		/// These take one index instead of a column and row pair.
		/// </summary>
		[DispId(0x6002001c)]
		void SetTileByIdx([In()] int idx, [In()] int tileno);
		
		[DispId(0x6002001d)]
		int GetTileByIdx([In()] int idx);
		
		[DispId(0x6002001e)]
		void Purge();
		
		[DispId(17)]
		int tileWidth
		{
			[DispId(17)]
			get;
			[DispId(17)]
			[param: In()]
			set;
		}
		
		[DispId(18)]
		int tileHeight
		{
			[DispId(18)]
			get;
			[DispId(18)]
			[param: In()]
			set;
		}
		
		[DispId(20)]
		bool alive
		{
			[DispId(20)]
			get;
		}
		
		[DispId(21)]
		int tileSize
		{
			[DispId(21)]
			get;
			[DispId(21)]
			[param: In()]
			set;
		}
		
		[DispId(22)]
		int layer
		{
			[DispId(22)]
			get;
			[DispId(22)]
			[param: In()]
			set;
		}
		
		[DispId(23)]
		int sublayer
		{
			[DispId(23)]
			get;
			[DispId(23)]
			[param: In()]
			set;
		}
		
		[DispId(24)]
		tagStyle style
		{
			[DispId(24)]
			get;
			[DispId(24)]
			[param: In()]
			set;
		}
		
		/// <summary>
		/// The flags mark this member as restricted and hidden in the type library, so it is not
		/// exposed for late-bound scripting. The IntPtr comes back raw: no marshaling is applied,
		/// so the caller reads the native wide string itself and must not let the tile map die
		/// while using it.
		/// </summary>
		[DispId(0x6002002c)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		IntPtr GetNameAsPWIDE();
	}
	
	/// <summary>
	/// This weak wrapper exposes only a value property that returns the wrapped IParticles as a COM
	/// interface.
	/// </summary>
	[ComImport()]
	[Guid("25555AF6-91E6-4574-BC69-F14339061E13")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IWeakParticles
	{
		
		[DispId(1)]
		IParticles value
		{
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
	
	[ComImport()]
	[Guid("462F6709-304A-4920-8408-9B4E5E99E26C")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IWeakSprite
	{
		
		[DispId(1)]
		ISprite value
		{
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
	
	/// <summary>
	/// DefaultMember together with DispId 0 on GetTag makes GetTag the default member, so a
	/// late-bound client that indexes a node by a string ends up calling GetTag with that string.
	/// </summary>
	[ComImport()]
	[Guid("71B11E33-FE97-43C4-AAE9-663B218D8369")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[DefaultMember("GetTag")]
	[ComConversionLoss()]
	public interface IXMLNode
	{
		
		[DispId(0x00000000)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IXMLNode GetTag([In(), MarshalAs(UnmanagedType.BStr)] string name);
		
		[DispId(0x60020001)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IXMLNode GetRoot();
		
		[DispId(0x60020002)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetSrcName();
		
		/// <summary>
		/// This pointer is returned without marshaling, and unlike the PWIDE members further down
		/// it carries no restricted or hidden flags.
		/// </summary>
		[DispId(0x60020003)]
		IntPtr GetSrcNameAsPWIDE();
		
		[DispId(0x60020004)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetName();
		
		[DispId(0x60020005)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetContent();
		
		[DispId(0x60020006)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetStrAttr([In(), MarshalAs(UnmanagedType.BStr)] string name);
		
		/// <summary>
		/// GetIntAttr, GetFltAttr and GetBoolAttr take the same BSTR attribute name as GetStrAttr
		/// but return the value typed.
		/// </summary>
		[DispId(0x60020007)]
		int GetIntAttr([In(), MarshalAs(UnmanagedType.BStr)] string name);
		
		[DispId(0x60020008)]
		float GetFltAttr([In(), MarshalAs(UnmanagedType.BStr)] string name);
		
		[DispId(0x60020009)]
		bool GetBoolAttr([In(), MarshalAs(UnmanagedType.BStr)] string name);
		
		[DispId(0x6002000a)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IXMLNodeIterator Iterate();
		
		/// <summary>
		/// IterateTag takes a path string while Iterate takes nothing; both hand back an iterator
		/// that is driven separately.
		/// </summary>
		[DispId(0x6002000b)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IXMLNodeIterator IterateTag([In(), MarshalAs(UnmanagedType.BStr)] string path);
		
		[DispId(0x6002000c)]
		int GetCountTag([In(), MarshalAs(UnmanagedType.BStr)] string tag);
		
		[DispId(0x6002000d)]
		int GetCount();
		
		[DispId(0x6002000e)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IXMLNode Insert([In(), MarshalAs(UnmanagedType.BStr)] string name);
		
		[DispId(0x6002000f)]
		void Erase();
		
		[DispId(0x60020010)]
		void SetContent([In(), MarshalAs(UnmanagedType.BStr)] string pVal);
		
		[DispId(0x60020011)]
		void SetStrAttr([In(), MarshalAs(UnmanagedType.BStr)] string name, [In(), MarshalAs(UnmanagedType.BStr)] string val);
		
		[DispId(0x60020012)]
		void SetIntAttr([In(), MarshalAs(UnmanagedType.BStr)] string name, [In()] int val);
		
		[DispId(0x60020013)]
		void SetFltAttr([In(), MarshalAs(UnmanagedType.BStr)] string name, [In()] float val);
		
		[DispId(0x60020014)]
		void SetBoolAttr([In(), MarshalAs(UnmanagedType.BStr)] string name, [In()] bool val);
		
		/// <summary>
		/// Hidden from late-bound clients by its flags; encoding defaults to 0 when omitted.
		/// </summary>
		[DispId(0x60020015)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		void StoreToXML([In(), MarshalAs(UnmanagedType.BStr)] string filename, [In()] int encoding = 0);
		
		/// <summary>
		/// StoreToDEF has the same encoding default of 0 as StoreToXML but no restricted flags, so
		/// late-bound clients can still see it.
		/// </summary>
		[DispId(0x60020016)]
		void StoreToDEF([In(), MarshalAs(UnmanagedType.BStr)] string filename, [In()] int encoding = 0);
		
		[DispId(0x60020017)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		IntPtr GetNameAsPWIDE();
		
		[DispId(0x60020018)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		IntPtr GetContentAsPWIDE();
		
		[DispId(0x60020019)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		IntPtr GetStrAttrAsPWIDE([In(), MarshalAs(UnmanagedType.BStr)] string name);
		
		[DispId(0x6002001a)]
		void Freeze();
		
		[DispId(0x6002001b)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IXMLNode Clone();
		
		/// <summary>
		/// The node argument is marshaled as a COM interface, so a node obtained from this same
		/// library can be passed straight back in.
		/// </summary>
		[DispId(0x6002001c)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IXMLNode InsertCopyOf([In(), MarshalAs(UnmanagedType.Interface)] IXMLNode node);
	}
	
	[ComImport()]
	[Guid("7A914D61-5AEF-4FDA-B797-11CAA4024E22")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IXMLNodeIterator
	{
		
		[DispId(0x60020000)]
		bool Reset();
		
		[DispId(0x60020001)]
		bool Next();
		
		[DispId(0x60020002)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IXMLNode Get();
	}
	
	/// <summary>
	/// With sequential layout and Pack 4, the five floats followed by one int take 24 bytes with no
	/// padding, and the native struct must have this same field order.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct MICROSPRITE
	{
		
		public float x;
		
		public float y;
		
		public float angle;
		
		public float scale;
		
		public float transparency;
		
		public int frno;
	}
	
	/// <summary>
	/// Four floats and an int give 20 bytes at 4-byte packing; the fields must keep this order to
	/// line up with native vertex data.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct PRIMITIVE_VERTEX
	{
		
		public float x;
		
		public float y;
		
		public float u;
		
		public float v;
		
		public int color;
	}
	
	/// <summary>
	/// SCVerMajor and SCVerMinor share the value 2, so converting 2 back to a name with
	/// Enum.GetName or ToString cannot tell the two apart.
	/// </summary>
	public enum SpriteCraftVer
	{
		
		SCVersion = 202,
		
		SCVerMajor = 2,
		
		SCVerMinor = 2,
		
		SCVersionMinSupported = 200,
	}
	
	/// <summary>
	/// InterfaceIsIDispatch means the source calls Execute only through IDispatch::Invoke with
	/// DispId 1, not through a vtable slot.
	/// </summary>
	[ComImport()]
	[Guid("00797D81-A843-4FFC-B7F1-573C49A21432")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IQueueEvents
	{
		
		/// <summary>
		/// The handler receives the IQue that raised the event and returns an int to the native
		/// caller.
		/// </summary>
		[DispId(1)]
		int Execute([In(), MarshalAs(UnmanagedType.Interface)] IQue que);
	}
	
	/// <summary>
	/// Event interface of _IQueueEvents. C# takes no add_/remove_ method as an event accessor, so
	/// the pair that _IQueueEvents_EventProvider implements is declared as plain methods.
	/// </summary>
	[ComEventInterface(typeof(_IQueueEvents), typeof(_IQueueEvents_EventProvider))]
	[ComVisible(false)]
	public interface _IQueueEvents_Event
	{
		/// <summary>
		/// Adding or removing a handler goes through the provider named in ComEventInterface, which
		/// hooks the delegate up to the native event source.
		/// </summary>
		void add_Execute(_IQueueEvents_ExecuteEventHandler h);
		void remove_Execute(_IQueueEvents_ExecuteEventHandler h);
	}
	
	/// <summary>
	/// The delegate mirrors the Execute signature so a managed handler can stand in for the event;
	/// ComVisible(false) keeps it out of any exported type library.
	/// </summary>
	[ComVisible(false)]
	public delegate int _IQueueEvents_ExecuteEventHandler([In(), MarshalAs(UnmanagedType.Interface)] IQue que);
}
