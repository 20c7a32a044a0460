/*
 * Declares a dual COM interface of ten boolean properties, named after sprite attributes such as
 * position, angle, luminance, transparency, scale and visibility, plus parentDispose. Each
 * property is read and written through one DispId, numbered 1 to 10 in declaration order. Each
 * setter's value is marked [In], so it travels only toward the native object. No methods are
 * declared, so the interface is purely a set of true/false flags held by the object behind it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpriteCraft
{
	[Guid("D17F171D-70C0-41EC-A7B4-4561704EFE40")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IHierarchy
	{
		/// <summary>
		/// The getter and setter carry the property's own DispId, so late-bound callers reach both
		/// through one id, using the property-get and property-put flags.
		/// </summary>
		[DispId(1)]
		bool x
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(2)]
		bool y
		{
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// angle, xScale and yScale are typed bool like the rest, so through this interface they
		/// carry only true or false, never a numeric value.
		/// </summary>
		[DispId(3)]
		bool angle
		{
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4)]
		bool luminance
		{
			[DispId(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(5)]
		bool transparency
		{
			[DispId(5)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(5)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(6)]
		bool cfilt
		{
			[DispId(6)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(6)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(7)]
		bool xScale
		{
			[DispId(7)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(7)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(8)]
		bool yScale
		{
			[DispId(8)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(8)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(9)]
		bool visibility
		{
			[DispId(9)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(9)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(10)]
		bool parentDispose
		{
			[DispId(10)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(10)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
	}
}
