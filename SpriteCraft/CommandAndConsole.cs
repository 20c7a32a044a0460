/*
 * Declares COM interface contracts that managed code uses to call native objects, with no managed
 * bodies: each member is marked InternalCall and is carried out by the COM object behind the
 * interface. ICommand is bound through the IUnknown vtable only. IConsole is a dual interface that
 * early-bound callers reach by vtable slot and late-bound callers reach by the listed dispatch
 * IDs. Strings cross the boundary as BSTRs.
 */
using System;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpriteCraft
{
    /// <summary>
    /// Vtable-only interface: Execute is bound by slot order, so members must stay in the native
    /// declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5E9B1763-5EC2-4A5C-9DF2-A4F763FD6A90")]
    public interface ICommand
    {
        /// <summary>
        /// Without PreserveSig, the runtime treats the native return as an HRESULT and throws on
        /// failure, so this int comes from a trailing out-parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Execute([In, MarshalAs(UnmanagedType.Interface)] IQue que);
    }

    /// <summary>
    /// With no InterfaceType attribute, a ComImport interface defaults to dual, so member order
    /// after the IDispatch slots also fixes the vtable layout.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("38D51866-55F7-4DF1-94EB-5A5ACFB2B118")]
    public interface IConsole
    {
        /// <summary>
        /// Methods take IDs 0x60020000 through 0x60020003, while properties use 1 through 5.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Println([In, MarshalAs(UnmanagedType.BStr)] string text);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        void Print([In, MarshalAs(UnmanagedType.BStr)] string text);
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ProcessInput();
        [DispId(0x00000001)]
        int lines
        {
            // Getter and setter repeat the property's dispatch ID so both resolve to one IDispatch
            // member.
            [DispId(0x00000001)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x00000001)]
            [param: In]
            set;
        }
        [DispId(0x00000002)]
        bool visible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x00000002)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x00000002)]
            [param: In]
            set;
        }
        [DispId(0x00000003)]
        bool transparent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x00000003)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x00000003)]
            [param: In]
            set;
        }
        [DispId(0x00000004)]
        string cmdline
        {
            // The getter's return is marshaled as a BSTR to match the setter's parameter.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x00000004)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x00000004)]
            set;
        }
        [DispId(0x00000005)]
        int maxlines
        {
            // This interface enforces no relation between maxlines and lines.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x00000005)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x00000005)]
            [param: In]
            set;
        }
    }
}
