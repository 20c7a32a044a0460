/*
 * Declares the dispatch-only COM event interface that delivers sprite notifications: collisions,
 * per-tick updates, mouse movement, button presses, clicks, hover changes and disposal. Calls
 * arrive through IDispatch by DISPID, so the DispId values decide which handler runs, not the
 * order of the methods. Sprite arguments are marshalled as COM interface pointers, and the runtime
 * supplies every method body.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpriteCraft
{

	/// <summary>
	/// The hidden, dispatchable flags mean callers bind late by DISPID rather than by vtable slot.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
	[ComImport]
	[Guid("0BE1B4F3-3652-49B6-BF59-7FC783E18932")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _ISpriteEvents
	{
		/// <summary>
		/// The sprite receiving the event comes first and the sprite it struck comes second.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnCollide([In][MarshalAs(UnmanagedType.Interface)] ISprite sprite, [In][MarshalAs(UnmanagedType.Interface)] ISprite Hit);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnUpdate([In][MarshalAs(UnmanagedType.Interface)] ISprite sprite, [In] int tickdelta);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnMouseMove([In][MarshalAs(UnmanagedType.Interface)] ISprite sprite, [In] float mouseX, [In] float mouseY);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnMouseDown([In][MarshalAs(UnmanagedType.Interface)] ISprite sprite, [In] float mouseX, [In] float mouseY, [In] int button);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnMouseUp([In][MarshalAs(UnmanagedType.Interface)] ISprite sprite, [In] float mouseX, [In] float mouseY, [In] int button);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnMouseOver([In][MarshalAs(UnmanagedType.Interface)] ISprite sprite, [In] bool mouseIn);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnMouseClick([In][MarshalAs(UnmanagedType.Interface)] ISprite sprite, [In] float mouseX, [In] float mouseY, [In] int button);

		/// <summary>
		/// DISPID 1000 sits apart from the 1 to 7 block, and the argument arrives as an untyped
		/// IDispatch object rather than an ISprite.
		/// </summary>
		[DispId(1000)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnDispose([In][MarshalAs(UnmanagedType.IDispatch)] object obj);
	}
}
